/*
 * Runs the media side of the main form: the channel info panel, the local media tree, the file
 * list, the play list built from that list, and track-to-track playback. Selecting a tree node
 * fills the shared filesTable and the file list, whose items carry full file paths in their Tag.
 * Double click, the send buttons and drag and drop copy those paths into the play list. The
 * form-wide actSound index and playingLocalMedia flag tie playActualSound to timerPlayer_Tick,
 * which moves on when the player reports stopped. Channel and local tracks both end up in
 * setChannelInfo, which fills the status labels and the picture box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using System.Net;


using BeldeRio.LocalMedia;
using BeldeRio.Objects;
using BeldeRio.DBF;
using BeldeRio.XML;
using BeldeRio.Forms;
using BeldeRio.forms;
using ClassLoadTreeView = BeldeRio.LocalMedia.ClassLoadTreeView;

using AxWMPLib;
using WMPLib;
using System.Security.Cryptography;


namespace BeldeRio
{
    public partial class FormMainFull:System.Windows.Forms.Form
    {

        #region Buttons Click
        /// <summary>
        /// Toggles repeat mode and stores it as "1" or "0" under the repeat setting key, so the
        /// choice persists. The label shows the selected-repeat image while repeat is on and no
        /// image while it is off. timerPlayer_Tick reads the same flag when the play list runs out.
        /// </summary>
        private void labelControlRepeat_Click(object sender, System.EventArgs e)
        {
            
            // The flag flips first, so the branch below stores and shows the new state rather than
            // the old one.
            Contants.APP_CONFY_REPEAT = !Contants.APP_CONFY_REPEAT;
            if (Contants.APP_CONFY_REPEAT)
            { 
                ClassWORKSetting.saveSetting(setting_keys.repeat.ToString(), "1");
                labelControlRepeat.Image = labelRepeatSelected.Image;
            }
            else
            {
                ClassWORKSetting.saveSetting(setting_keys.repeat.ToString(), "0");
                labelControlRepeat.Image = null;
            }
        }

        #endregion

        #region SHOW and HIDE Channel Info

        //This functions crear and load tho object o information of the channel 
        // who is to be show in the application.
        private void removeChannelInfo()
        {
            try
            {
                
                // Leaves favorite-edit mode, so a later edit click works on the channel table
                // unless something sets the flag again.
                this.isEditingFavorite = false;
                this.labelPlayerEdit.Enabled = false;
                this.labelPlayerDelete.Enabled = false;
                this.labelControlPlay.Enabled = false;
                labelControlFavorites.Enabled = false;
                labelControlFavorites.Image = null;
                // Clearing these Tags matters because the click handlers read them:
                // labelPlayerEdit_Click returns early on a null labelStatusName.Tag, and the play
                // and schedule labels keep their target URL in Tag.
                labelControlSchedule.Tag = null;
                labelControlSchedule.Enabled = false;
                labelControlPlay.Tag = null;
                labelStatusName.Tag = null;
                labelStatusName.Text = "";
                labelStatusDescription.Text = "";
                labelStatusWeb.Text = "";
                labelStatusWeb.Cursor = System.Windows.Forms.Cursors.Default;
                // Stop stays usable while anything is still playing, even though the rest of the
                // channel panel has been emptied.
                if (this.axWindowsMediaPlayer1.playState == WMPPlayState.wmppsStopped)
                {
                    
                    this.labelControlStop.Enabled = false;
                }
                else
                {
                    this.labelControlStop.Enabled = true;
                }

            }
            catch (Exception exc)
            {
                catchError(exc);
            }
        }
        /// <summary>
        /// Fills the status panel and picture box from one channel entity; writeMP3Info also sends
        /// local tracks here. Two gates run before anything is shown. An unregistered copy whose
        /// trial has expired gets a cleared panel and an expiry message. When adult blocking is on,
        /// a channel whose genre name contains "adult" gets a cleared panel and the block message.
        /// Otherwise the edit, delete, play and favorites labels are enabled, and the name,
        /// description, web, schedule and picture are set from the entity.
        /// </summary>
        private void setChannelInfo(ClassChannelEntity myChh)
        {
            try
            {
                
                
                // The stored setting is parsed as an int and defaults to "0", so only a stored
                // value of 1 turns the genre check on. A value that is not a number throws and is
                // reported through catchError.
                int blokAdult = int.Parse(ClassWORKSetting.getSetting(setting_keys.BlokledkAdult.ToString(),"0"));
                // The trial check comes first, so an expired unregistered copy shows the expiry
                // message even for channels that the adult check would block.
                if (!Contants.APP_USER_REGISTRED && Contants.APP_APP_EXPIRED)
                {
                    removeChannelInfo();
                    labelStatusName.Text = "Sorry, Trial Version Ended !";
                    // The web label and its Tag get a fixed site address, and the hand cursor
                    // marks it as clickable.
                    labelStatusWeb.Text = "www.vendor-site.example";
                    labelStatusWeb.Tag = "www.vendor-site.example";
                    labelStatusWeb.Cursor = System.Windows.Forms.Cursors.Hand;
                    labelStatusDescription.Text = Contants.APP_MESSAGE_EXPIRED;
                    return;
                }

                if (blokAdult == 1)
                {
                    // The genre name is lower-cased before the search, so "Adult", "ADULT" or
                    // "Adult Music" all match.
                    string isAdult = ClassWORKGenre.getGenreName(myChh.FK_Genre).ToLower();
                    if (isAdult.IndexOf("adult") > -1)
                    {
                        removeChannelInfo();

                        labelStatusWeb.Text = Contants.APP_MESSAGE_ADULTBLOCK;
                        return;
                    }
                }


                this.labelPlayerEdit.Enabled = true;
                this.labelPlayerDelete.Enabled = true;
                this.labelControlPlay.Enabled = true;
                labelControlFavorites.Enabled = true;
               


                string resume = myChh.resume;
                
                labelStatusDescription.Text = resume;

                string labelText = myChh.Name;
                // The label's width is divided by 8 to get a rough character budget. For example,
                // a width of 200 pixels allows 25 characters, so a 30-character name shows its
                // first 25 characters followed by "...".
                int maxChar = this.labelStatusName.Width / 8;
                if(labelText.Length > maxChar)
                {
                    labelText = labelText.Substring(0, maxChar) + "...";
                }
                    labelStatusName.Text = labelText ;
                // The play label keeps the URL to play and the name label keeps the channel id.
                // labelPlayerEdit_Click parses that id back with int.Parse.
                labelControlPlay.Tag = myChh.urlPlay;
                labelStatusName.Tag = myChh.id;
                
                labelStatusWeb.Text = myChh.UrlWeb;
                // A blank web URL leaves the picture box with no Tag and a default cursor, so
                // pictureBoxFolderPicture_Click does nothing. Otherwise the picture becomes a
                // clickable link to the site.
                if (myChh.UrlWeb.Trim() == "")
                {
                    pictureBoxFolderPicture.Tag = null;
                    pictureBoxFolderPicture.Cursor = System.Windows.Forms.Cursors.Default;
                }
                else
                {
                    pictureBoxFolderPicture.Tag = myChh.UrlWeb;
                    pictureBoxFolderPicture.Cursor = System.Windows.Forms.Cursors.Hand;
                }

                // The schedule label is enabled only when the channel has a non-blank schedule
                // URL, which is kept in its Tag.
                if (myChh.UrlSchedule.Trim() == "")
                {
                    labelControlSchedule.Tag = null;
                    labelControlSchedule.Enabled = false;
                }
                else
                {
                    labelControlSchedule.Tag = myChh.UrlSchedule;
                    labelControlSchedule.Enabled = true;
                }
                if (myChh.urlPicture.Trim() != "")
                {

                    // The picture is downloaded in full with WebClient and decoded from memory
                    // before it is shown. A download or decode failure jumps to the catch after
                    // the text fields are already set.
                    System.IO.Stream str = new MemoryStream(new WebClient().DownloadData(myChh.urlPicture));
                    Image img = Image.FromStream(str);
                    pictureBoxFolderPicture.Image = img;

                }
                else
                {
                    // With no picture URL, loadLogo runs and then the channel type picks the stock
                    // image of the matching panel. A type that matches none of the four checks
                    // keeps whatever image loadLogo left.
                    loadLogo();
                    if (myChh.FK_Type == (int)ChannelType.tv)
                    {
                        pictureBoxFolderPicture.Image = this.panelTvPicture.BackgroundImage;
                    }
                    if (myChh.FK_Type == (int)ChannelType.radio)
                    {
                        pictureBoxFolderPicture.Image = this.panelRadioPicture.BackgroundImage;
                    }
                    if (myChh.FK_Type == (int)ChannelType.onDeman)
                    {
                        pictureBoxFolderPicture.Image = this.panelOndemandPicture.BackgroundImage;
                    }
                    if (myChh.FK_Type == (int)ChannelType.Web)
                    {
                        pictureBoxFolderPicture.Image = this.panelWebPicture.BackgroundImage;
                    }
                }
                
            }
            catch (System.Exception exc)
            {
                catchError(exc);
            }
        }
        /// <summary>
        /// Opens the site stored in the picture's Tag by setChannelInfo. The site is captured
        /// before the call so that the error report can include it.
        /// </summary>
        private void pictureBoxFolderPicture_Click(object sender, System.EventArgs e)
        {
            string site ="";
            try
            {
                if (pictureBoxFolderPicture.Tag != null)
                {
                    site = pictureBoxFolderPicture.Tag.ToString();
                    ClassProcessAndFilesTools.startProcessURL(site);
                }
            }
            catch (Exception ex)
            {
                catchError(ex,"pictureBoxFolderPicture_Click:" + site);
            }
            
        }

        #endregion

        #region Edit buttons get DialogForms Events
        /// <summary>
        /// Opens an empty item dialog and, on OK, saves the entered channel as a new record (the
        /// true flag). The tree is not refreshed here.
        /// </summary>
        private void labelPlayerNew_Click(object sender, System.EventArgs e)
        {
            try
            {
                
                    FormItem dia = new FormItem();
                    if (dia.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        ClassWORKChannel.saveToDBF(dia.USER_chh, true);
                    }
            }
            catch (System.Exception exc)
            {
                catchError(exc);
            }
        }
        /// <summary>
        /// Deletes the selected explorer node after confirmation, choosing the table from the
        /// prefix of the node's Tag. Tags that match neither prefix still lose their node from the
        /// tree.
        /// </summary>
        private void labelPlayerDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (treeViewExplorer.SelectedNode != null)
                {
                    if (treeViewExplorer.SelectedNode.Tag != null)
                    {
                        if (MessageBox.Show("Are you sure you want delete this Item: " + treeViewExplorer.SelectedNode.Text, "Delete", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                        {
                            string action = treeViewExplorer.SelectedNode.Tag.ToString();

                            // "PLAY:" plus an id goes to the channel table. For "PLAY:42", the
                            // text after the five-character prefix gives id 42. "PLAYFAVORITE:…"
                            // never matches here, because its fifth character is 'F', not ':'.
                            if (action.Length > 4)
                            {
                                if (action.Substring(0, 5) == "PLAY:")
                                {
                                    int id = int.Parse(action.Substring(5, action.Length - 5));
                                    ClassWORKChannel.deleteChannels(id);
                                }
                            }

                            // A favorite tag has a 12-character "PLAYFAVORITE" prefix followed by
                            // one separator character, so the id starts at index 13. For example,
                            // "PLAYFAVORITE:7" gives id 7.
                            if (action.Length > 12)
                            {
                                if (action.Substring(0, 12) == "PLAYFAVORITE")
                                {
                                    int id = int.Parse(action.Substring(13, action.Length - 13));
                                    ClassWORKFavorites.deleteChannels(id);
                                }
                            }
                            treeViewExplorer.SelectedNode.Remove();
                        }
                    }
                }
            }
            catch (System.Exception exc)
            {
                catchError(exc);
            }
        }
        /// <summary>
        /// Edits the channel whose id setChannelInfo stored in labelStatusName.Tag, reading and
        /// saving through the favorites table or the channel table according to isEditingFavorite.
        /// Saving with false updates the existing record, and the selected tree node is renamed to
        /// match.
        /// </summary>
        private void labelPlayerEdit_Click(object sender, System.EventArgs e)
        {
            try
            {
                // A null Tag means no channel is shown, for example after removeChannelInfo, so
                // there is nothing to edit.
                if (this.labelStatusName.Tag == null)
                {
                    return;
                }
                int id =int.Parse( this.labelStatusName.Tag.ToString());
                
                
                FormItem dia = new FormItem();
                
                if (isEditingFavorite)
                {
                    dia.USER_chh = ClassWORKFavorites.getChannel(id);
                }
                else
                {
                    dia.USER_chh = ClassWORKChannel.getChannel(id);
                }
                
                if (dia.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (isEditingFavorite)
                    {
                        ClassWORKFavorites.saveToDBF(dia.USER_chh, false);
                    }
                    else
                    {
                        ClassWORKChannel.saveToDBF(dia.USER_chh, false);
                    }
                    if(treeViewExplorer.SelectedNode != null)
                    {
                        treeViewExplorer.SelectedNode.Text = dia.USER_chh.Name;
                    }
                }
            }
            catch (System.Exception exc)
            {
                catchError(exc);
            }
        }

        #endregion

        #region Search Proccess
        private void labelPlayerSearch_Click(object sender, EventArgs e)
        {
            panelScreenLeftSearch.Visible = true;
        }
        #endregion

        #region LocalMedia Explorer


        /// <summary>
        /// Rebuilds the local media tree from scratch with two roots: the catalog folders first,
        /// then the saved play lists. Only the catalog root at index 0 is expanded. The
        /// save-play-list handler calls this again so that a new list appears.
        /// </summary>
        private void loadLocalMedia()
        {
            try
            {
                treeViewLocalMedia.Nodes.Clear();
                treeViewLocalMedia.Nodes.Add(ClassLoadTreeView.LoadRootFolders());
                treeViewLocalMedia.Nodes.Add(ClassPlayList.LoadRootFolders());
                treeViewLocalMedia.Nodes[0].Expand();
                
            }
            catch (Exception exc)
            {
                catchError(exc);
            }
        }
        /// <summary>
        /// A saved play list is identified by its node Tag, "SAVEDPLAYLIST:" plus a table name.
        /// Removing the prefix gives the table whose items fill the shared filesTable and the file
        /// list.
        /// </summary>
        private void localmedia_loadPlayListItems(string tag)
        {
            try
            {
                string TableName = tag.Replace("SAVEDPLAYLIST:", "");
                filesTable = ClassPlayList.GetAllPlayListsItems(TableName);
                loadFilesTable(false, filesTable);
            }
            catch (Exception exc)
            {
                catchError(exc);
            }
        }
        /// <summary>
        /// Deletes the play list named by the Tag. The tree node and file list are cleared only
        /// when the delete reports success, so a failed delete leaves the view unchanged.
        /// </summary>
        private void localmedia_DeletePlayListItems(string tag)
        {
            try
            {
                string TableName = tag.Replace("SAVEDPLAYLIST:", "");
                if (ClassPlayList.deletePlayList(TableName))
                {
                    treeViewLocalMedia.SelectedNode.Remove();
                    listViewFiles.Items.Clear();
                }
            }
            catch (Exception exc)
            {
                catchError(exc);
            }
        }

        /// <summary>
        /// Reacts to a tree selection. The file-list buttons and delete are disabled first, and
        /// then each kind of node turns back on what applies to it. Saved play lists load their
        /// items and return. Catalog nodes load their children on demand, list the folder's files,
        /// set the New and Delete states, and look for a folder picture.
        /// </summary>
        private void treeViewLocalMedia_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                this.labelListFilesMenu_SendAll.Enabled = false;
                this.labelListFilesMenu_Properties.Enabled = false;
                this.labelListFilesMenu_SendUno.Enabled = false;
                this.labelLocalMediaDelete.Enabled = false;
                if (e.Node.Tag != null)
                {
                    if (e.Node.Tag.ToString().StartsWith("SAVEDPLAYLIST:"))
                    {
                        this.labelLocalMediaDelete.Enabled = true;
                        localmedia_loadPlayListItems(e.Node.Tag.ToString());
                        return;
                    }
                    string getId = "";
                    string getFullPath = "";
                    // The node Tag is split into the folder's full path and its catalog id. Nodes
                    // created by labelLocalMediaNew_Click carry "id#folder" in their Tag.
                    getFullPath = ClassLoadTreeView.getNodeTagData(e.Node.Tag.ToString(), out getId);
                    
                    
                    // Children are loaded only for a node that has none yet, so selecting the same
                    // node again does not add duplicate sub-nodes.
                    if (e.Node.Nodes.Count == 0)
                    {
                        ClassLoadTreeView.getCatalogList(e.Node, getId);
                        ClassLoadTreeView.loadAllFolderForPath(e.Node, getFullPath);
                    }
                    
                    filesTable = ClassLoadFiles.getAllFilesForFolder(getFullPath);

                    loadFilesTable(true, filesTable);
                    // An id of "-1" disables New (and through it Delete), so no catalog entry can
                    // be added under or removed from such a node.
                    if (getId == "-1")
                    {
                        this.labelLocalMediaNew.Enabled = false;
                    }
                    else
                    {
                        this.labelLocalMediaNew.Enabled = true;
                    }

                    // The root named "Local Media" can never be deleted. Any other node can be
                    // deleted exactly when New is allowed.
                    if (e.Node.Text == "Local Media")
                    {
                        this.labelLocalMediaDelete.Enabled = false;
                    }
                    else
                    {
                        this.labelLocalMediaDelete.Enabled = this.labelLocalMediaNew.Enabled;
                    }
                    // The stock local-media image is shown first. Folder.jpg is then tried and,
                    // failing that, AlbumArtSmall.jpg, and the first one found replaces it.
                    pictureBoxFolderPicture.Image = this.panelLocalmediaPicture.BackgroundImage;
                    string filepicture = System.IO.Path.Combine(getFullPath, "Folder.jpg");
                    bool pictureOk = false;
                    if (ClassFilesTools.fileExists(filepicture))
                    {
                        pictureOk = true;
                    }
                    else
                    {
                        filepicture = System.IO.Path.Combine(getFullPath, "AlbumArtSmall.jpg");
                        if (ClassFilesTools.fileExists(filepicture))
                        {
                            pictureOk = true;
                        }
                    }
                    if (pictureOk)
                    {
                        // a copy is shown, so the file is not held open
                        using (Image folderImage = System.Drawing.Image.FromFile(filepicture))
                        {
                            pictureBoxFolderPicture.Image = new Bitmap(folderImage);
                        }
                    }

                }
            }
            catch (Exception exc)
            {
                catchError(exc);
            }
        }


        /// <summary>
        /// Refills the file list from a table with name, extension, fullPath and FileLenght
        /// columns. The name is the item text, extension and length follow, the extension is
        /// repeated as a fourth column, and the full path goes into Tag for the send, properties
        /// and drag handlers. The counter label reads "Files(0)" until the loop finishes.
        /// </summary>
        private void loadFilesTable(bool loadCheckList, DataTable filesTableSelected)
        {
            try
            {
                listViewFiles.Items.Clear();
                this.labelListViewFilesInfo .Text ="Files(0)" ;
                foreach (DataRow myRow in filesTableSelected.Rows)
                {
                    string file_path = myRow[tableFilesList.fullPath.ToString()].ToString();
                    string fileExtent = myRow[tableFilesList.Extension.ToString()].ToString().Trim();
                    ListViewItem linea = new ListViewItem();
                    linea.Text = myRow[tableFilesList.name.ToString()].ToString();
                    linea.SubItems.Add(fileExtent);
                    linea.SubItems.Add(myRow[ tableFilesList.FileLenght.ToString()].ToString());
                    linea.SubItems.Add(myRow[tableFilesList.Extension.ToString()].ToString());
                    linea.Tag =file_path;
                    linea.StateImageIndex = 1;
                    listViewFiles.Items.Add(linea);
                }
                this.labelListViewFilesInfo.Text = "Files(" + this.listViewFiles.Items.Count.ToString() + ")";
                // Send All is only ever turned on here. For an empty table it keeps the state the
                // caller set, which treeViewLocalMedia_AfterSelect sets to disabled beforehand.
                if (listViewFiles.Items.Count > 0)
                {
                    labelListFilesMenu_SendAll.Enabled = true;
                }
            }
            catch (Exception exc)
            {
                catchError(exc);
            }

        }
        #endregion



        #region EditFilesButtons
        /// <summary>
        /// Adds a catalog folder under the selected tree node from the name and folder entered in
        /// the dialog. The parent id comes from the selected node's Tag and stays "0" when that
        /// node has no Tag. The new node's Tag is built as the returned id, "#", and the folder,
        /// which is the form getNodeTagData splits later.
        /// </summary>
        private void labelLocalMediaNew_Click(object sender, EventArgs e)
        {
            /*Catalog*/
            try
            {
                FormCatalog dialog = new FormCatalog();
                if (dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    string fatherID = "0";
                    if (treeViewLocalMedia.SelectedNode != null)
                        if (treeViewLocalMedia.SelectedNode.Tag != null)
                            ClassLoadTreeView.getNodeTagData(treeViewLocalMedia.SelectedNode.Tag.ToString(), out fatherID);
                    string id = ClassCatalogs.addFolderToCatalog(dialog.user_Name.Trim(), fatherID, dialog.user_Folder.Trim());
                    TreeNode myNode = new TreeNode();
                    myNode.Text = dialog.user_Name.Trim();
                    myNode.Tag = id + "#" + dialog.user_Folder.Trim();
                    treeViewLocalMedia.SelectedNode.Nodes.Add(myNode);
                }
            }
            catch (System.Exception exc)
            {
                catchError(exc);
            }
        }
        /// <summary>
        /// Removes the selected tree entry after confirmation. Saved play lists go through
        /// localmedia_DeletePlayListItems. Catalog folders are deleted by the id parsed from their
        /// Tag, and the node and file list are cleared only when that delete reports success.
        /// Errors here are shown in a plain message box rather than through catchError.
        /// </summary>
        private void labelLocalMediaDelete_Click(object sender, EventArgs e)
        {
            /*Delete*/
            try
            {
                if (MessageBox.Show("Are you sure you want delete this Item: " + treeViewLocalMedia.SelectedNode.Text, "Delete", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                {
                    string fatherID = "0";
                    if (treeViewLocalMedia.SelectedNode != null)
                        if (treeViewLocalMedia.SelectedNode.Tag != null)
                        {
                            if (treeViewLocalMedia.SelectedNode.Tag.ToString().StartsWith("SAVEDPLAYLIST:"))
                            {
                                
                                localmedia_DeletePlayListItems(treeViewLocalMedia.SelectedNode.Tag.ToString());
                                return;
                            }
                            ClassLoadTreeView.getNodeTagData(treeViewLocalMedia.SelectedNode.Tag.ToString(), out fatherID);
                            if (ClassCatalogs.deleteFolderFromCatalog(fatherID))
                            {
                                treeViewLocalMedia.SelectedNode.Remove();
                                listViewFiles.Items.Clear();
                            }
                        }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }
        /// <summary>
        /// Sends every listed file, in list order, to the play list. addFileToPlayerList skips any
        /// path that no longer exists.
        /// </summary>
        private void labelListFilesMenu_SendAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listViewFiles.Items)
            {
                addFileToPlayerList(item.Tag.ToString());
            }
        }
        private void labelListFilesMenu_SendUno_Click(object sender, EventArgs e)
        {
            if (listViewFiles.SelectedItems.Count > 0)
            {
                addFileToPlayerList(listViewFiles.SelectedItems[0].Tag.ToString());
            }
        }

        /// <summary>
        /// Opens the tag dialog for the first selected file's full path. It does nothing when no
        /// file is selected.
        /// </summary>
        private void labelListFilesMenu_Properties_Click(object sender, EventArgs e)
        {
            if (listViewFiles.SelectedItems.Count == 0)
                return;
            string file = listViewFiles.SelectedItems[0].Tag.ToString();
            FormTag FormTag = new Forms.FormTag();
            FormTag.user_File = file;
            FormTag.ShowDialog();
        }
        #endregion

        #region	Player List Creation
        /// <summary>
        /// Appends one file to the play list as name, name-without-extension and duration, with the
        /// full path in Tag. A file that does not exist is skipped with no message. Each added file
        /// also enables Play, Clear and Save and updates the count label.
        /// </summary>
        private void addFileToPlayerList(string file)
        {
            try
            {
                ListViewItem myItem = new ListViewItem();
                if (!ClassFilesTools.fileExists(file))
                {
                    return;
                }
                myItem.Tag = file;
                string name = "";
                string nameSinExt = "";
                ClassFilesTools.getFileInfo(file, out name, out nameSinExt);

                string duration = calculateDuration(file);
                myItem.Text = name;
                myItem.SubItems.Add(nameSinExt);
                myItem.SubItems.Add(duration);
                listViewPlayList.Items.Add(myItem);

                this.labelControlPlay.Enabled = true;
                this.labelBotonPlayerListClear.Enabled = true;
                this.labelInfoFile.Text = "Files (" + listViewPlayList.Items.Count + ")";
                this.labelBotonPlayerListSaveToPlayList.Enabled = true;
            }
            catch (Exception exc)
            {
                catchError(exc);
            }
        }
        /// <summary>
        /// Reads a file's duration string through the second, hidden player so that the main
        /// player's current track is not touched. Any failure returns "00:00", so adding a file to
        /// the play list never fails because of the duration.
        /// </summary>
        private string calculateDuration(string file)
        {
            string ret = "00:00";
            try
            {
                // Auto-start is turned off so that assigning currentMedia below does not begin
                // playback on the second player.
                this.axWindowsMediaPlayer2.settings.autoStart = false;
                // The item that add returns is the new file's. It is removed again right after
                // reading its duration, so the user's library keeps only what it held.
                IWMPMedia3 media = (IWMPMedia3)this.axWindowsMediaPlayer2.mediaCollection.add(file);
                this.axWindowsMediaPlayer2.currentMedia = media;
                ret = axWindowsMediaPlayer2.currentMedia.durationString;
                this.axWindowsMediaPlayer2.mediaCollection.remove(media,false);
                return ret;
            }
            catch
            {
                return ret;
            }
        }

        private void listViewFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            this.labelListFilesMenu_Properties.Enabled = true;
            this.labelListFilesMenu_SendUno.Enabled = true;
               
        }

        #endregion

        #region	Player List Control
        /// <summary>
        /// Empties the play list and resets actSound to 0, so the next play starts from the top.
        /// The move, delete-one and save buttons are disabled, because they need items.
        /// </summary>
        private void labelBotonPlayerListClear_Click(object sender, EventArgs e)
        {
            try
            {
                
                actSound = 0;
                listViewPlayList.Items.Clear();
                this.labelInfoFile.Text = "Files (" + listViewPlayList.Items.Count + ")";
                this.labelBotonPlayerListSubir.Enabled = false;
                this.labelBotonPlayerListBajar.Enabled = false;
                this.labelBotonPlayerListDeleteUno.Enabled = false;
                this.labelBotonPlayerListSaveToPlayList.Enabled = false;
            }
            catch (Exception exc)
            {
                catchError(exc);
            }
        }
        /// <summary>
        /// Moves the first selected row up one place by removing it and inserting it again at index
        /// - 1. For example, a row at index 3 ends at index 2. The top row does not move.
        /// </summary>
        private void labelBotonPlayerListSubir_Click(object sender, EventArgs e)
        {
            try
            {
                if (listViewPlayList.SelectedItems.Count > 0)
                {
                    int index = this.listViewPlayList.SelectedIndices[0];
                    if (index > 0)
                    {
                        ListViewItem sel = listViewPlayList.SelectedItems[0];
                        listViewPlayList.SelectedItems[0].Remove();
                        listViewPlayList.Items.Insert(index - 1, sel);
                    }
                }
            }
            catch (Exception exc)
            {
                catchError(exc);
            }
        }
        /// <summary>
        /// Moves the first selected row down one place. The check index + 1 &lt; Count keeps the
        /// last row where it is: with 5 rows, index 3 may move to 4, but index 4 may not move.
        /// </summary>
        private void labelBotonPlayerListBajar_Click(object sender, EventArgs e)
        {
            try
            {
                if (listViewPlayList.SelectedItems.Count > 0)
                {
                    int index = this.listViewPlayList.SelectedIndices[0];
                    if (index + 1 < listViewPlayList.Items.Count)
                    {
                        ListViewItem sel = listViewPlayList.SelectedItems[0];
                        listViewPlayList.SelectedItems[0].Remove();
                        listViewPlayList.Items.Insert(index + 1, sel);
                    }
                }
            }
            catch (Exception exc)
            {
                catchError(exc);
            }
        }


        /// <summary>
        /// Keeps the move buttons in line with the selection: Up needs a row above, and Down needs
        /// a row below. Delete-one is enabled on every selection change, and its click handler
        /// checks for a selection itself.
        /// </summary>
        private void listViewPlayList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.labelBotonPlayerListSubir.Enabled = false;
                this.labelBotonPlayerListBajar.Enabled = false;
                this.labelBotonPlayerListDeleteUno.Enabled = true;
                if (listViewPlayList.SelectedItems.Count > 0)
                {
                    int index = this.listViewPlayList.SelectedIndices[0];
                    if (index + 1 < listViewPlayList.Items.Count)
                    {
                        this.labelBotonPlayerListBajar.Enabled = true;
                    }
                    if (index > 0)
                    {
                        this.labelBotonPlayerListSubir.Enabled = true;
                    }

                }
            }
            catch (Exception exc)
            {
                catchError(exc);
            }
        }

        /// <summary>
        /// Removes the first selected row, keeps a row selected so that deleting can continue, and
        /// updates the count. The save button then follows whether a row is still selected.
        /// </summary>
        private void labelBotonPlayerListDeleteUno_Click(object sender, EventArgs e)
        {
            try
            {
                if (listViewPlayList.SelectedItems.Count > 0)
                {
                    int index = this.listViewPlayList.SelectedIndices[0];
                    this.listViewPlayList.SelectedItems[0].Remove();
                    // After a removal the next item slides into the same index and is selected, so
                    // repeated deletes work down the list; after the last row, the new last one is.
                    if (index < listViewPlayList.Items.Count)
                    {
                        this.listViewPlayList.Items[index].Selected = true;
                    }
                    else if (listViewPlayList.Items.Count > 0)
                    {
                        this.listViewPlayList.Items[index - 1].Selected = true;
                    }
                }
                this.labelInfoFile.Text = "Files (" + listViewPlayList.Items.Count + ")";


                if (listViewPlayList.SelectedItems.Count > 0)
                {
                    this.labelBotonPlayerListSaveToPlayList.Enabled = true;
                }
                else
                {
                    this.labelBotonPlayerListSaveToPlayList.Enabled = false;
                }
            }
            catch (Exception exc)
            {
                catchError(exc);
            }
        }
    #endregion

        #region Play local Media
        /// <summary>
        /// Starts playback at the double-clicked row. It reads SelectedIndices[0] outside any try.
        /// </summary>
        private void listViewPlayList_DoubleClick(object sender, EventArgs e)
        {
            actSound = this.listViewPlayList.SelectedIndices[0];
            playActualSound();
        }


        /// <summary>
        /// Plays the item at actSound. It fills the info panel from the file's tags, points the
        /// play label at the file, starts the player and turns on playingLocalMedia so that
        /// timerPlayer_Tick keeps advancing. An index past the end does nothing, which the timer
        /// relies on to detect the end of the list. The row is selected and scrolled into view, and
        /// the player screen is shown.
        /// </summary>
        private void playActualSound()
        {
            try
            {
                if (listViewPlayList.Items.Count > actSound)
                {
                    string sonido = this.listViewPlayList.Items[actSound].SubItems[0].Text.Trim();
                    if (sonido.Length > 50)
                        sonido = sonido.Substring(0, 47) + " ...";
                    string file = listViewPlayList.Items[actSound].Tag.ToString();
                    writeMP3Info(file);
                    // writeMP3Info goes through setChannelInfo, which can clear this Tag when the
                    // trial or adult gate returns early. Setting it again here keeps the file as
                    // the play target either way.
                    this.labelControlPlay.Tag = file;
                    playSound();
                    playingLocalMedia = true;
                    listViewPlayList.Items[actSound].Selected = true;
                    listViewPlayList.SelectedItems[0].EnsureVisible();
                    changeScreen(ScreenSelected.Player);

                }
            }
            catch (Exception exc)
            {
                catchError(exc);
            }
        }

        /// <summary>
        /// Double-clicking a file appends it to the play list; it does not start playback.
        /// </summary>
        private void listViewFiles_DoubleClick(object sender, EventArgs e)
        {
            if (listViewFiles.SelectedItems.Count > 0)
            {
                addFileToPlayerList(listViewFiles.SelectedItems[0].Tag.ToString());
            }
        }

        #endregion

        #region Save Favorites Playlist
        /// <summary>
        /// Saves the play list under a name entered in the dialog. The file paths are collected
        /// from the item Tags in their current display order. The tree is then rebuilt so that the
        /// new list shows up under the play-list root.
        /// </summary>
        private void labelBotonPlayerListSaveToPlayList_Click(object sender, EventArgs e)
        {
            try
            {
                FormOpenUrl dia = new FormOpenUrl();
                dia.user_title = "Enter PlayList Name.";
                dia.user_titleTop = "PlayList Name";
                if (dia.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    string title = dia.user_name;
                    string[] paths = new string[listViewPlayList.Items.Count];
                    int indice = 0;
                    foreach (ListViewItem myItem in listViewPlayList.Items)
                    {
                        paths[indice] = myItem.Tag.ToString();
                        indice++;
                    }
                    ClassPlayList.addPlayList(title, paths);
                    MessageBox.Show("Saved OK");
                    loadLocalMedia();
                }
            }
            catch (Exception exc)
            {
                catchError(exc);
            }
        }
        #endregion
        #region Drag and Drop
        /// <summary>
        /// Starts a copy drag of a file item. The item is also kept in the form-wide hoverItem
        /// field, and the drop handler reads the path from that field rather than from the drag
        /// data.
        /// </summary>
        private void listViewFiles_ItemDrag(object sender, ItemDragEventArgs e)
        {

            hoverItem = (ListViewItem)e.Item;
            if (hoverItem != null)
            {
                listViewFiles.DoDragDrop(hoverItem, DragDropEffects.Copy);
            }

        }

        /// <summary>
        /// Any drag that enters the play list is accepted as a copy. What gets added is decided
        /// only by hoverItem.
        /// </summary>
        private void listViewPlayList_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Drops add the path of the last file item dragged from the file list, through the same
        /// existence check and row building as the other add paths.
        /// </summary>
        private void listViewPlayList_DragDrop(object sender, DragEventArgs e)
        {
            if (hoverItem == null)
                return;
            string file = hoverItem.Tag.ToString();
            addFileToPlayerList(file);
        }
        #endregion

        /// <summary>
        /// Builds a channel entity for a local file so that the channel panel can show it. The
        /// defaults are the file name and "(name without extension)". For files whose name ends in
        /// ".mp3" in any letter case, the title and "Artist - Album ( Year )" are read from the
        /// tags instead, and an empty title falls back to the file name.
        /// </summary>
        private void writeMP3Info(string file)
        {
            try
            {
                ClassChannelEntity myChh = new ClassChannelEntity();
                
                string name = "";
                string nameSinExt = "";
                ClassFilesTools.getFileInfo(file, out name, out nameSinExt);
                myChh.Name = name;
                myChh.resume = "(" + nameSinExt + ")";
                myChh.urlPlay = file;
                // The last four characters are compared after lower-casing, so "Song.MP3" matches.
                // A path shorter than four characters throws here, and the catch reports it.
                if (file.ToLower().Substring(file.Length - 4, 4) == ".mp3")
                {
                    ClassTAGReader tagRead = new ClassTAGReader(file);
                    tagRead.Read();
                    myChh.urlPlay = file;
                    myChh.Name = tagRead.Title;
                    myChh.resume = tagRead.Artist + " - " + tagRead.Album + " ( " + tagRead.Year + " )";

                    if (myChh.Name.Equals(""))
                    {
                        myChh.Name = name;
                    }
                }
                setChannelInfo(myChh);
            }
            catch (Exception exc)
            {
                catchError(exc);
            }
        }

        /// <summary>
        /// Runs on the player timer. It first moves on to the next play-list item when local
        /// playback has stopped, and then updates the time label and progress bar.
        /// </summary>
        private void timerPlayer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (playingLocalMedia)
                {
                    // When the player reports stopped, actSound moves up one. Past the last item,
                    // playActualSound does nothing and the flag stays on, so the next tick reaches
                    // the end branch. For example, with 3 items, index 2 becomes 3, and one tick
                    // later 3 > 3 is false.
                    if (axWindowsMediaPlayer1.playState == WMPPlayState.wmppsStopped)
                    {
                        if (listViewPlayList.Items.Count > actSound)
                        {
                            actSound = actSound + 1;
                            playActualSound();
                        }
                        else
                        {
                            // At the end of the list, repeat restarts from index 0. Without
                            // repeat, playingLocalMedia is cleared so that the timer stops
                            // advancing.
                            if (Contants.APP_CONFY_REPEAT)
                            {
                                actSound = 0;
                                playActualSound();
                                return;
                            }
                            else
                            {
                                playingLocalMedia = false;
                            }

                        }
                    }
                }

                // While playing, the time label shows "total / position" only when the duration is
                // known, which leaves live streams with no duration without a label. Any other
                // state hides the label and empties the bar.
                if (axWindowsMediaPlayer1.playState == WMPPlayState.wmppsPlaying)
                {
                    string time = axWindowsMediaPlayer1.Ctlcontrols.currentItem.durationString;
                    string actTime = axWindowsMediaPlayer1.Ctlcontrols.currentPositionString;

                    labelInfoDuration.Visible = false;

                    if (axWindowsMediaPlayer1.Ctlcontrols.currentItem.duration > 0)
                    {
                        if (actTime.Trim().Equals(""))
                        {
                            actTime = "00:00";
                        }

                        labelInfoDuration.Visible = true;
                        labelInfoDuration.Text = time + " / " + actTime;
                        double duration = axWindowsMediaPlayer1.Ctlcontrols.currentItem.duration;
                        double pos = axWindowsMediaPlayer1.Ctlcontrols.currentPosition;

                        double ancho = System.Convert.ToDouble(this.panelBarraDesplazamiento.Width);

                        // The bar width is the panel width times the fraction played. For example,
                        // a 300-pixel panel at 50 seconds into a 200-second track gives 75 pixels.
                        double progressWidth = ancho * pos / duration;

                        panelDesplazamiento.Visible = true;

                        this.panelDesplazamiento.Width = System.Convert.ToInt32(progressWidth);

                    }
                }
                else
                {
                    this.labelInfoDuration.Visible = false;
                    this.panelDesplazamiento.Width = 0;

                }
            }
            catch (Exception exc)
            {
                // Errors from the player control during the tick are reported with a message
                // asking the user to install Windows Media Player 9 or later.
                catchError(exc, "You need to make SURE you HAVE WINDOWS MEDIA PLAYER 9 or UP in your PC, please go to MICROSOFT web site and update for free, thank.");
            }
        }

        /// <summary>
        /// Hides the search panel that labelPlayerSearch_Click shows.
        /// </summary>
        private void labelSearchClose_Click(object sender, EventArgs e)
        {
            this.panelScreenLeftSearch.Visible = false;
        }
    }
}

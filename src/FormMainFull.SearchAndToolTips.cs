/*
 * Runs the main form's channel search panel and sets hover hints for its title bar, player,
 * search, local media and playlist controls. A refresh click sends the trimmed name filter to
 * ClassWORKChannel.searchChannels. It can drop rows that have no schedule address. It fills the
 * result list with each channel's name and, in the second column, its ID. Selecting a result
 * parses that ID back and loads the channel through getChannel into setChannelInfo, and
 * double-clicking hands off to the play handler. Exceptions in these handlers go to catchError.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AxWMPLib;
using System.IO;
using BeldeRio.Objects;
using BeldeRio.DBF;
namespace BeldeRio
{
	public partial class FormMainFull : System.Windows.Forms.Form
	{

        #region Search
        /// <summary>
        /// Rebuilds the result list from the database for the text in textBoxFiltrerName, with
        /// surrounding spaces removed first.
        /// </summary>
        private void labelRefresh_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The list is cleared before querying, so a search with no rows leaves it empty
                // rather than showing the previous results.
                listViewSearcResult.Items.Clear();
                DataTable dt = ClassWORKChannel.searchChannels(textBoxFiltrerName.Text.Trim());


                // The cursor is reset here so the early return below does not leave the wait
                // cursor on while the message box is shown.
                this.Cursor = Cursors.Default;
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Search is complete. There are no results to display");
                    return;

                }
                this.Cursor = Cursors.WaitCursor;
                bool print;
                string url;
                ListViewItem itemLV;
                int Fk_Type;
                int imageIndex;
                foreach (DataRow dr in dt.Rows)
                {
                    print = true;
                    // With the schedule checkbox ticked, rows whose schedule address is empty or
                    // only whitespace are skipped. Without it, every returned row is listed.
                    if (checkBoxSchedule.Checked)
                    {
                        url = dr[DBF_Channel.UrlSchedule.ToString()].ToString();
                        if (url.Trim() == "")
                        {
                            print = false;
                        }
                    }
                    if (print)
                    {
                        itemLV = new ListViewItem();
                        itemLV.Text = dr[DBF_Channel.Name.ToString()].ToString();
                        // The channel ID goes into the first subitem, which the selection handler
                        // reads back as SubItems[1].
                        itemLV.SubItems.Add(dr[DBF_Channel.ID.ToString()].ToString());
                        // int.Parse throws on an empty or non-numeric type value. The catch below
                        // then ends the loop with only the earlier rows listed.
                        Fk_Type = int.Parse(dr[DBF_Channel.FK_Type.ToString()].ToString());
                        // Picks the list icon from the channel type: MP3 gives 2, OTHER gives 1,
                        // VIDEO gives 0, and any other type keeps 4. For example, a row whose
                        // FK_Type equals TYPE.VIDEO is shown with image 0.
                        imageIndex = 4;
                        if (Fk_Type == (int)MAssembly.TYPE.MP3) imageIndex = 2;
                        if (Fk_Type == (int)MAssembly.TYPE.OTHER) imageIndex = 1;
                        if (Fk_Type == (int)MAssembly.TYPE.VIDEO) imageIndex = 0;
                        itemLV.ImageIndex = imageIndex;
                        listViewSearcResult.Items.Add(itemLV);
                    }
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                catchError(ex);
            }
        }

        private void listViewSearcResult_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (listViewSearcResult.SelectedItems.Count > 0)
                {

                    // Only the first selected item is used. Its ID text is parsed and then looked
                    // up again, so the panel shows the stored channel rather than the search row.
                    int IDChannel = int.Parse(listViewSearcResult.SelectedItems[0].SubItems[1].Text);
                    ClassChannelEntity channel = ClassWORKChannel.getChannel(IDChannel);

                    setChannelInfo(channel);

                }
            }
            catch (Exception ex)
            {
                catchError(ex);
            }
        }
        #endregion

        private void listViewSearcResult_DoubleClick(object sender, EventArgs e)
        {
            // Without a selected result, the double-click does nothing.
            if (listViewSearcResult.SelectedItems.Count > 0)
            {
                // Reuses the play button's click handler, passing null for both the sender and the
                // event arguments.
                labelControlPlay_Click(null, null);
            }

        }
        #region toolTips

        /// <summary>
        /// One ToolTip instance holds the text for every control listed below.
        /// </summary>
        private void setToolsTips()
        {
            try
            {
                ToolTip tt = new ToolTip();
                // Delays are in milliseconds: a hint appears after half a second, stays for five
                // seconds and reappears half a second after moving to another control.
                tt.AutoPopDelay = 5000;
                tt.InitialDelay = 500;
                tt.ReshowDelay = 500;
                // Hints still show while the form is not the active window.
                tt.ShowAlways = true;

                tt.SetToolTip(this.labelTitleMenu_Close, "Exit BELDERIO");
                tt.SetToolTip(this.labelTitleMenu_Maximize, "Maximize");
                tt.SetToolTip(this.labelTitleMenu_Minimize, "Minimize");
                tt.SetToolTip(this.labelTitleMenu_Showmenu, "Menu");
                tt.SetToolTip(this.labelTitleMenu_miniPlayer, "MiniPlayer");
                tt.SetToolTip(this.labelTitleMenu_About, "About");
                tt.SetToolTip(this.labelMenu, "Menu");

                tt.SetToolTip(this.labelTitleMenu_Player, "Player. Tv/Radio");
                tt.SetToolTip(this.labelTitleMenu_Media, "Media Guide");
                tt.SetToolTip(this.labelTitleMenu_local, "Local Media");


                tt.SetToolTip(this.labelControlPlay, "Play");
                tt.SetToolTip(this.labelControlStop, "Stop");
                tt.SetToolTip(this.labelControlFull, "Full Screen / Esc to cancel");
                tt.SetToolTip(this.labelControlFavorites, "Add to Favorites");
                tt.SetToolTip(this.labelControlSchedule, "Open Schedule Address");
                tt.SetToolTip(this.labelControlRepeat, "Repeat");
                tt.SetToolTip(this.labelControlMute, "Mute");
                tt.SetToolTip(this.labelVolume, "Volume");
                tt.SetToolTip(this.labelVolumenPosition, "Volume");

                tt.SetToolTip(this.labelPlayerNew, "Add New Channel");
                tt.SetToolTip(this.labelPlayerEdit, "Edit Actual Channel");
                tt.SetToolTip(this.labelPlayerDelete, "Delete Actual Channel");
                tt.SetToolTip(this.labelPlayerSearch, "Show Search");
                // The refresh label is the control whose click runs the search above.
                tt.SetToolTip(this.labelRefresh, "Search");
                tt.SetToolTip(this.labelSearchClose, "Close Search");

                tt.SetToolTip(this.labelLocalMediaNew, "Add New Folder To Local Media");
                tt.SetToolTip(this.labelLocalMediaDelete, "Delete Folder From Local Media");


                tt.SetToolTip(this.labelListFilesMenu_SendUno, "Send One File To Play List ( Also Double click or Drag&Drop");
                tt.SetToolTip(this.labelListFilesMenu_SendAll, "Send All Files To Play List");
                tt.SetToolTip(this.labelListFilesMenu_Properties, "Edit MP3's TAG (Only MP3 Files)");


                tt.SetToolTip(this.labelBotonPlayerListClear, "Clear Play List");
                tt.SetToolTip(this.labelBotonPlayerListSubir, "Up");
                tt.SetToolTip(this.labelBotonPlayerListBajar, "Down");
                tt.SetToolTip(this.labelBotonPlayerListDeleteUno, "Delete Actual Item");
                tt.SetToolTip(this.labelBotonPlayerListSaveToPlayList, "Save PlayList");


            }
            catch (Exception ex) { catchError(ex); }
        }


        #endregion
   

    }
}

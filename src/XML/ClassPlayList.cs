/*
 * Stores named playlists of local media file paths in one XML file and reads them back for a tree
 * view and a file table. Each public method reloads the file into a DataSet through
 * readAndCheckDS, selects rows from the PLAYLISTs or PLAYLIST_ITEMS table with a quote-escaped
 * filter, and writes the whole DataSet back when it changes anything. Items point to their
 * playlist by playListID and are sorted by a zero-padded order string. New ids come from
 * getLastNodeID, which rereads the saved file, so rows only count toward the next id once they
 * have been written.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BeldeRio.XML
{
	/// <summary>
	/// Summary description for ClassPlayList.
	/// </summary>
	public class ClassPlayList
	{
		/// <summary>
		/// Path of the playlist XML file used by every method; each call reads it again, so no
		/// DataSet is kept between calls.
		/// </summary>
		private static string sfile=Contants.APP_FILE_SAVE_PLAYLIST;

		public ClassPlayList()
		{
		}

		/// <summary>
		/// Return head of the tree
		/// </summary>
		public static TreeNode LoadRootFolders()
		{
			try
			{
				// Each child gets the tag SAVEDPLAYLIST: plus the playlist id, e.g.
				// SAVEDPLAYLIST:3 for id 3; with no saved playlists the root is returned with no
				// children.
				TreeNode rootNode=new TreeNode();			
				rootNode.Text="Saved Play List";
				rootNode.ImageIndex=4;
				rootNode.SelectedImageIndex=4;

				DataTable dt=GetAllPlayLists();
				
				foreach(DataRow dr in dt.Rows)
				{
					string id=dr["ID"].ToString();
					string nodeName=dr["NAME"].ToString();
					TreeNode playListNode=new TreeNode();
					playListNode.Text=nodeName;
					playListNode.Tag="SAVEDPLAYLIST:"+id;
					playListNode.ImageIndex=0;
					playListNode.SelectedImageIndex=1;
					rootNode.Nodes.Add(playListNode);
				}			
				return rootNode;
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Return a path by its id
		/// return empty if the id was not found
		/// </summary>
		public static string GetPlayListsItemPath(string itemID)
		{
			try
			{
				string pth="";
				DataSet ds=readAndCheckDS(sfile);
				// Quotes in the id are doubled so the filter stays one string literal, e.g. O'x
				// becomes id='O''x'; the first match wins, and no match leaves the result empty.
				DataRow[] dr=ds.Tables[tablePlayListItem.PLAYLIST_ITEMS.ToString()].Select(tablePlayListItem.id.ToString()+"='"+escapeValue(itemID)+"'");
				if(dr.Length>0)
				{
					pth=dr[0][tablePlayListItem.path.ToString()].ToString();
				}
				return pth;
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		/// <summary>
		/// Get Sava Playlists items and the real information loaded from the harddisk.
		/// </summary>
		public static DataTable GetAllPlayListsItems(string playListID)
		{
			try
			{
				// Columns are added in the same order as the values in the row array below,
				// because rows are added by position.
				DataTable dt=new DataTable();
				dt.Columns.Add(BeldeRio.LocalMedia.tableFilesList.fullPath.ToString());
				dt.Columns.Add(BeldeRio.LocalMedia.tableFilesList.FileLenght.ToString());
				dt.Columns.Add(BeldeRio.LocalMedia.tableFilesList.name.ToString());
				dt.Columns.Add(BeldeRio.LocalMedia.tableFilesList.Modified.ToString());
				dt.Columns.Add(BeldeRio.LocalMedia.tableFilesList.Extension.ToString());
				DataSet ds=readAndCheckDS(sfile);
				string WHERE=tablePlayListItem.playListID.ToString()+"='"+escapeValue(playListID)+"'";
				string ORDER=tablePlayListItem.order.ToString()+" ASC";
				// The order column holds zero-padded strings, so a text sort in ascending order
				// matches numeric order, e.g. 00020 comes before 00100.
				DataRow[] dr=ds.Tables[tablePlayListItem.PLAYLIST_ITEMS.ToString()].Select(WHERE,ORDER);
				if(dr.Length>0)
				{
					foreach(DataRow _dr in dr)
					{
						string path=_dr[tablePlayListItem.path.ToString()].ToString();
						// Paths whose file no longer exists are skipped, so the result can have
						// fewer rows than the saved playlist.
						if(BeldeRio.LocalMedia.ClassFilesTools.fileExists(path))
						{
							System.IO.FileInfo FI=new System.IO.FileInfo(path);
							string fullPath=FI.FullName;
							string name=FI.Name;						
							string fileLength=BeldeRio.LocalMedia.ClassLoadFiles.convertMB(FI.Length.ToString());
							string Extension=FI.Extension;
							string Modified=FI.LastWriteTime.ToString();
							dt.Rows.Add(new string[]{fullPath,fileLength,name,Modified,Extension});
						}
					}
				}
				return dt;				
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		/// <summary>
		/// Get All the Playlists names and id. It doesn't return items
		/// </summary>
		public static DataTable GetAllPlayLists()
		{
			try
			{
				// Copies just the id and name of each playlist into a new two-column table, both
				// as text.
				DataTable dt=new DataTable();
				dt.Columns.Add("ID");
				dt.Columns.Add("NAME");
				DataSet ds=readAndCheckDS(sfile);
				foreach(DataRow dr in ds.Tables[tablePlayList.PLAYLISTs.ToString()].Rows)
				{
					string id=dr[tablePlayList.id.ToString()].ToString();
					string nameValue=dr[tablePlayList.name.ToString()].ToString();
					dt.Rows.Add(new string[]{id,nameValue});
				}
				return dt;
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		
		/// <summary>
		/// Delete a Playlist by its id
		/// </summary>
		public static bool deletePlayList(string playListID)
		{
			try
			{
				bool ok=false;
				DataSet ds=readAndCheckDS(sfile);
				string WHERE=tablePlayListItem.playListID.ToString()+"='"+escapeValue(playListID)+"'";
				string ORDER=tablePlayListItem.order.ToString()+" ASC";
				DataRow[] dr=ds.Tables[tablePlayListItem.PLAYLIST_ITEMS.ToString()].Select(WHERE,ORDER);
				// Nothing is written, and false is returned, when neither the playlist nor any
				// item of it is found; an empty playlist's row is removed too.
				if(dr.Length>0)
				{
					foreach(DataRow _dr in dr)
					{
						_dr.Delete();
					}					
				}
				WHERE=tablePlayList.id.ToString()+"='"+escapeValue(playListID)+"'";
				DataRow[] dr2=ds.Tables[tablePlayList.PLAYLISTs.ToString()].Select(WHERE);
				if(dr2.Length>0)
				{
					dr2[0].Delete();
				}
				if(dr.Length>0||dr2.Length>0)
				{
					// WriteXml leaves out rows marked by Delete, so writing is what removes them
					// from the file.
					ds.WriteXml(sfile);
					ok=true;
				}
				return ok;
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		/// <summary>
		/// Re save the Items on the Playlist
		/// </summary>
		public static void resavePlayList(string[] files,string playListID)
		{
			// Replaces the playlist's items with the given paths in the given order; any exception
			// is swallowed, so a failure after the deletion has been written leaves the playlist
			// with its old items removed.
			try
			{				
				DataSet ds=readAndCheckDS(sfile);
				string WHERE=tablePlayListItem.playListID.ToString()+"='"+escapeValue(playListID)+"'";
				string ORDER=tablePlayListItem.order.ToString()+" ASC";
				DataRow[] dr=ds.Tables[tablePlayListItem.PLAYLIST_ITEMS.ToString()].Select(WHERE,ORDER);
				if(dr.Length>0)
				{
					foreach(DataRow _dr in dr)
					{
						_dr.Delete();
					}
					// The deletion is written before new ids are chosen, because getLastNodeID
					// reads the file rather than this DataSet.
					ds.WriteXml(sfile);
				}		
				//start save the new order
				ds=readAndCheckDS(sfile);
				// Ids continue after the largest item id saved; order starts at 10 and steps by
				// 10, e.g. three files get 00010, 00020 and 00030.
				int cont=int.Parse(getLastNodeID(tablePlayListItem.PLAYLIST_ITEMS.ToString()));
				int order=10;
				foreach(string file in files)
				{
					DataRow drr=ds.Tables[tablePlayListItem.PLAYLIST_ITEMS.ToString()].NewRow();
					drr[tablePlayListItem.id.ToString()]=cont.ToString();
					drr[tablePlayListItem.playListID.ToString()]=playListID;
					drr[tablePlayListItem.path.ToString()]=file;
					drr[tablePlayListItem.order.ToString()]=fillCeros(order);
					ds.Tables[tablePlayListItem.PLAYLIST_ITEMS.ToString()].Rows.Add(drr);
					cont++;
					order+=10;
				}	
				ds.WriteXml(sfile);
			}
			catch{}
		}
		/// <summary>
		/// fill the number with zeros
		/// </summary>
		private static string fillCeros(int order)
		{
			// Pads on the left to five digits, e.g. 10 becomes 00010 and 250 becomes 00250; a
			// number of five digits or more is returned as it is.
			string val=order.ToString();
			for(int i=val.Length;i<5;i++)
			{
				val="0"+val;
			}
			return val;		
		}

		/// <summary>
		/// Escape quotes of a value used inside a filter expression
		/// </summary>
		private static string escapeValue(string value)
		{
			// Null passes through unchanged.
			if(value==null)
			{
				return value;
			}
			return value.Replace("'","''");
		}

		/// <summary>
		/// Insert a lists of files in a Playlist
		/// </summary>
		public static void addPlayList(string name,string[] files)
		{
			try
			{
				// The new playlist and its items are built in memory and saved with a single
				// WriteXml call.
				DataSet ds=readAndCheckDS(sfile);
				DataRow dr=ds.Tables[tablePlayList.PLAYLISTs.ToString()].NewRow();
				// The playlist id is the largest saved playlist id plus one, e.g. saved ids 2 and
				// 5 give 6.
				string id=getLastNodeID(tablePlayList.PLAYLISTs.ToString());
				dr[tablePlayList.id.ToString()]=id;
				dr[tablePlayList.name.ToString()]=name;
				ds.Tables[tablePlayList.PLAYLISTs.ToString()].Rows.Add(dr);
				addItemsToPlayList(ds,files,id);
				ds.WriteXml(sfile);
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		/// <summary>
		/// Save items to play lists
		/// </summary>
		private static void addItemsToPlayList(DataSet ds,string[] files,string playListID)
		{
			try
			{
				// Ids start after the largest item id in the saved file; rows in ds that are not
				// yet written do not count, and this loop numbers its own rows consecutively from
				// that start. Any exception is swallowed.
				int cont=int.Parse(getLastNodeID(tablePlayListItem.PLAYLIST_ITEMS.ToString()));
				int order=10;
				foreach(string file in files)
				{
					DataRow dr=ds.Tables[tablePlayListItem.PLAYLIST_ITEMS.ToString()].NewRow();
					dr[tablePlayListItem.id.ToString()]=cont.ToString();
					dr[tablePlayListItem.playListID.ToString()]=playListID;
					dr[tablePlayListItem.path.ToString()]=file;
					dr[tablePlayListItem.order.ToString()]=fillCeros(order);
					ds.Tables[tablePlayListItem.PLAYLIST_ITEMS.ToString()].Rows.Add(dr);
					cont++;
					order+=10;
				}	
			}
			catch{}
		}

		/// <summary>
		/// Read the xml and return a DataSet with all Playlists
		/// Also check the correct format of the file.
		/// </summary>
		private static DataSet readAndCheckDS(string sfile)
		{
			try
			{
				DataSet ds=new DataSet();
				BeldeRio.LocalMedia.ClassFilesTools.createFile(sfile);
				ds.ReadXml(sfile);
				// Any table or column missing from the file is added, so an empty or partial file
				// still yields both tables with every column the other methods use by name; added
				// columns hold strings. A failure is thrown on to the caller.
				if(!ds.Tables.Contains(tablePlayList.PLAYLISTs.ToString()))
				{
					ds.Tables.Add(tablePlayList.PLAYLISTs.ToString());
				}
				if(!ds.Tables[tablePlayList.PLAYLISTs.ToString()].Columns.Contains(tablePlayList.id.ToString()))
				{
					ds.Tables[tablePlayList.PLAYLISTs.ToString()].Columns.Add(tablePlayList.id.ToString());
				}
				if(!ds.Tables[tablePlayList.PLAYLISTs.ToString()].Columns.Contains(tablePlayList.name.ToString()))
				{
					ds.Tables[tablePlayList.PLAYLISTs.ToString()].Columns.Add(tablePlayList.name.ToString());
				}
				if(!ds.Tables.Contains(tablePlayListItem.PLAYLIST_ITEMS.ToString()))
				{
					ds.Tables.Add(tablePlayListItem.PLAYLIST_ITEMS.ToString());
				}
				if(!ds.Tables[tablePlayListItem.PLAYLIST_ITEMS.ToString()].Columns.Contains(tablePlayListItem.id.ToString()))
				{
					ds.Tables[tablePlayListItem.PLAYLIST_ITEMS.ToString()].Columns.Add(tablePlayListItem.id.ToString());
				}
				if(!ds.Tables[tablePlayListItem.PLAYLIST_ITEMS.ToString()].Columns.Contains(tablePlayListItem.path.ToString()))
				{
					ds.Tables[tablePlayListItem.PLAYLIST_ITEMS.ToString()].Columns.Add(tablePlayListItem.path.ToString());
				}
				if(!ds.Tables[tablePlayListItem.PLAYLIST_ITEMS.ToString()].Columns.Contains(tablePlayListItem.id.ToString()))
				{
					ds.Tables[tablePlayListItem.PLAYLIST_ITEMS.ToString()].Columns.Add(tablePlayListItem.playListID.ToString());
				}
				if(!ds.Tables[tablePlayListItem.PLAYLIST_ITEMS.ToString()].Columns.Contains(tablePlayListItem.playListID.ToString()))
				{
					ds.Tables[tablePlayListItem.PLAYLIST_ITEMS.ToString()].Columns.Add(tablePlayListItem.playListID.ToString());
				}
				if(!ds.Tables[tablePlayListItem.PLAYLIST_ITEMS.ToString()].Columns.Contains(tablePlayListItem.order.ToString()))
				{
					ds.Tables[tablePlayListItem.PLAYLIST_ITEMS.ToString()].Columns.Add(tablePlayListItem.order.ToString());
				}
				return ds;				
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Read the file XML to return the biger node ID and return +1
		/// </summary>
		private static string getLastNodeID(string table)
		{
			DataSet ds;
			int id;
			int val;
			try
			{
				// Reads the saved file, not a caller's DataSet, and returns one more than the
				// largest id: no rows give 2, and ids 3 and 7 give 8. A missing table or an id
				// that is not a number gives 1.
				ds=new DataSet();
				ds.ReadXml(sfile);
				id=1;
				foreach(DataRow dr in ds.Tables[table].Rows)
				{
					val=int.Parse(dr[tablePlayList.id.ToString()].ToString());
					if(val>id)
					{
						id=val;
					}
				}
				id++;
				return id.ToString();
			}
			catch
			{
				return "1";
			}
		}
	}
}

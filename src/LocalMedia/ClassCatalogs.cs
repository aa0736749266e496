/*
 * Keeps a tree of catalog entries as rows of the CATALOGLIST table in the XML file named by
 * Contants.APP_FILE_NAME_CATALOGLIST. Each public method first calls readAndCheckDS, which creates
 * the file if absent and adds any missing table or column, then changes the DataSet and rewrites
 * the whole file. Entries link to their parent through parentID, and new ids come from
 * getLastNodeID. A delete is refused while any row still names the entry as its parent.
 */
using System;
using System.Data;
using BeldeRio.XML;

namespace BeldeRio.LocalMedia
{
	/// <summary>
	/// reades and saves file catalog info in XML file
	/// </summary>
	public class ClassCatalogs
	{
		public ClassCatalogs()
		{
		}

		public static bool deleteFolderFromCatalog(string id)
		{
			string file = Contants.APP_FILE_NAME_CATALOGLIST;
			bool br = false;
			try
			{
				DataSet ds=readAndCheckDS(file);

				// Rows whose parentID equals id are children; any match aborts the delete, so no
				// entry is left pointing at a missing parent.
				DataRow[] r1=ds.Tables[ClassLoadTreeView.tableCatalogList.CATALOGLIST.ToString()].Select(ClassLoadTreeView.tableCatalogList.parentID.ToString() + "='" + id + "'");
				if(r1.Length>0)
				{
					throw new Exception("Please first delete Childrens Items");
				}

				// The id is compared as quoted text, so it must match the stored value exactly.
				DataRow[] r=ds.Tables[ClassLoadTreeView.tableCatalogList.CATALOGLIST.ToString()].Select(ClassLoadTreeView.tableCatalogList.id.ToString() + "='" + id + "'");
				if(r.Length>0)
				{
					r[0].Delete();
					// AcceptChanges finalizes the row removal before the table is written out.
					ds.AcceptChanges();
					ds.WriteXml(file);
					br=true;
				}
				else
				{
					// With no matching row the method throws, so it either returns true or throws
					// and never returns false.
					throw new Exception("Can't delete");
				}
				return br;
			}
			catch(Exception ee)
			{
				throw ee;
			}
		}

		public static string addFolderToCatalog(string name,string parentID
            ,string folder)
		{
			string file=Contants.APP_FILE_NAME_CATALOGLIST;
            string id = "";
			try
			{
				DataSet ds=readAndCheckDS(file);
				DataRow r=ds.Tables[ClassLoadTreeView.tableCatalogList.CATALOGLIST.ToString()].NewRow();
				// getLastNodeID rereads the file from disk, which readAndCheckDS has already
				// created, so rows added but not yet saved are not counted.
				id=getLastNodeID();
				r[ClassLoadTreeView.tableCatalogList.id.ToString()]=id;
				r[ClassLoadTreeView.tableCatalogList.parentID.ToString()]=parentID;
				r[ClassLoadTreeView.tableCatalogList.name.ToString()]=name;
				r[ClassLoadTreeView.tableCatalogList.folder.ToString()]=folder;

                string type = "1";
                // Type is "2" when a folder path is given and "1" otherwise; the tree view gives
                // these two values different icons.
                if (folder.Length > 0)
                {
                    type = "2";
                }
                
                r[ClassLoadTreeView.tableCatalogList.Type.ToString()] = type;

				ds.Tables[ClassLoadTreeView.tableCatalogList.CATALOGLIST.ToString()].Rows.Add(r);
				ds.WriteXml(file);
            return id;
			}
			catch(Exception ee)
			{
				throw ee;
			}
		}

		/// <summary>
		/// read the DataSet and intializes all tables and columns required - a failure is thrown on to the caller
		/// </summary>
		/// <param name="sfile"></param>
		/// <returns></returns>
		private static DataSet readAndCheckDS(string sfile)
		{
			try
			{
				DataSet ds = new DataSet();
				ClassFilesTools.createFile(sfile);
				ds.ReadXml(sfile);

				// Missing tables or columns are added so that later Select calls and assignments
				// by column name do not fail on a new or older file.
				if(!ds.Tables.Contains(ClassLoadTreeView.tableCatalogList.CATALOGLIST.ToString()))
				{
					ds.Tables.Add(ClassLoadTreeView.tableCatalogList.CATALOGLIST.ToString());
				}
				if(!ds.Tables[ClassLoadTreeView.tableCatalogList.CATALOGLIST.ToString()].Columns.Contains(ClassLoadTreeView.tableCatalogList.folder.ToString()))
				{
					ds.Tables[ClassLoadTreeView.tableCatalogList.CATALOGLIST.ToString()].Columns.Add(ClassLoadTreeView.tableCatalogList.folder.ToString());
				}

				if(!ds.Tables[ClassLoadTreeView.tableCatalogList.CATALOGLIST.ToString()].Columns.Contains(ClassLoadTreeView.tableCatalogList.id.ToString()))
				{
					ds.Tables[ClassLoadTreeView.tableCatalogList.CATALOGLIST.ToString()].Columns.Add(ClassLoadTreeView.tableCatalogList.id.ToString());
				}
				if(!ds.Tables[ClassLoadTreeView.tableCatalogList.CATALOGLIST.ToString()].Columns.Contains(ClassLoadTreeView.tableCatalogList.name.ToString()))
				{
					ds.Tables[ClassLoadTreeView.tableCatalogList.CATALOGLIST.ToString()].Columns.Add(ClassLoadTreeView.tableCatalogList.name.ToString());
				}
				if(!ds.Tables[ClassLoadTreeView.tableCatalogList.CATALOGLIST.ToString()].Columns.Contains(ClassLoadTreeView.tableCatalogList.parentID.ToString()))
				{
					ds.Tables[ClassLoadTreeView.tableCatalogList.CATALOGLIST.ToString()].Columns.Add(ClassLoadTreeView.tableCatalogList.parentID.ToString());
				}
                if (!ds.Tables[ClassLoadTreeView.tableCatalogList.CATALOGLIST.ToString()].Columns.Contains(ClassLoadTreeView.tableCatalogList.Type.ToString()))
                {
                    ds.Tables[ClassLoadTreeView.tableCatalogList.CATALOGLIST.ToString()].Columns.Add(ClassLoadTreeView.tableCatalogList.Type.ToString());
                }

				return ds;
			}
			catch(Exception ee)
			{
				throw ee;
			}
		}

		private static string getLastNodeID()
		{
			string file=Contants.APP_FILE_NAME_CATALOGLIST;
			try
			{
				DataSet ds1 =new DataSet();
				ds1.ReadXml(file);
				// Because max starts at 1, the result is at least 2: ids 1, 3 and 7 give "8", and
				// a table with no rows gives "2".
				int max=1;
				foreach(DataRow r in ds1.Tables[ClassLoadTreeView.tableCatalogList.CATALOGLIST.ToString()].Rows)
				{
					string val=r[ClassLoadTreeView.tableCatalogList.id.ToString()].ToString();
					int ii=int.Parse(val);
					if(ii>max)
					{
						max=ii;
					}
				}
				max ++;
                return max.ToString();
			}
			catch
			{
                // Any failure, such as a missing table or an id that is not a number, falls back
                // to "1".
                return "1";
			}
		}
	}
}

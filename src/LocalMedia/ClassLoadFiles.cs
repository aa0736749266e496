/*
 * Lists the files of one directory into a shared static DataTable, one row per file with full
 * path, size in MB, name, last write time and extension. getAllFilesForFolder resets the table
 * through checkTable, then getDirsFiles fills it using each pattern in Contants.APP_CONFY_FILTRES.
 * The same table instance is returned on every call, so a later call clears rows that a caller may
 * still hold.
 */
using System;
using System.Data;
using System.IO;

namespace BeldeRio.LocalMedia
{
	/// <summary>
	/// reads all vidoes and pictures from all folders 
	/// </summary>
	public class ClassLoadFiles
	{
		public ClassLoadFiles()
		{
		}
		
		/// <summary>
		/// Shared by all calls; its column order must match the positional arrays added in
		/// getDirsFiles.
		/// </summary>
		private static DataTable filesTable=new DataTable();
		/// <summary>
		/// structures the tables if it's necessary
		/// </summary>
		private static void checkTable()
		{
			if(!filesTable.Columns.Contains(tableFilesList.fullPath.ToString()))
			{
				filesTable.Columns.Add(tableFilesList.fullPath.ToString());
			}
			if(!filesTable.Columns.Contains(tableFilesList.FileLenght.ToString()))
			{
				filesTable.Columns.Add(tableFilesList.FileLenght.ToString());
			}
			if(!filesTable.Columns.Contains(tableFilesList.name.ToString()))
			{
				filesTable.Columns.Add(tableFilesList.name.ToString());
			}
			if(!filesTable.Columns.Contains(tableFilesList.Modified.ToString()))
			{
				filesTable.Columns.Add(tableFilesList.Modified.ToString());
			}
			
			
			if(!filesTable.Columns.Contains(tableFilesList.Extension.ToString()))
			{
				filesTable.Columns.Add(tableFilesList.Extension.ToString());
			}
			
			// Clearing the rows here means each result holds only the latest scan.
			filesTable.Rows.Clear();
		}

		/// <summary>
		/// returns datatable
		/// </summary>
		/// <param name="path"></param>
		/// <returns></returns>
		public static DataTable getAllFilesForFolder(string path)
		{
			checkTable();
			if(System.IO.Directory.Exists(path))
			{
				DirectoryInfo root=new DirectoryInfo(path);
				getDirsFiles(root);
			}
			return filesTable;
		}

		/// <summary>
		/// search in one folder 
		/// </summary>
		/// <param name="d"></param>
		private static void getDirsFiles(DirectoryInfo d) 
		{
            // A failure on a pattern silently stops the scan and keeps the rows already added; a
            // failure on a single file skips just that file.
            try
            {
                // Patterns are separated by ';', and a file matching two patterns is added twice.
                string[] values = BeldeRio.XML.Contants.APP_CONFY_FILTRES.Split(';');

                foreach (string c in values)
                {
                    // GetFiles with a pattern searches only this directory, not its subfolders.
                    FileInfo[] Files = d.GetFiles(c);
                    foreach (FileInfo File in Files)
                    {
                        try
                        {
                            string fullPath = File.FullName;
                            string name = File.Name;
                            string fsize = convertMB(File.Length.ToString());
                            string ext = File.Extension;
                            string modified = File.LastWriteTime.ToString();
                            if (name.ToLower() != "thumbs.db")
                            {
                                // The array order fullPath, size, name, modified, ext matches the
                                // columns added in checkTable.
                                filesTable.Rows.Add(new string[] { fullPath, fsize, name, modified, ext });
                            }
                        }
                        catch
                        {
                        }

                    }
                }
            }
            catch
            {
            }
		}

		/// <summary>
		/// converts in MB file lenght
		/// </summary>
		/// <param name="fullSize"></param>
		/// <returns></returns>
		public static string convertMB(string fullSize)
		{
			string size="";
			try
			{
				// Example: "1234567" becomes 1.234567, which is cut to the four characters "1.23",
				// giving "1.23 MB"; text that does not parse returns "".
				decimal dec=decimal.Parse(fullSize);
				dec/=1000000;
				size=dec.ToString();
				if(size.Length>4)
				{
					size=size.Substring(0,4);
				}
				size+=" MB";

				return size;
			}
			catch
			{
				return size;
			}
		}
	}
}

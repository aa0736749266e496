using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using BeldeRio.XML;

namespace BeldeRio.LocalMedia
{

	/// <summary>
	/// support class to load catalogues and treeviews
	/// </summary>
	public class ClassLoadTreeView
	{
		/// <summary>
		/// field constant names from the catalog
		/// </summary>

		public enum tableCatalogList
		{
			CATALOGLIST,
			id,
			parentID,
			name,
			folder,
            Type
		}


		public ClassLoadTreeView()
		{
		}

		public static TreeNode LoadRootFolders()
		{
			try
			{
				TreeNode root =new TreeNode();
				root.Text="Local Media";
				root.Tag="0#";
				root.ImageIndex=5;
				root.SelectedImageIndex=5;
				getCatalogList(root,"0");
				
				return root; 
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// gets a list of all cataloges
		/// </summary>
		/// <param name="fillNode"></param>
		/// <param name="parent"></param>
		public static void getCatalogList(TreeNode fillNode,string parent)
		{
            string file = Contants.APP_FILE_NAME_CATALOGLIST;
			try
			{      
				DataSet ds = new DataSet();
				ds.ReadXml(file);
				
				DataRow[] rows=ds.Tables[tableCatalogList.CATALOGLIST.ToString()].Select(tableCatalogList.parentID.ToString()+"="+parent);
				foreach(DataRow r in rows)
				{
					TreeNode node=new TreeNode();
					node.Text=r[ClassLoadTreeView.tableCatalogList.name.ToString()].ToString();
					node.Tag=r[ClassLoadTreeView.tableCatalogList.id.ToString()].ToString() + "#"+r[ClassLoadTreeView.tableCatalogList.folder.ToString()].ToString();
					string type= r[ClassLoadTreeView.tableCatalogList.Type.ToString()].ToString();
					if(type.Equals("1"))
					{
						node.ImageIndex=0;
						node.SelectedImageIndex=1;
                    }
					else if(type.Equals("3"))
					{
						node.ImageIndex=4;
						node.SelectedImageIndex=4;
					}
					else
					{
						node.ImageIndex=2;
						node.SelectedImageIndex=3;
					}
					
					fillNode.Nodes.Add(node);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// gets the list of all folders for specific path
		/// </summary>
		/// <param name="fillNode"></param>
		/// <param name="path"></param>
		public static void loadAllFolderForPath(TreeNode fillNode,string path)
		{
			if(System.IO.Directory.Exists(path))
			{
				DirectoryInfo root=new DirectoryInfo(path);
				DirectoryInfo[] dirs=root.GetDirectories("*.*");

				foreach(DirectoryInfo d in dirs)
				{
					TreeNode node=new TreeNode();
					node.Text=d.Name;
					node.Tag="-1#" + d.FullName;
					
					node.ImageIndex=6;
					node.SelectedImageIndex=7;
					fillNode.Nodes.Add(node);
				}
			}
		}

		/// <summary>
		/// Method to extract data from the Tag
		/// the tag it's on the form: 
		/// #FolderNameToBeShown;
		/// ID#FolderToBeShownAndSavedInTheCatalog;
		/// FolderToSearchInTheTreeForNewFolders#FolderToBeShownAndSavedInTheCatalog
		/// </summary>
		/// <param name="text"></param>
		public static string getNodeTagData(string text,out string id)
		{
			id="";
			try
			{
				string folder ="";
				int i = text.IndexOf("#");
				if(i>-1) 
				{
					id=text.Substring(0,i);
					folder = text.Substring(i+1,text.Length - (i+1));
				}
				else
				{
					folder=text;
				}
				return folder;
			}
			catch
			{
				return "0";
			}
		}
	}
}

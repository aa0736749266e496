/*
 * Fills a tree node with one child per genre row of the given type from
 * ClassWORKGenre.getGenreByType. It also keeps the favourites node in static fields so
 * AddLinkToFavorites can attach links to it later. LoadInitialData must run first; until then
 * AddLinkToFavorites does nothing.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using BeldeRio.DBF;

namespace BeldeRio.Objects
{
	public class ClassLoadTreeView
	{
		public static string favoritesID = "0";
		public static TreeNode favoritesNode;
		public ClassLoadTreeView()
		{
			
		}

		public static void AddLinkToFavorites(TreeNode myNode)
		{
			if (favoritesNode != null)
			{
				favoritesNode.Nodes.Add(myNode);
			}
		}

		public static TreeNode LoadInitialData(TreeNode fillNode, int type)
		{
			try 
			{
				DataTable dt = ClassWORKGenre.getGenreByType(type);
				foreach(DataRow dr in dt.Rows)
				{
					TreeNode n = new TreeNode();
					string name = dr["NAME"].ToString();
					string code = dr["ID"].ToString();
					string cnn = dr["cnn"].ToString();
					string icon = dr["icon"].ToString()+"";
					// An empty icon column falls back to image 0, while a value that is not a
					// number makes int.Parse throw.
					if (icon.Equals(""))
					{
						icon = "0";
					}

					n.Text = name;
					n.Tag = code;
					n.ImageIndex = int.Parse(icon);
					n.SelectedImageIndex = 0;
					// Any genre whose name contains "Favorites" (case-sensitive) becomes the
					// favourites node, and when several match, the last one wins.
					if(name.IndexOf("Favorites") > -1)
					{
						n.ImageIndex = 2;
						n.SelectedImageIndex = 2;
						n.ForeColor = Color.Navy;
						favoritesID = code;
						favoritesNode = n;
					}
					fillNode.Nodes.Add(n);
				}
				return fillNode;
			} 
			catch (Exception ex) 
			{
				throw ex;
			}
		}
	}
}

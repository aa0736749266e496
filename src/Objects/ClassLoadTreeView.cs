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

		/// <summary>
		/// The player's channel tree: TV by country, genres, Movies, Sports, on demand, games and
		/// favourites. Each branch tag tells FormMainFull which loader fills its nodes.
		/// </summary>
		public static TreeNode LoadInitialData()
		{
			TreeNode root = folder("Channels", "ROOT");

			TreeNode tv = folder("TV", "LOAD:" + XML.Contants.TABLE_TV_NAME);
			foreach (DataRow dr in ClassWORKCountries.getAllCountries().Rows)
			{
				tv.Nodes.Add(folder(dr["NAME"].ToString(), dr["ID"].ToString()));
			}
			root.Nodes.Add(tv);

			TreeNode genres = folder("Genres", "LOAD:GENRE");
			addGenres(genres, (int)GenreType.TvAndRadio);
			root.Nodes.Add(genres);
			root.Nodes.Add(folder("Movies", "LOAD:GENRE:MOVIES"));
			root.Nodes.Add(folder("Sports", "LOAD:GENRE:SPORTS"));

			TreeNode onDemand = folder("On Demand", "LOAD:" + XML.Contants.TABLE_ONDEMAND_NAME);
			addGenres(onDemand, (int)GenreType.OnDemand);
			foreach (TreeNode n in onDemand.Nodes)
			{
				// the music subgenres hang under Free Music, which loads their on-demand channels
				if (n.Text == "Free Music")
				{
					addGenres(n, (int)GenreType.MusicSubgenre);
				}
			}
			root.Nodes.Add(onDemand);
			root.Nodes.Add(folder("Games", "LOAD:GAMES"));

			favoritesNode = folder("Favorites", "FAVORITES");
			favoritesNode.ImageIndex = 2;
			favoritesNode.SelectedImageIndex = 2;
			reloadFavorites();
			root.Nodes.Add(favoritesNode);
			return root;
		}

		public static void reloadFavorites()
		{
			if (favoritesNode == null)
			{
				return;
			}
			favoritesNode.Nodes.Clear();
			foreach (DataRow dr in ClassWORKFavorites.loadFavorites().Rows)
			{
				favoritesNode.Nodes.Add(channel(dr["NAME"].ToString(), "PLAYFAVORITE:" + dr["ID"], 2));
			}
		}

		public static void loadChannelsFromCountry(TreeNode fillNode, int country)
		{
			addChannels(fillNode, ClassWORKChannel.loadChannelsFromCountry(country, (int)ChannelType.tv));
			addChannels(fillNode, ClassWORKChannel.loadChannelsFromCountry(country, (int)ChannelType.radio));
			addChannels(fillNode, ClassWORKChannel.loadChannelsFromCountry(country, (int)ChannelType.Web));
		}

		public static void loadChannelsByGenre(TreeNode fillNode, int genreID)
		{
			addChannels(fillNode, ClassWORKChannel.loadChannelsByGenre(genreID, (int)ChannelType.tv));
			addChannels(fillNode, ClassWORKChannel.loadChannelsByGenre(genreID, (int)ChannelType.radio));
		}

		public static void loadOnDemandChannelsToGenre(TreeNode fillNode, int genreID)
		{
			addChannels(fillNode, ClassWORKChannel.loadChannelsByGenre(genreID, (int)ChannelType.onDeman));
		}

		public static void loadGames(TreeNode fillNode)
		{
			addChannels(fillNode, ClassWORKChannel.loadChannelsByType((int)ChannelType.Game));
		}

		private static void addGenres(TreeNode fillNode, int type)
		{
			foreach (DataRow dr in ClassWORKGenre.getGenreByType(type).Rows)
			{
				string name = dr[DBF_Genre.Name.ToString()].ToString();
				// adult genres stay hidden while the adult block is on
				if (name == "Adult" && XML.Contants.APP_USER_BLOCK_ADULT)
				{
					continue;
				}
				fillNode.Nodes.Add(folder(name, dr[DBF_Genre.ID.ToString()].ToString()));
			}
		}

		/// <summary>
		/// One node per channel row, tagged PLAY:id; the image tells real, web and other channels apart.
		/// </summary>
		private static void addChannels(TreeNode fillNode, DataTable channels)
		{
			foreach (DataRow dr in channels.Rows)
			{
				int image = 0;
				if (channels.Columns.Contains("IS_REAL") && dr["IS_REAL"].ToString() == "1")
				{
					image = 3;
				}
				if (channels.Columns.Contains("IS_WEB") && dr["IS_WEB"].ToString() == "1")
				{
					image = 1;
				}
				fillNode.Nodes.Add(channel(dr["NAME"].ToString(), "PLAY:" + dr["ID"], image));
			}
		}

		private static TreeNode folder(string text, string tag)
		{
			return channel(text, tag, 4);
		}

		private static TreeNode channel(string text, string tag, int image)
		{
			TreeNode n = new TreeNode(text);
			n.Tag = tag;
			n.ImageIndex = image;
			n.SelectedImageIndex = image;
			return n;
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
					string icon = dr["icon"].ToString();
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

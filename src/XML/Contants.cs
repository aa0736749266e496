/*
 * Holds the application's shared state as public static fields: file paths next to the executable,
 * the language index, the machine key values, edition and licence flags, player settings and
 * message texts. ClassMain.Main and loadAllSetting overwrite many of these at start, so the
 * initializers here are only the values in effect before that runs.
 */
using System.Windows.Forms;
using System.Management;

/// <summary>
/// Summary description for Contants.
/// </summary>
namespace BeldeRio.XML
{
	public class Contants
	{
		/// <summary>
		/// Both paths are built once, at type initialization, from Application.StartupPath.
		/// </summary>
		public static string APP_FILE_DBF = Application.StartupPath + @"\System.devp.oll.dllsys";
		public static string APP_FILE_ASX = Application.StartupPath + @"\play.asx";
		public static string APP_FILE_NAME_CATALOGLIST = Application.StartupPath + @"\CatalogList.xml";
		public static string APP_FILE_SAVE_PLAYLIST = Application.StartupPath + @"\PlayLists.xml";
		/// <summary>
		/// Set from the parsed Idioma setting in loadAllSetting.
		/// </summary>
		public static int APP_IDIOMA = 0;

		/// <summary>
		/// APP_MACKEY holds the stored key, APP_MACKEY_CHANGED the current address when it differs
		/// from that key, and APP_MACKEY_INITIZLIZATION the key when it was first created during
		/// this run.
		/// </summary>
		public static string APP_MACKEY = "";
		public static string APP_MACKEY_CHANGED = "";
		public static string APP_MACKEY_INITIZLIZATION = "";

		/// <summary>
		/// Main replaces the version, name, web page, email and registered flag before the settings
		/// are loaded.
		/// </summary>
		public static string APP_VERSION = "8.0.0";
		public static string APP_NAME = "BELDERIO";
		public static string APP_WEBPAGE = "http://www.talridor.com";
		public static string APP_EMAIL = "support@talridor.com";

		public static string APP_USER_NAME = "FREE EDITION";
		public static string APP_USER_KEY = "0000-0000-0000-0000";
		public static bool APP_USER_REGISTRED = false;

		public static bool APP_USER_BLACKLIST = false;
		public static bool APP_APP_EXPIRED = false;
		public static bool APP_APP_MASTER = false;
		public static bool APP_APP_isSateliteTV = false;

		public static bool APP_USER_BLOCK_ADULT= false;
		public static bool APP_USER_SHOWINTRO = true;

		public static string APP_CONFY_FILTRES = "";
		public static bool APP_CONFY_REPEAT = false;
		public static bool APP_CONFY_MUTE = false;

		public static string APP_ONLINE_MEDIAGUIDE = "";
		public static string APP_ONLINE_MEDIAPUBLICIDAD = "";
		public static string APP_ONLINE_MEDIAGUIDE_ADULTFULL = "http://www.rendadex.com/adultfull9.aspx";

		/// <summary>
		/// Read in loadAllSetting from OnStartGoMedia and OpenWebInNewWindows.
		/// </summary>
		public static bool APP_SETTING_ONSTARTGOMEDIA = false;
		public static bool APP_SETTING_ONCLICKINWEBNEWWINDOWS = false;

		/// <summary>
		/// The channel tables whose names tag the player's TV and on-demand tree nodes.
		/// </summary>
		public static string TABLE_TV_NAME = "TV";
		public static string TABLE_ONDEMAND_NAME = "ONDEMAND";


		public static string APP_MESSAGE_NOTAVALIABLE = "Not Avaliable in FREE EDITION, to buy the full version: http://www.talridor.com";
		public static string APP_MESSAGE_ADULTBLOCK = "Adult section Disable";
		public static string APP_MESSAGE_EXPIRED = "BELDERIO EXPIRED, Please buy the FULL-VERSION";


		public Contants()
		{
		}

		/// <summary>
		/// The condition appended to channel queries: outside master mode only channels in the ok
		/// state are listed.
		/// </summary>
		public static string setMasterQuery()
		{
			if (APP_APP_MASTER)
			{
				return "";
			}
			return " AND " + DBF_Channel.FK_State.ToString() + "=" + (int)ChannelState.ok;
		}
	}

}

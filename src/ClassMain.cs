/*
 * Main overwrites the edition fields in Contants, calls loadAllSetting to copy saved settings into
 * Contants, sets the online guide addresses and then runs FormHome. loadAllSetting reads each key
 * through ClassWORKSetting.getSetting with a default value, parses the flags as integers and maps
 * 1 to true and 0 to false. It also keeps the machine's MAC address as a key, saving it on the
 * first run and noting when the current address differs. The enums name the genre types, languages
 * and genre columns.
 */
#region Using directives

using System;
using System.Windows.Forms;
using BeldeRio.DBF;
using BeldeRio.XML;
using BeldeRio.Objects;

#endregion

namespace BeldeRio
{
	public enum GenreType
	{
		OnDemand= 0,
		MusicSubgenre= 1,
		TvAndRadio = 2,
		WebPress = 3,
		Tv = 4,
		Radio = 5,
		Movies = 6,
		Videos = 7,
		Episodes = 8
	}

	public enum DBF_Idioma
	{
		English = 0,
		Spanish = 1,
		Rumania =2
	}
	public enum DBF_Genre
	{
		F_Genre = 0,
		F_Genre_Spanish = 1,
		F_Genre_Rumania = 2,
		ID = 3,
		FK_Type = 4,
		Name =5,
		cnn = 6,
		icon = 7,
		ORDERBY = 8,
		SetStartPage = 9
	}

	/// <summary>
	/// Summary description for ClassMain.
	/// </summary>
	public class ClassMain
	{
		public ClassMain()
		{}

		public static void loadAllSetting()
		{
			//Idioma-sectionSetting
			string sIdioma = ClassWORKSetting.getSetting(setting_keys.Idioma.ToString(), "0");
			// int.Parse throws FormatException when the stored value is not a number, which stops
			// startup.
			XML.Contants.APP_IDIOMA = int.Parse(sIdioma);


			//macKey-sectionSetting
			string macKey = ClassWORKSetting.getSetting(setting_keys.macKey.ToString(), "");
			// A stored key equal to this fixed value is treated as empty, which sends it down the
			// first-run branch below.
			if (macKey.Equals("00030DADCB2100218579B0BB"))
			{
				macKey = "";
			}

			// Reset on every call, so it only reports a key created by this call.
			XML.Contants.APP_MACKEY_INITIZLIZATION = "";
			if (macKey.Equals(""))
			{
				macKey = ClassGetMacAddress.getMacAddress();
				// Colons are removed, so "AA:BB:CC:DD:EE:FF" is saved as "AABBCCDDEEFF".
				macKey = macKey.Replace(":","");
				//guardar
				ClassWORKSetting.saveSetting(setting_keys.macKey.ToString(), macKey);

				XML.Contants.APP_MACKEY_INITIZLIZATION = macKey;
			}
			else
			{
				string macKeyA = ClassGetMacAddress.getMacAddress();
				macKeyA = macKeyA.Replace(":","");
				// The current address is stripped the same way before comparing. APP_MACKEY keeps
				// the stored key, and APP_MACKEY_CHANGED is set here but never cleared.
				if (!macKeyA.Equals(macKey))
				{
					XML.Contants.APP_MACKEY_CHANGED = macKeyA;
				}
			}
			XML.Contants.APP_MACKEY = macKey;



			//userBlockFilterAdult-sectionSetting
			int sUserBlockFilterAdult = int.Parse(ClassWORKSetting.getSetting(setting_keys.BlokledkAdult.ToString(), "0"));
			// Stored values other than 0 or 1 leave the flag at its current value; the same holds
			// for each flag below.
			if (sUserBlockFilterAdult == 1)
			{
				XML.Contants.APP_USER_BLOCK_ADULT = true;
			}
			else if (sUserBlockFilterAdult == 0)
			{
				XML.Contants.APP_USER_BLOCK_ADULT = false;
			}
			
			int sUserShowIntro = int.Parse(ClassWORKSetting.getSetting(setting_keys.DontShowIntro.ToString(), "1"));
			// A stored DontShowIntro of 1 sets APP_USER_SHOWINTRO to true, so the number is read
			// directly as show-intro.
			if (sUserShowIntro == 1)
			{
				XML.Contants.APP_USER_SHOWINTRO = true;
			}
			else if (sUserShowIntro == 0)
			{
				XML.Contants.APP_USER_SHOWINTRO = false;
			}
			// The default is a semicolon-separated list of file patterns.
			XML.Contants.APP_CONFY_FILTRES = ClassWORKSetting.getSetting(setting_keys.Filtres.ToString(), "*.asf;*.wma;*.wmv;*.avi;*.wav;*.mpeg;*.mp3;*.wax;*.wvx;*.mpg;*.jpg");

			int sRepeat = int.Parse(ClassWORKSetting.getSetting(setting_keys.repeat.ToString(), "0"));
			if (sRepeat == 1)
			{
				XML.Contants.APP_CONFY_REPEAT = true;
			}
			else if (sRepeat == 0)
			{
				XML.Contants.APP_CONFY_REPEAT = false;
			}
			
			int sMute = int.Parse(ClassWORKSetting.getSetting(setting_keys.mute.ToString(), "0"));
			if (sMute == 1)
			{
				XML.Contants.APP_CONFY_MUTE = true;
			}
			else if (sMute == 0)
			{
				XML.Contants.APP_CONFY_MUTE = false;
			}
			int sStartGoMedia = int.Parse(ClassWORKSetting.getSetting(setting_keys.OnStartGoMedia.ToString(), "0"));
			if (sStartGoMedia == 1)
			{
				XML.Contants.APP_SETTING_ONSTARTGOMEDIA = true;
			}
			else if (sStartGoMedia == 0)
			{
				XML.Contants.APP_SETTING_ONSTARTGOMEDIA = false;
			}

			int sWebNewWindows = int.Parse(ClassWORKSetting.getSetting(setting_keys.OpenWebInNewWindows.ToString(), "0"));
			if (sWebNewWindows == 1)
			{
				XML.Contants.APP_SETTING_ONCLICKINWEBNEWWINDOWS = true;
			}
			else if (sWebNewWindows == 0)
			{
				XML.Contants.APP_SETTING_ONCLICKINWEBNEWWINDOWS = false;
			}
			int sBlack = int.Parse(ClassWORKSetting.getSetting(setting_keys.BlackList.ToString(), "0"));
			if (sBlack == 1)
			{
				XML.Contants.APP_USER_BLACKLIST = true;
			}
			else if (sBlack == 0)
			{
				XML.Contants.APP_USER_BLACKLIST = false;
			}
        }

        /// <summary>
        /// Clears the stored key so the next loadAllSetting reads the address again, and resets
        /// days used, intro, adult filter and blacklist to their defaults.
        /// </summary>
        private static void doTasks()
        {
            ClassWORKSetting.saveSetting(setting_keys.macKey.ToString(), "");

            ClassWORKSetting.saveSetting(setting_keys.DaysUsed.ToString(), "0");
            ClassWORKSetting.saveSetting(setting_keys.DontShowIntro.ToString(), "1");
            ClassWORKSetting.saveSetting(setting_keys.BlokledkAdult.ToString(), "0");
            ClassWORKSetting.saveSetting(setting_keys.BlackList.ToString(), "0");
        }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment for COM-based features such as the
        /// clipboard and common dialogs.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Contants.APP_VERSION = "9.0.0";
            Contants.APP_NAME = "ONLINE TV";
            Contants.APP_WEBPAGE = "http://www.talridor.com";
            Contants.APP_EMAIL = "support@talridor.com";
            // Because this is set before loadAllSetting, the check below is false and the intro
            // setting read from storage stands.
            Contants.APP_USER_REGISTRED = true;

            /// <summary>
            /// LOAD all the setings for this app.
            /// </summary>
            ClassMain.loadAllSetting();


            Contants.APP_ONLINE_MEDIAGUIDE = "http://www.rendadex.com/home9.aspx";
            Contants.APP_ONLINE_MEDIAPUBLICIDAD = "http://www.rendadex.com/publicidad9.htm";


            if (!Contants.APP_USER_REGISTRED)
            {
                Contants.APP_USER_SHOWINTRO = true;
            }


            // bolFlagInicio is always true here, so FormHome always runs; Application.Run blocks
            // until that form closes.
            bool bolFlagInicio = true;

            if (bolFlagInicio)
            {
                Application.Run(new FormHome());
            }
        }
	}
}

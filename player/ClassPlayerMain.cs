/*
 * The player's start: loads the settings and the guide addresses as ClassMain.Main does and runs
 * FormMainFull. The edition fields keep Contants' own values.
 */
using System;
using System.Windows.Forms;
using BeldeRio.XML;

namespace BeldeRio
{
	public class ClassPlayerMain
	{
		[STAThread]
		static void Main()
		{
			ClassMain.loadAllSetting();

			Contants.APP_ONLINE_MEDIAGUIDE = "http://www.rendadex.com/home9.aspx";
			Contants.APP_ONLINE_MEDIAPUBLICIDAD = "http://www.rendadex.com/publicidad9.htm";

			Application.Run(new FormMainFull());
		}
	}
}

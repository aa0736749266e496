/*
 * Starts outside programs, either a command or link through the system's default handler, or a
 * stream URL in RealPlayer.
 */
using System.Diagnostics;

namespace BeldeRio.XML
{
	/// <summary>
	/// Summary description for ClassProcess.
	/// </summary>
	public class ClassProcessAndFilesTools
	{
		public ClassProcessAndFilesTools()
		{		
		}
		/// <summary>
		/// Start a process in the default url
		/// </summary>
		public static void startProcessURL(string cmd)
		{
			System.Diagnostics.Process.Start(cmd);
		}
		/// <summary>
		/// Start a process in Real Player
		/// </summary>
		public static void startProcessRealPlayer(string url)
		{
			// realplay.exe must be found by the process launcher; the URL is passed as its
			// argument.
			System.Diagnostics.Process.Start("realplay.exe",url);
		}
	}
}

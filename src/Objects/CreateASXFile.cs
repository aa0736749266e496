/*
 * Static helpers that hand a stream link to a player. checkIfLinkIsWMPType decides from the
 * extension or scheme whether a link suits Windows Media Player. user_CreateASXFile wraps a link
 * in a one-entry ASX version 3 playlist and writes it to Contants.APP_FILE_ASX through writeFile.
 * The startProcess methods launch a command or RealPlayer. readVariableFromLink pulls a
 * #name#...#/name# value out of text, and USER_GetURL downloads a page as a string.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Diagnostics;
using BeldeRio.XML;

namespace BeldeRio.Objects
{
	public class CreateASXFile
	{
		public static bool checkIfLinkIsWMPType(string url)
		{
			// The tests are case-sensitive and look only at the very end or start of the whole
			// string, so "clip.WMV" or a link with a query after the extension returns false.
			if (url.EndsWith(".wmv") || url.EndsWith(".mp3") || url.EndsWith(".asf")
				|| url.EndsWith(".asx") ||url.EndsWith(".mpg")
				|| url.StartsWith("mms:") || url.StartsWith("ppp:"))
			{
				return true;
			}
			return false;
		}

		public static string readVariableFromLink(string variable, string data)
		{
			// Example: variable "title" and data "x#title#News#/title#y" give i1 = 1 + 7 = 8 and
			// i2 = 12, so Substring(8, 4) returns "News".
			string openTag = "#"+variable+"#";
			string closeTag = "#/"+variable+"#";
			int i1 = data.IndexOf(openTag);
			if (i1 > -1)
			{
				i1 = i1 + openTag.Length;
			}
			else
			{
				return "";
			}
			// A missing closing tag, or one before the opening tag, returns "" as well.
			int i2 = data.IndexOf(closeTag);
			if (i2 < i1)
			{
				return "";
			}
			return data.Substring(i1,i2 - i1);
		}

		public CreateASXFile()
		{
			
		}

		public static string USER_GetURL(string url)
		{
			try
			{
				string sp = "";
				using (System.Net.WebClient wc = new System.Net.WebClient())
				using (System.IO.StreamReader sr = new System.IO.StreamReader(wc.OpenRead(url)))
				{
					sp = sr.ReadToEnd();
				}
				
				return sp;
			}
			catch
			{
				// On any failure no page content is returned.
				return "";
			}
		}

		#region files

		public static string ReadFile(string FileName)
		{
			//Read the contents
			System.IO.StreamReader _myStreamReader;
			// OpenText reads as UTF-8 and throws if the file does not exist.
			_myStreamReader = System.IO.File.OpenText(FileName);
			string contents = _myStreamReader.ReadToEnd();
			//Close the file
			_myStreamReader.Close();
			return contents;
		}

		public static void writeFile(string str, string FileName)
		{
			try
			{
			   System.IO.FileStream stre;
				// Truncate empties an existing file, so the seek to the end below lands at
				// position 0 and the new text replaces the old content entirely.
				if(System.IO.File.Exists(FileName)) 
				{
					stre = new System.IO.FileStream(FileName, System.IO.FileMode.Truncate, System.IO.FileAccess.Write);
				}
				else 
				{
				  stre= new System.IO.FileStream(FileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
				}
				System.IO.StreamWriter m_streamWriter = new System.IO.StreamWriter(stre); 
				m_streamWriter.BaseStream.Seek(0, System.IO.SeekOrigin.End);
				m_streamWriter.Write(str);
				m_streamWriter.Flush();
				stre.Close();
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		#endregion
		
		#region Create ASX

		public static void user_CreateASXFile(string urlBase)
		{
			try
			{
				// s holds a double quote used to wrap attribute values, and urlBase is inserted
				// with its XML special characters escaped.
				string s = "\"";
				string data = "";
				data = data + "<ASX version=" + s + "3" + s + ">" + Environment.NewLine;

				//<ENTRY>
				data = data + "	<ENTRY>" + Environment.NewLine;

				//<ref></ref>
				data = data + "		<ref href=" +s+ System.Security.SecurityElement.Escape(urlBase) +s+ " />" + Environment.NewLine;

				//</ENTRY>
				data = data + "	</ENTRY>" + Environment.NewLine;
				data = data + "</ASX>" + Environment.NewLine;
				// Every call overwrites the same play.asx, so only the most recent link is kept.
				writeFile(data, Contants.APP_FILE_ASX);
			}
			catch(Exception ex)
			{
				throw ex; 
			}
		}

		#endregion
		public static void startProcessURL(string cmd)
		{
			// Process.Start with one string lets the shell open it with its associated handler, so
			// it accepts a web address as well as a program path.
			System.Diagnostics.Process.Start(cmd);
		}
		public static void startProcessRealPlayer(string url)
		{
			// Process.Start throws Win32Exception when Windows cannot find realplay.exe.
			Process.Start("realplay.exe",url);
		}
	}
}

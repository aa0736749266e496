/*
 * Downloads a page as text and pulls out the content values of its keywords and description meta
 * tags, lowercased. The title output is always empty, and a failed download yields an empty page,
 * so all results are then empty.
 */
using System;
using System.IO;
using System.Net;

namespace BeldeRio.Objects
{
	/// <summary>
	/// reads the keywords and the description of a web page
	/// </summary>
	public class ClassReadURLInfo
	{
		public ClassReadURLInfo()
		{
		}

		private static string USER_GetURL(string url)
		{
			try
			{
				string cr = "";
                using (WebClient wc = new WebClient())
                using (StreamReader srx = new StreamReader(wc.OpenRead(url)))
                {
                    cr = srx.ReadToEnd();
                }
                return cr;
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// read the optional key words
		/// </summary>
		/// <param name="url"></param>
		/// <param name="des"></param>
		public static string USER_GetKeyWords(string url,out string des,out string title)
		{
			des="";
			title="";
			string list="";

			try
			{
				string cr = USER_GetURL(url);
	            string nl = System.Environment.NewLine;
	            char[] nls = nl.ToCharArray();
	            // Splitting on each newline character separately leaves empty entries between CR
	            // and LF; these match nothing.
	            string[] rows = cr.Split(nls);
				foreach(string r in rows)
				{
					if(r.ToLower().IndexOf("keywords")>-1 && r.ToLower().IndexOf("meta name")>-1)
					{
						// A later keywords line replaces an earlier one, while all description
						// lines are joined with spaces.
						list=r;
					}
					if(r.ToLower().IndexOf("description")>-1 && r.ToLower().IndexOf("meta name")>-1)
					{
						des=des+" "+r;
					}
				}
				list=list.ToLower();
				des=des.ToLower();
					
				
				string separator="\"";
				string metaContent="content=";
				// Takes the text between the first quote after content= and the next quote, e.g.
				// content="news,tv" gives news,tv.
				int p=list.IndexOf(metaContent);
				if(p>-1)
				{
					p=list.IndexOf(separator,p);
				}
				if(p>-1)
				{
					list=list.Substring(p+1,list.Length-p-1);
					p=list.IndexOf(separator);
					if(p>-1)
					{
						list=list.Substring(0,p);
					}
				}

				p=des.IndexOf(metaContent);
				if(p>-1)
				{
					p=des.IndexOf(separator,p);
				}
				if(p>-1)
				{
					des=des.Substring(p+1,des.Length-p-1);
					p=des.IndexOf(separator);
					if(p>-1)
					{
						des=des.Substring(0,p);
					}
				}
			}
			catch
			{
				des="";
				title="";
				list="";
			}
			
			return list;
		}
	}
}

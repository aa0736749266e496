/*
 * Fills a ClassChannelEntity with a channel's name, summary, picture link and web link from a
 * stream info file. readXmlFileInfo parses the source as XML, takes the first row of the first
 * table, and pulls tagged fields out of its Abstract text with readTag. If that parse fails for
 * any reason, it falls back to readASXDirectly, which downloads the text and scans it line by
 * line.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Xml;
using BeldeRio.Objects;
using System.Windows.Forms;

namespace BeldeRio.XML
{	
	/// <summary>
	/// Summary description for ClassReadXMLStreamingInfo.
	/// </summary>
	public class ClassReadXMLStreamingInfo
	{
		public ClassReadXMLStreamingInfo()
		{
		}
		/// <summary>
		/// return tag data
		/// </summary>
		private static string readTag(string tag,string data)
		{
			string val="";
			try
			{
				// Returns the text between #tag# and #/tag#, e.g. for tag resume and data
				// a#resume#Hi#/resume#, p1 is 9 and p2 is 11, giving Hi; a missing marker makes
				// Substring throw and the result stays empty.
				string s_tag="#"+tag+"#";
				string e_tag="#/"+tag+"#";
				int p1=data.IndexOf(s_tag)+s_tag.Length;
				int p2=data.IndexOf(e_tag);
				val=data.Substring(p1,p2-p1);
				return val;
			}
			catch{return val;}
		}

		/// <summary>
		/// Return information taken from the file xml
		/// </summary>
		public static ClassChannelEntity readXmlFileInfo(string urlInfo)
		{
			ClassChannelEntity entity=new ClassChannelEntity();
			try
			{			
				DataSet ds=new DataSet();
				XmlReaderSettings settings=new XmlReaderSettings();
				// DTD processing is ignored and no resolver is set, so no DTD or external entity
				// is fetched while reading.
				settings.DtdProcessing=DtdProcessing.Ignore;
				settings.XmlResolver=null;
				using(XmlReader xr=XmlReader.Create(urlInfo,settings))
				{
					ds.ReadXml(xr);
				}
				if(ds.Tables[0].Rows.Count>0)
				{			
					if(ds.Tables[0].Columns.Contains("title"))
					{
						entity.Name=ds.Tables[0].Rows[0]["title"].ToString();
					}
					if(ds.Tables[0].Columns.Contains("Abstract"))
					{
						string resumeData=ds.Tables[0].Rows[0]["Abstract"].ToString();
						// Line breaks, which the XML reader has made single line feeds, are removed
						// first so tagged values come back on one line.
						resumeData=resumeData.Replace("\n","");
						// Each tag is read only when both of its markers are present; otherwise
						// that entity field keeps its default.
						if(resumeData.IndexOf("#resume#")>-1&&resumeData.IndexOf("#/resume#")>-1)
						{
							entity.resume=readTag("resume",resumeData);
						}
						if(resumeData.IndexOf("#urlPicture#")>-1&&resumeData.IndexOf("#/urlPicture#")>-1)
						{
							entity.urlPicture=readTag("urlPicture",resumeData);
						}
						if(resumeData.IndexOf("#UrlWeb#")>-1&&resumeData.IndexOf("#/UrlWeb#")>-1)
						{
							entity.UrlWeb=readTag("UrlWeb",resumeData);
						}
					}				
				}
				return entity;
			}
			catch
			{
				//read diractry
				return readASXDirectly(urlInfo);
			}
		}
			
		/// <summary>
		/// Read direcly the file ASX
		/// </summary>
		private static ClassChannelEntity readASXDirectly(string url)
		{
			ClassChannelEntity entity=new ClassChannelEntity();
			try
			{
				using(System.Net.WebClient wc=new WebClient())
				using(StreamReader sr=new StreamReader(wc.OpenRead(url)))
				{
					string str;
					int cont=0;
					while((str=sr.ReadLine())!=null)
					{							
						cont++;
						// Only the first 25 lines are scanned, and the entity is returned with
						// whatever was found by then.
						if(cont>25)
						{
							return entity;
						}						
						// The tags are stripped but the rest of the line is kept, leading spaces
						// included; a later matching line overwrites an earlier one, and the author
						// line fills resume.
						if(str.IndexOf("<title>")>-1)
						{
							str=str.Replace("<title>","");
							str=str.Replace("</title>","");
							entity.Name=str;
						}
						if(str.IndexOf("<author>")>-1)
						{
							str=str.Replace("<author>","");
							str=str.Replace("</author>","");
							entity.resume=str;
						}
						if(str.IndexOf("#urlPicture#")>-1)
						{
							str=str.Replace("#urlPicture#","");
							str=str.Replace("#/urlPicture#","");
							entity.urlPicture=str;
						}
					}
					// the stream and the web client are closed when the block is left, early or not
					return entity;
				}
			}
			catch
			{
				return entity;
			}
		}
	}
}

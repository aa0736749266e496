using System;
using System.IO;

namespace BeldeRio.LocalMedia
{
	/// <summary>
	/// support class to work with files and folders
	/// </summary>
	public class ClassFilesTools
	{
		public static string APP_FILES_EXTENSIONS_PICTURES=".jpg;.png;.gif;.bmp;.ico";
        public static string APP_FILES_WMF_EXTENSIONS = ".avi;.wmv;.mp3;.asx;.asf;.mpg;.wma";

		public ClassFilesTools()
		{
		}

        /// <summary>
        /// reads the picture url from the streaming info of the given url
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static string calculateInfoPictureUrl(string url)
        {
            try
            {
                BeldeRio.Objects.ClassChannelEntity chanel = new BeldeRio.Objects.ClassChannelEntity();
                if (url.LastIndexOf("/") > -1)
                {
                    chanel = BeldeRio.XML.ClassReadXMLStreamingInfo.readXmlFileInfo(url);
                }
                return chanel.urlPicture;
            }
            catch
            {
                return "";
            }
        }
   
        /// <summary>
        /// attempt to read the information from the XML file, which also 
        /// shows the thumbnail for the image
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static BeldeRio.Objects.ClassChannelEntity calculateInfoUrl(string url)
        {
            BeldeRio.Objects.ClassChannelEntity chanel = new BeldeRio.Objects.ClassChannelEntity(); 

            try
            {
                chanel = BeldeRio.XML.ClassReadXMLStreamingInfo.readXmlFileInfo(url);
                if (chanel.urlPlay.Equals(""))
                {
                    chanel.urlPlay = url;                    
                }

                if (chanel.Name.Equals(""))
                {
                    chanel.Name = ClassFilesTools.separateFileName(url);                    
                }

                return chanel;
            }
            catch {
                return chanel;
            }
        }

        /// <summary>
        /// returns only the name of the file
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string separateFileName(string fileName)
        {
            string url_name="";
            if (fileName.LastIndexOf("/") > -1)
            {
                url_name = fileName.Substring(fileName.LastIndexOf("/") + 1, fileName.Length - fileName.LastIndexOf("/") - 1);
            }

            url_name = url_name.Replace(".asx", "");

            return url_name;
        }

		/// <summary>
		/// reads the info about a file
		/// </summary>
		/// <param name="fileName"></param>
		/// <param name="name"></param>
		/// <param name="ext"></param>
		public static void getFileInfo(string fileName,out string name,out string ext)
		{
			name="";
			ext="";
			try
			{
				FileInfo info=new FileInfo(fileName);
				if(info.Exists)
				{
					name=info.Name;
					ext=info.Extension;
				}
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// checks if the provided filename exists
		/// 
		/// </summary>
		/// <param name="fileName"></param>
		/// <returns></returns>
		public static bool fileExists( string fileName)
		{
			if(File.Exists(fileName))
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// checks if the parameter is a picture based on defined file Extensions
		/// </summary>
		/// <param name="fileName"></param>
		/// <returns></returns>
		public static bool isAPicture(string fileName)
		{
			bool br=false;
			fileName=fileName.ToLower();

			FileInfo info=new FileInfo(fileName);
			if((";"+APP_FILES_EXTENSIONS_PICTURES+";").IndexOf(";"+info.Extension.ToLower()+";")>-1)
			{
				br=true;
			}
			
			return br;
		}

        public static bool isAWindowsMediaFile(string fileName)
        {
            bool br = false;
            fileName = fileName.ToLower();

            FileInfo info = new FileInfo(fileName);
            if ((";" + APP_FILES_WMF_EXTENSIONS + ";").IndexOf(";" + info.Extension.ToLower() + ";") > -1)
            {
                br = true;
            }

            return br;
        }

        public static void createFile(string FileName)
        {
            string content = "<?xml version='1.0' standalone='yes'?><NewDataSet></NewDataSet>";                
            if (!System.IO.File.Exists(FileName))
            {
                System.IO.FileStream fs = new System.IO.FileStream(FileName, System.IO.FileMode.CreateNew, System.IO.FileAccess.ReadWrite);
                System.IO.StreamWriter fsWrite = new System.IO.StreamWriter(fs);
                fsWrite.BaseStream.Seek(0, System.IO.SeekOrigin.End);
                fsWrite.Write(content);
                fsWrite.Flush();
                fs.Close();


            }
        }

	}
}

/*
 * Moves channel data between the local database and XML channel lists. _createFiles exports every
 * channel of one type to an XML file with its play URL encrypted. UpdateFromWEB_TV reads such a
 * list from the web, decrypts the play URL, and inserts or updates local channels whose online
 * version is newer. Both sides name XML elements by the DBF_Channel members, so renaming a member
 * changes the file format and the SQL table name at once. createChanelListForTalridor separately
 * writes an HTML table of channel names per country to a text file.
 */
using System;

using System.Windows.Forms;
using System.Data;
using System.Xml;

namespace BeldeRio.XML
{
    public class UpdateDataFromWeb
    {
        /// <summary>
        /// Online lists read by UpdateFromWEB_TV, one per channel type; the local paths below are
        /// built from the application's startup folder and serve as export targets.
        /// </summary>
        private static String APP_ONLINE_FILE_NAME_RADIO = "http://www.channels.example/BeldeRioRadio5.xml";
        private static String APP_ONLINE_FILE_NAME_TV = "http://www.channels.example/BeldeRioTV5.xml";
        private static String APP_ONLINE_FILE_NAME_ONDEMAND = "http://www.channels.example/BeldeRioOndemand5.xml";
        private static String APP_ONLINE_FILE_NAME_GAMES = "http://www.channels.example/BeldeRioGames5.xml";
        private static String APP_ONLINE_FILE_NAME_WEBS = "http://www.channels.example/BeldeRioWebs5.xml";

        private static String APP_LOCAL_FILE_NAME_RADIO = Application.StartupPath + "\\BeldeRioRadio5.xml";
        private static String APP_LOCAL_FILE_NAME_TV = Application.StartupPath + "\\BeldeRioTV5.xml";
        private static String APP_LOCAL_FILE_NAME_ONDEMAND = Application.StartupPath + "\\BeldeRioOndemand5.xml";
        private static String APP_LOCAL_FILE_NAME_GAMES = Application.StartupPath + "\\BeldeRioGames5.xml";
        private static String APP_LOCAL_FILE_NAME_WEBS = Application.StartupPath + "\\BeldeRioWebs5.xml";

        /// <summary>
        /// Builds one HTML table with a bold header row per country, followed by three rows that
        /// list the TV, radio and Web channels of that country, and writes the whole markup once at
        /// the end.
        /// </summary>
        public static void createChanelListForTalridor()
        {             
            DataTable dtCountry = DBF.ClassWORKCountries.getAllCountries();
                        
            string StrFiles = "<table border='1' cellpadding='0' cellspacing='0' style='border-collapse: collapse' bordercolor='#111111' width='100%' id='AutoNumber1'>";
            StrFiles += "";


            foreach (DataRow dr in dtCountry.Rows)
            {
                String countryName = dr["NAME"].ToString();
                // Int32.Parse throws FormatException on a non-integer ID, and with no catch here
                // the whole export stops before anything is written.
                Int32 IDCountry = Int32.Parse(dr["ID"].ToString());

                StrFiles += "<tr>" + Environment.NewLine;                
                StrFiles += "\t<td width='100%' colspan='2'>" + Environment.NewLine;
                StrFiles += "\t<font color='#000080' face='Trebuchet MS' size='2'><b>" + countryName + "</b></font></td>" + Environment.NewLine;
                StrFiles += "</tr>" + Environment.NewLine;
                DataTable dtChannels = DBF.ClassWORKChannel.loadChannelsFromCountry (IDCountry,(int)ChannelType.tv);

                String stationName = "";
                foreach (DataRow drC in dtChannels.Rows)
                {
                    String stationNameTemp = drC["NAME"].ToString();
                    // The first name is added without a separator and later ones get a leading
                    // comma, so names A, B and C give "A,B,C"; a country with no channels of a
                    // type still gets its row, with an empty cell.
                    stationName += (stationName == "" ? "" : ",") + stationNameTemp;
                }
                StrFiles += "<tr>" + Environment.NewLine;
                StrFiles += "    <td width='9%'><b><font color='#800000' face='Trebuchet MS' size='2'>TV:</font></b></td>" + Environment.NewLine;
                StrFiles += "    <td width='91%'><font face='Trebuchet MS' size='2'><b>" + stationName + "</b></font></td>" + Environment.NewLine;
                StrFiles += "</tr>" + Environment.NewLine;
                
                dtChannels = DBF.ClassWORKChannel.loadChannelsFromCountry(IDCountry, (int)ChannelType.radio);

                stationName = "";
                foreach (DataRow drC in dtChannels.Rows)
                {
                    String stationNameTemp = drC["NAME"].ToString();
                    stationName += (stationName == "" ? "" : ",") + stationNameTemp;
                }
                StrFiles += "<tr>" + Environment.NewLine;
                StrFiles += "    <td width='9%'><b><font color='#800000' face='Trebuchet MS' size='2'>RADIO:</font></b></td>" + Environment.NewLine;
                StrFiles += "    <td width='91%'><font face='Trebuchet MS' size='2'><b>" + stationName + "</b></font></td>" + Environment.NewLine;
                StrFiles += "</tr>" + Environment.NewLine;
                                
                // Web-type channels are listed under the NEW PAPERS label in the output.
                dtChannels = DBF.ClassWORKChannel.loadChannelsFromCountry(IDCountry, (int)ChannelType.Web);

                stationName = "";
                foreach (DataRow drC in dtChannels.Rows)
                {
                    String stationNameTemp = drC["NAME"].ToString();
                    stationName += (stationName == "" ? "" : ",") + stationNameTemp;
                }
                StrFiles += "<tr>" + Environment.NewLine;
                StrFiles += "    <td width='9%'><b><font color='#800000' face='Trebuchet MS' size='2'>NEW PAPERS:</font></b></td>" + Environment.NewLine;
                StrFiles += "    <td width='91%'><font face='Trebuchet MS' size='2'><b>" + stationName + "</b></font></td>" + Environment.NewLine;
                StrFiles += "</tr>" + Environment.NewLine;
            }

            StrFiles += "</table>";

            // The table reaches writeFile in one call, so an exception earlier in the loop means
            // no file is written.
            Objects.CreateASXFile.writeFile(StrFiles, "clit.txt");
        }


        

        /// <summary>
        /// Exports the TV type to the local TV file; the other local paths are not used here.
        /// </summary>
        public static void createFiles()
        {
            _createFiles(APP_LOCAL_FILE_NAME_TV, (int)ChannelType.tv);
        }

        /// <summary>
        /// The columns mirror the element names that UpdateFromWEB_TV looks up, so a file written
        /// here can be read back there.
        /// </summary>
        private static void _createFiles (String localFile , int type)
        {
            DataSet myData = new DataSet();
            // The table is named TV whatever the type, so every exported row element is TV; the
            // importer reads Tables[0] by position, not by this name.
            myData.Tables.Add("TV");

            // Column order sets the element order inside each row, while the importer looks
            // columns up by name, so the order does not matter for reading.
            myData.Tables[0].Columns.Add(DBF_Channel.FK_Country.ToString());
            myData.Tables[0].Columns.Add(DBF_Channel.FK_Genre.ToString());
            myData.Tables[0].Columns.Add(DBF_Channel.FK_State.ToString());
            myData.Tables[0].Columns.Add(DBF_Channel.FK_Type.ToString());
            myData.Tables[0].Columns.Add(DBF_Channel.ID.ToString());
            myData.Tables[0].Columns.Add(DBF_Channel.Name.ToString());
            myData.Tables[0].Columns.Add(DBF_Channel.resume.ToString());
            myData.Tables[0].Columns.Add(DBF_Channel.urlPlay.ToString());
            myData.Tables[0].Columns.Add(DBF_Channel.UrlSchedule.ToString());
            myData.Tables[0].Columns.Add(DBF_Channel.UrlWeb.ToString());
            myData.Tables[0].Columns.Add(DBF_Channel.Ver.ToString());

            DataTable dtCanales = DBF.ClassWORKChannel.loadChannelsByType(type);


            foreach (DataRow dr in dtCanales.Rows)
            {
                // The listing supplies only the ID, and each channel is reloaded in full through
                // getChannel.
                Objects.ClassChannelEntity ce = DBF.ClassWORKChannel.getChannel(int.Parse(dr["ID"].ToString()));                
                
                DataRow drO = myData.Tables[0].NewRow();
                drO[DBF_Channel.FK_Country.ToString()] = ce.FK_Country;
                drO[DBF_Channel.FK_Genre.ToString()] = ce.FK_Genre;
                drO[DBF_Channel.FK_State.ToString()] = ce.FK_State;
                drO[DBF_Channel.FK_Type.ToString()] = ce.FK_Type;
                drO[DBF_Channel.ID.ToString()] = ce.id;
                drO[DBF_Channel.Name.ToString()] = ce.Name;
                drO[DBF_Channel.resume.ToString()] = ce.resume;
                // The play URL is the only field encrypted; the importer passes it through
                // Decrypt, and all other fields stay plain text.
                String urlPlayEncrypted = Cryptography.CryptionXML.Encrypt(ce.urlPlay);
                drO[DBF_Channel.urlPlay.ToString()] = urlPlayEncrypted;
                drO[DBF_Channel.UrlSchedule.ToString()] = ce.UrlSchedule;
                drO[DBF_Channel.UrlWeb.ToString()] = ce.UrlWeb;
                drO[DBF_Channel.Ver.ToString()] = ce.Ver;

                myData.Tables[0].Rows.Add(drO);
            }
            
            // WriteXml with a path writes the data without an inline schema.
            myData.WriteXml(localFile);
        }

        /// <summary>
        /// Returns the number of rows in the online list, not the number inserted or updated; those
        /// two counts appear only in lblNew and lblUpdate.
        /// </summary>
        public static int UpdateFromWEB_TV(Int32 type, Label lblCount, Label lblNew, Label lblUpdate, ProgressBar pgb, Boolean force)
        {
            Int32 TOTAL = 0;
            try
            {
                String localFileSource = "";

                // type picks which online list is read.
                if (type == (int)ChannelType.tv) { localFileSource = APP_ONLINE_FILE_NAME_TV;}                    
                if (type == (int)ChannelType.radio) { localFileSource = APP_ONLINE_FILE_NAME_RADIO;}
                if (type == (int)ChannelType.onDeman) { localFileSource = APP_ONLINE_FILE_NAME_ONDEMAND;}
                if (type == (int)ChannelType.Web) { localFileSource = APP_ONLINE_FILE_NAME_WEBS;}
                if (type == (int)ChannelType.Game) { localFileSource = APP_ONLINE_FILE_NAME_GAMES; }

                DataSet myData = new DataSet();
                XmlReaderSettings settings = new XmlReaderSettings();
                // With DTD processing prohibited and no resolver, the reader loads no DTD or
                // external entity that the downloaded document refers to.
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(localFileSource, settings))
                {
                    myData.ReadXml(reader);
                }

                // Select with no filter returns every row of the first table, and that count
                // becomes the progress bar maximum.
                DataRow[] drXML = myData.Tables[0].Select();
                TOTAL = drXML.Length;

                int i = 0;

                int NEW = 0;
                int UPDATE = 0;
                
                pgb.Minimum = 0;
                pgb.Maximum = TOTAL;

                // With force, every local channel of this type is deleted first, so any listed
                // channel for which getChannel then reports id 0 goes through the insert path.
                if (force)
                {
                    // For example, a type of 2 gives "DELETE FROM G_CHANNEL WHERE FK_Type=2".
                    String orderSql = "DELETE FROM " + DBF_Channel.G_CHANNEL.ToString() + " WHERE " + DBF_Channel.FK_Type.ToString() + "=" + type ;

                    DBF.ClassOpenDBF.USER_RunDirectQuery(orderSql);
                }
                
                foreach (DataRow drO in drXML)
                {
                    Boolean existeEnDB = false;
                    Boolean isNew = false;
                    int versionOnline = 0;
                    // A missing or non-numeric Ver leaves versionOnline at 0, so such a row can
                    // still be inserted as new but updates an existing channel only if its local
                    // Ver is below zero.
                    try
                    {
                        versionOnline = int.Parse(drO[DBF_Channel.Ver.ToString()].ToString());
                    }
                    catch { }
                    // The ID parse is outside the inner try, so a bad ID ends the loop through the
                    // outer catch, and rows saved before it stay saved.
                    int ID = int.Parse(drO[DBF_Channel.ID.ToString()].ToString());
                    Objects.ClassChannelEntity ce = DBF.ClassWORKChannel.getChannel(ID);
                    // getChannel returning id 0 is taken to mean the channel is absent; the id is
                    // then set from the XML so the new row keeps the online ID.
                    if (ce.id == 0)
                    {
                        isNew = true;
                        ce.id = int.Parse(drO[DBF_Channel.ID.ToString()].ToString());
                        NEW++;
                    }
                    else if (versionOnline > ce.Ver)
                    {
                        existeEnDB = true;
                        UPDATE++;
                    }
                      
                    if (existeEnDB || isNew)
                    {
                        // Every field is overwritten from the XML, and these parses are unguarded,
                        // so a missing or non-numeric foreign key throws.
                        ce.FK_Country = int.Parse(drO[DBF_Channel.FK_Country.ToString()].ToString());
                        ce.FK_Genre = int.Parse(drO[DBF_Channel.FK_Genre.ToString()].ToString());
                        ce.FK_State = int.Parse(drO[DBF_Channel.FK_State.ToString()].ToString());
                        ce.FK_Type = int.Parse(drO[DBF_Channel.FK_Type.ToString()].ToString());
                        ce.Ver = versionOnline;

                        ce.Name = drO[DBF_Channel.Name.ToString()].ToString();
                        String urlPlayEncrypted = drO[DBF_Channel.urlPlay.ToString()].ToString();
                        String urlPlay = Cryptography.CryptionXML.Decrypt(urlPlayEncrypted);
                        ce.urlPlay = urlPlay ;
                        ce.UrlSchedule = drO[DBF_Channel.UrlSchedule.ToString()].ToString();
                        ce.UrlWeb = drO[DBF_Channel.UrlWeb.ToString()].ToString();
                        ce.resume = drO[DBF_Channel.resume.ToString()].ToString();

                        // isNew is passed so saveToDBF can tell a channel to insert from one to
                        // update.
                        DBF.ClassWORKChannel.saveToDBF(ce, isNew);
                    }
                    // i counts every row, skipped ones too, so the bar reaches Maximum exactly on
                    // the last row.
                    i++;
                    
                    // Refresh repaints each label right away, so the counts change while this loop
                    // still runs on the calling thread.
                    pgb.Value = i;
                    lblCount.Text = TOTAL.ToString() + " : " + i.ToString();
                    lblCount.Refresh();
                    lblNew.Text = NEW.ToString();
                    lblNew.Refresh();
                    lblUpdate.Text = UPDATE.ToString();
                    lblUpdate.Refresh();
                }                
            }
            catch (Exception e)
            {
                // Every failure, including download, parse and database errors, reaches the
                // caller.
                throw (e);
            }

            // TOTAL is set before the loop, so it reflects the whole list even when many rows are
            // skipped.
            return TOTAL;
        }              
        
    }
}

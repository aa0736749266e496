/*
 * Reads and writes channel records through ClassOpenDBF, turning rows into flat DataTables for
 * lists or into ClassChannelEntity objects for editing. Every query goes through loadDataSet,
 * which replaces the shared static dsCateg. Each public method then reads or edits that DataSet
 * and hands the same dsCateg to ClassOpenDBF.SaveDataset, so a write must come after the load of
 * the rows it changes, with no other load in between. Play URLs are stored encrypted: readers call
 * CryptionXML.Decrypt and writers call Encrypt. New ids come from getLastID, which is one more
 * than the highest stored id.
 */
using System;
using System.Data;
using System.Collections;
using BeldeRio.XML;

namespace BeldeRio.DBF
{
    public class ClassWORKChannel
    {
        public ClassWORKChannel()
        {
        }

        /// <summary>
        /// Result of the latest loadDataSet call in this class. Every method overwrites it, so its
        /// rows are valid only until the next load by any method here.
        /// </summary>
        static DataSet dsCateg=new DataSet();
        /// <summary>
        /// Lists the channels of one type and one country. Each row has ID, NAME and STATE as
        /// strings, plus the IS_REAL and IS_WEB flags, each "0" or "1".
        /// </summary>
        public static DataTable loadChannelsFromCountry(int country,int type)
        {
            // Contants.setMasterQuery() is appended after the type and country conditions. Rows
            // are ordered by the column that DBF_Genre.Name names.
            string query="SELECT * FROM " + DBF_Channel.G_CHANNEL.ToString()+ " WHERE "+ DBF_Channel.FK_Type.ToString()+ "="+ type + " AND "+ DBF_Channel.FK_Country.ToString()+ "="+ country + Contants.setMasterQuery()
                + " ORDER BY "+ DBF_Genre.Name;
            loadDataSet(query);

            DataTable dt=new DataTable();
            dt.Columns.Add("ID");
            dt.Columns.Add("NAME");
            dt.Columns.Add("IS_REAL");
            dt.Columns.Add("IS_WEB");
            dt.Columns.Add("STATE");
            DataRow dr;

            
            // Rows.Add is the last step, so if any earlier step throws (a missing column, or a
            // failed decrypt), the empty catch drops only that row and the loop goes on.
            foreach( DataRow rw in dsCateg.Tables[0].Rows  )
            {
                try
                {
                dr=dt.NewRow();
                dr["ID"]= rw[ DBF_Channel.ID.ToString() ].ToString();
                dr["NAME"]= rw[ DBF_Channel.Name.ToString() ].ToString();   
                dr["STATE"]= rw[ DBF_Channel.FK_State.ToString() ].ToString(); 

                // The default is "0", and the suffix test on the decrypted play URL can raise it
                // to "1".
                dr["IS_REAL"]= "0";
               string dec= Cryptography.CryptionXML.Decrypt (rw[DBF_Channel.urlPlay.ToString()].ToString()) ;
			   // For example, "x.rm" is flagged by its last 2 characters and "x.ram" by its last 3;
			   // a shorter or empty address is simply not flagged.
			   if(dec.EndsWith ("rm") || dec.EndsWith ("ram")) 
                    dr["IS_REAL"]= "1"; 

                // Set to "1" only when resume is not DBNull and contains "IN SITE" with that exact
                // case. For example, "Live IN SITE" gives "1" and "in site" gives "0".
                dr["IS_WEB"]= "0"; 
                if ( rw[ DBF_Channel.resume.ToString()] != System.DBNull.Value )
                    if(rw[ DBF_Channel.resume.ToString()].ToString().IndexOf ("IN SITE") > -1 )
                    dr["IS_WEB"]= "1"; 

                
                dt.Rows.Add(dr);
                }
                catch
                {}
            }
            return dt;
        }
     
        /// <summary>
        /// Matches the genre's name as text inside resume rather than by the FK_Genre column. The
        /// output has the same columns as loadChannelsFromCountry, in a different order.
        /// </summary>
        public static DataTable loadChannelsByGenre(int genreID,int type)
        {
            string genreName=ClassWORKGenre.getGenreName(genreID);
            // Doubling quotes keeps the name inside the SQL literal, so O'Neil becomes O''Neil. A
            // null name is concatenated as empty, giving LIKE '%%', which matches any non-null
            // resume.
            if (genreName != null)
                genreName = genreName.Replace("'","''");
            string query="SELECT * FROM " + DBF_Channel.G_CHANNEL.ToString()
                + " WHERE "+ DBF_Channel.FK_Type.ToString() + "="+ type + " AND "+ DBF_Channel.resume.ToString() + " LIKE '%"+ genreName +"%'" + Contants.setMasterQuery()
                + " ORDER BY "+ DBF_Genre.Name;
            loadDataSet(query);

            DataTable dt=new DataTable();
            dt.Columns.Add("ID");
            dt.Columns.Add("NAME");
            dt.Columns.Add("IS_REAL");
            dt.Columns.Add("STATE");
			dt.Columns.Add("IS_WEB");
            DataRow dr;


            // As above, a row whose copy throws is left out and the loop continues.
            foreach( DataRow rw in dsCateg.Tables[0].Rows  )
            {
                try
                {
                dr=dt.NewRow();
                dr["ID"]= rw[ DBF_Channel.ID.ToString() ].ToString();
                dr["NAME"]= rw[ DBF_Channel.Name.ToString() ].ToString();      
                dr["STATE"]= rw[ DBF_Channel.FK_State.ToString() ].ToString();    								

                dr["IS_REAL"]= "0";
                string dec= Cryptography.CryptionXML.Decrypt (rw[DBF_Channel.urlPlay.ToString()].ToString()) ;
                
                // Same suffix test as in loadChannelsFromCountry.
                if(dec.EndsWith ("rm") || dec.EndsWith ("ram")) 
                    dr["IS_REAL"]= "1"; 
                dr["IS_WEB"]= "0"; 
                if ( rw[ DBF_Channel.resume.ToString()] != System.DBNull.Value )
                    if(rw[ DBF_Channel.resume.ToString()].ToString().IndexOf ("IN SITE") > -1 )
                    dr["IS_WEB"]= "1"; 

                dt.Rows.Add(dr);
                
                }
                catch
                {}
            }
            return dt;
        }

        /// <summary>
        /// Lists every channel of one type with only ID, NAME and STATE, so no URL is decrypted
        /// here.
        /// </summary>
        public static DataTable loadChannelsByType(int type)
        {
            
            string query="SELECT * FROM " + DBF_Channel.G_CHANNEL.ToString()
                + " WHERE "+ DBF_Channel.FK_Type.ToString() + "="+ type + Contants.setMasterQuery()
                + " ORDER BY "+ DBF_Genre.Name;
            loadDataSet(query);

            DataTable dt=new DataTable();
            dt.Columns.Add("ID");
            dt.Columns.Add("NAME");
            dt.Columns.Add("STATE");
            DataRow dr;
            

            foreach( DataRow rw in dsCateg.Tables[0].Rows  )
            {
                try
                {
                dr=dt.NewRow();
                dr["ID"]= rw[ DBF_Channel.ID.ToString() ].ToString();
                dr["NAME"]= rw[ DBF_Channel.Name.ToString() ].ToString();                
                dr["STATE"]= rw[ DBF_Channel.FK_State.ToString() ].ToString();                
                
                dt.Rows.Add(dr);
                }
                catch
                {}
            }
            return dt;
        }
        
        /// <summary>
        /// Returns a filled entity for the given id. If no row matches, id is set to 0 as the
        /// not-found signal and the other fields keep their defaults.
        /// </summary>
        public static Objects.ClassChannelEntity getChannel(int id)
        {      
            Objects.ClassChannelEntity chh=new Objects.ClassChannelEntity ();
            
            string query="SELECT * FROM " + DBF_Channel.G_CHANNEL.ToString()
                + " WHERE "+ DBF_Channel.ID.ToString() + "="+ id ;
            loadDataSet(query);

            if ( dsCateg.Tables[0].Rows.Count > 0)
            {
                DataRow r=dsCateg.Tables[0].Rows[0];
                
                chh.id=id;
                // An empty or DBNull value turns into "" and int.Parse throws. Nothing here
                // catches it, so the exception reaches the caller.
                chh.FK_Country=int.Parse (r[DBF_Channel.FK_Country.ToString()].ToString().Trim());
                chh.FK_Genre=int.Parse (r[DBF_Channel.FK_Genre.ToString()].ToString().Trim());
                chh.FK_State=int.Parse (r[DBF_Channel.FK_State.ToString()].ToString().Trim());
                chh.FK_Type=int.Parse (r[DBF_Channel.FK_Type.ToString()].ToString().Trim());
                
                chh.Ver=int.Parse (r[DBF_Channel.Ver.ToString()].ToString().Trim());
                chh.Name=r[DBF_Channel.Name.ToString()].ToString().Trim();
                chh.resume=r[DBF_Channel.resume.ToString()].ToString().Trim();

                // Decrypt here mirrors the Encrypt in saveToDBF and saveArrayTVToCountry.
                chh.urlPlay=Cryptography.CryptionXML.Decrypt (r[DBF_Channel.urlPlay.ToString()].ToString().Trim());
                chh.UrlSchedule=r[DBF_Channel.UrlSchedule.ToString()].ToString().Trim();
                chh.UrlWeb=r[DBF_Channel.UrlWeb.ToString()].ToString().Trim();
                
            }
            else
            {
                chh.id=0;
            }
            return chh;

        }

        /// <summary>
        /// Obtiene el siguiente ID correspondiente a la Tabla de canales utilizada
        /// Debe de usarse solo para anadir un nuevo canal a la tabla
        /// </summary>
        /// <returns></returns>
        private static decimal getLastID()
        {
            // Returns 1 for an empty table. Otherwise it returns the highest id plus one, so a
            // highest id of 41 gives 42.
            decimal ret=1;
            string query="SELECT * FROM " + DBF_Channel.G_CHANNEL.ToString()+ " ORDER BY "+ DBF_Channel.ID.ToString() + " DESC";
            // Uses its own DataSet instead of loadDataSet, so callers that have already loaded
            // dsCateg and added rows to it keep those pending changes.
            DataSet dsTemp=ClassOpenDBF.GetDataSetFromMDB (query);
            if (dsTemp.Tables[0].Rows.Count >0)
            {
                // The id is read through the column name from DBF_Genre.ID.
                ret=decimal.Parse ( dsTemp.Tables[0].Rows[0][DBF_Genre.ID.ToString()].ToString());
                ret++;
            }
            return ret;

        }

        /// <summary>
        /// Inserts a channel when isNew is true, otherwise overwrites the stored row with the same
        /// id. The play URL is encrypted before it is stored.
        /// </summary>
        public static void saveToDBF(BeldeRio.Objects.ClassChannelEntity myChh,bool isNew)
        {
            try
            {
                DataRow dr=null;
                if (isNew)
                {
                    // No row has ID -1, so this loads an empty table that still has the channel
                    // schema, and NewRow gets the right columns.
                    string query="SELECT * FROM " + DBF_Channel.G_CHANNEL.ToString()
                        + " WHERE "+ DBF_Channel.ID.ToString() + "= -1" ;
                    loadDataSet(query);
            
                    dr=dsCateg.Tables[0].NewRow();
                }
                else
                {
                    string query="SELECT * FROM " + DBF_Channel.G_CHANNEL.ToString()
                        + " WHERE "+ DBF_Channel.ID.ToString() + "="+ myChh.id ;
                    loadDataSet(query);
                    if ( dsCateg.Tables[0].Rows.Count > 0)
                    {
                        dr=dsCateg.Tables[0].Rows[0];
                    }
                }
                // An id is generated only for a new entity whose id is below 1. A positive id
                // supplied for a new entity is stored as given.
                if (isNew && myChh.id < 1 )
                {
                    myChh.id=getLastID();
                }
                
                dr [DBF_Channel.ID.ToString()]=myChh.id;
                dr [DBF_Channel.FK_Country.ToString()]=myChh.FK_Country;
                dr [DBF_Channel.FK_Genre.ToString()]=myChh.FK_Genre;
                
                dr [DBF_Channel.FK_State.ToString()]=myChh.FK_State;
                dr [DBF_Channel.FK_Type.ToString()]=myChh.FK_Type;
                dr [DBF_Channel.Ver.ToString()]=myChh.Ver;
                dr [DBF_Channel.Name.ToString()]=myChh.Name;
                dr [DBF_Channel.resume.ToString()]=myChh.resume;
                dr [DBF_Channel.urlPlay.ToString()]= Cryptography.CryptionXML.Encrypt (myChh.urlPlay);
               dr [DBF_Channel.UrlSchedule.ToString()]=myChh.UrlSchedule;
               dr [DBF_Channel.UrlWeb.ToString()]=myChh.UrlWeb;

               // An existing row already belongs to the table and only needs its edited values. A
               // new row must be added before the save.
               if (isNew)
               {
                    dsCateg.Tables[0].Rows.Add (dr);
               }
                ClassOpenDBF.SaveDataset (dsCateg);
                
            }
            catch(Exception ec)
            {
                throw ec;
            }
        }

        /// <summary>
        /// Marks the matching row deleted and saves it. If no row matches, it throws "Not
        /// Founded!", and the catch passes that on to the caller.
        /// </summary>
        public static void deleteChannels(int id)
        {
            try
            {
                 string query="SELECT * FROM " + DBF_Channel.G_CHANNEL.ToString() 
                    + " WHERE "+ DBF_Channel.ID.ToString() + "="+  id ;
                loadDataSet(query);
            
                if ( dsCateg.Tables[0].Rows.Count > 0)
                {
                    dsCateg.Tables[0].Rows[0].Delete ();
                    ClassOpenDBF.SaveDataset (dsCateg);
                }
                else
                {
                    throw ( new Exception ("Not Founded!"));
                }
            }
            catch( Exception ec)
            {
                throw ec;
            }
        }

        /// <summary>
        /// Searches channels whose FK_State is 0. A row matches when its name or resume contains
        /// searchText, ignoring case through ToLower. An empty searchText matches every row,
        /// because IndexOf("") is 0.
        /// </summary>
        public static DataTable searchChannels(string searchText)
        {
            string query="SELECT * FROM " + DBF_Channel.G_CHANNEL.ToString()+ " WHERE  "+ DBF_Channel.FK_State.ToString() +"= 0";
            loadDataSet(query);

            DataTable dtResult=new DataTable();
            dtResult.Columns.Add(DBF_Channel.ID.ToString());
            dtResult.Columns.Add(DBF_Channel.Name.ToString());
            dtResult.Columns.Add(DBF_Channel.FK_Type.ToString());
            dtResult.Columns.Add(DBF_Channel.UrlSchedule.ToString());
            string name,resume;
            bool flag;
            DataRow dr;
            int country;
            string country_name;
            
            foreach (DataRow rw in dsCateg.Tables[0].Rows)
            {
                name=rw[DBF_Channel.Name.ToString()].ToString ();
                resume=rw[DBF_Channel.resume.ToString()].ToString ();
                
                flag=false;
                if (name.ToLower().IndexOf ( searchText.ToLower() ) > -1  ||
                    resume.ToLower().IndexOf ( searchText.ToLower() ) > -1    )
                {
                    flag=true;
                }
                    
                if (flag)
                {
                    dr=dtResult.NewRow ();

                    // int.Parse throws on an empty country value. There is no catch, so one bad
                    // row ends the whole search.
                    country=int.Parse( rw[DBF_Channel.FK_Country.ToString()].ToString ());
                    // getCountryName replaces only ClassWORKCountries' own static DataSet, so the
                    // loop over this class's dsCateg is not disturbed.
                    country_name=ClassWORKCountries.getCountryName ( country);
                    dr[DBF_Channel.ID.ToString()]=rw[DBF_Channel.ID.ToString()].ToString ();
                    // The country name is appended in parentheses with no space. For example,
                    // "News" in a country named "Spain" becomes "News(Spain)".
                    dr[DBF_Channel.Name.ToString() ]= name + "(" + country_name + ")" ;
                    dr[DBF_Channel.FK_Type.ToString()]=rw[DBF_Channel.FK_Type.ToString()].ToString ();
                    dr[DBF_Channel.UrlSchedule.ToString()]=rw[DBF_Channel.UrlSchedule.ToString()].ToString ();
                    dtResult.Rows.Add(dr);
                }
            }
            return dtResult;
        }

        
        /// <summary>
        /// These run the query and replace dsCateg.
        /// </summary>
        private static void loadDataSet(string query)
        {
            _loadDataSet(query);
        }
        
        /// <summary>
        /// Loads the whole channel table with no filter or ordering.
        /// </summary>
        private static void loadDataSet()
        {
            string query="SELECT * FROM " + DBF_Channel.G_CHANNEL.ToString();
            _loadDataSet(query);
        }
                
        private static void _loadDataSet(string query)
        {
            dsCateg=ClassOpenDBF.GetDataSetFromMDB (query);
        }
        

        /// <summary>
        /// Returns the id of the first channel of the given type whose name matches exactly, or 0
        /// when none does. Quotes are doubled so the name stays inside the SQL literal.
        /// </summary>
        public static int getChannelIdFromName(string name,int type)
        {
            name = name.Replace("'","''");
            string query="SELECT * FROM " + DBF_Channel.G_CHANNEL.ToString()
                + " WHERE "+ DBF_Channel.FK_Type.ToString() + "="+ type + " AND "+ DBF_Channel.Name.ToString() + " = '"+ name  + "'";
            loadDataSet(query);
            
            int id=0;
            if ( dsCateg.Tables[0].Rows.Count > 0)
            {
                id=int.Parse( dsCateg.Tables[0].Rows[0][DBF_Channel.ID.ToString()].ToString() );
                return id;
            }
            return id;
        }

        /// <summary>
        /// Rewrites a country's TV channels from the list by position. Existing rows, in the order
        /// the query returns them, take list entries in turn. Rows left over get state revied, and
        /// list entries left over become new rows. For example, 5 rows and 3 entries overwrite rows
        /// 1 to 3 and mark rows 4 and 5 revied. With 7 entries, all 5 rows are overwritten and 2
        /// rows are added.
        /// </summary>
        public static void saveArrayTVToCountry(ArrayList myArray,string country)
        {
            int type=(int)ChannelType.tv;
            // country is a string that is parsed here for the query. The same string is stored
            // unchanged into FK_Country further down.
            string query="SELECT * FROM " + DBF_Channel.G_CHANNEL.ToString()+ " WHERE  "+ DBF_Channel.FK_Country.ToString() +" = "+ int.Parse(country) + " AND "+ DBF_Channel.FK_Type.ToString() +" = "+ type;
            loadDataSet(query);

            // cont is the position of the next unused list entry. It carries over from the update
            // loop to the insert loop.
            int cont=0;
            string name;
            int Ver;
            Objects.ClassChannelEntity chh;
            foreach (DataRow rw in dsCateg.Tables[0].Rows)
            {
                name=rw[DBF_Channel.Name.ToString()].ToString ();
                // Every existing row's Ver goes up by one, whether the row is overwritten or
                // marked revied.
                Ver=int.Parse (rw[DBF_Channel.Ver.ToString()].ToString());
                Ver++;
                rw[DBF_Channel.Ver.ToString()]=Ver.ToString();
                if ( cont < myArray.Count)
                {
                    chh=(Objects.ClassChannelEntity) myArray[cont];
                    cont++;
                    rw[DBF_Channel.FK_State.ToString() ]=(int)ChannelState.ok;
                    rw[DBF_Channel.Name.ToString()]=chh.Name;
                    rw[DBF_Channel.resume.ToString()]=chh.resume;
                    rw[DBF_Channel.urlPlay.ToString()]=Cryptography.CryptionXML.Encrypt ( chh.urlPlay );
                    rw[DBF_Channel.FK_Genre.ToString()]=chh.FK_Genre ;
                    rw[DBF_Channel.FK_Country.ToString()]=country ;
                    rw[DBF_Channel.UrlWeb.ToString()]=chh.UrlWeb;
                }
                else
                {
                    rw[DBF_Channel.FK_State.ToString() ]=(int)ChannelState.revied;
                }
            }
            
            // List entries beyond the existing rows become new rows, numbered on from the last id
            // in the database.
            if ( cont < myArray.Count)
            {
                // getLastID is read once before any row is added, and nextID++ numbers the rows
                // from there. If the highest id is 41, the new rows get 42, 43 and so on.
                decimal nextID=getLastID();
                for(;cont<myArray.Count;cont++)
                {
                    chh=(Objects.ClassChannelEntity) myArray[cont];
                    DataRow rw=dsCateg.Tables[0].NewRow ();
                    rw[DBF_Channel.ID.ToString()]=nextID++;
                    rw[DBF_Channel.FK_State.ToString() ]=(int)ChannelState.ok;
                    rw[DBF_Channel.FK_Genre.ToString()]=chh.FK_Genre ;
                    rw[DBF_Channel.FK_Country.ToString()]=country ;
                    rw[DBF_Channel.FK_Type.ToString()]=type ;    
                    // New rows start at version "0".
                    rw[DBF_Channel.Ver.ToString()]="0" ;    
                    rw[DBF_Channel.Name.ToString()]=chh.Name;
                    rw[DBF_Channel.resume.ToString()]=chh.resume;
                    rw[DBF_Channel.urlPlay.ToString()]=Cryptography.CryptionXML.Encrypt ( chh.urlPlay );
                    rw[DBF_Channel.UrlWeb.ToString()]=chh.UrlWeb;
                    dsCateg.Tables[0].Rows.Add (rw);
                }
                    
            }
            // Updates, revied marks and inserts are all written in this single save.
            ClassOpenDBF.SaveDataset (dsCateg);
            
        }
        

    }
}

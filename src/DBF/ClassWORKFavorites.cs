/*
 * Keeps favorite channels in the favorites table, with the same columns and URL encryption as the
 * channel table. Each load replaces the static dsCateg, and saves and deletes hand that same
 * DataSet to ClassOpenDBF.SaveDataset. saveToDBF loads the whole table and finds the row with
 * DataTable.Select. getChannel and deleteChannels query a single id. Unlike the channel version,
 * getChannel throws when the id is missing instead of returning id 0.
 */
using System;
using System.Data;

namespace BeldeRio.DBF
{
	public class ClassWORKFavorites
	{
		public ClassWORKFavorites()
		{
		}

        /// <summary>
        /// Inserts a favorite when isNew is true, otherwise overwrites the row whose ID matches
        /// myChh.id.
        /// </summary>
        public static void saveToDBF(BeldeRio.Objects.ClassChannelEntity myChh,bool isNew)
        {
            try
            {
                loadDataSet ();
                DataRow dr=null;
                if (isNew)
                {
                    dr=dsCateg.Tables[0].NewRow();
                }
                else
                {
                    // The ID is compared with a quoted literal inside the Select filter
                    // expression.
                    DataRow[] rows=dsCateg.Tables[0].Select (DBF_Channel.ID.ToString() + "='"+ myChh.id + "'");
                    if (rows.Length > 0)
                    {
                        dr=rows[0];
                    }
                }
                // The ID column is not assigned here.
                dr [DBF_Channel.FK_Country.ToString()]=myChh.FK_Country;
                dr [DBF_Channel.FK_Genre.ToString()]=myChh.FK_Genre;
                
                dr [DBF_Channel.FK_State.ToString()]=myChh.FK_State;
                dr [DBF_Channel.FK_Type.ToString()]=myChh.FK_Type;
                dr [DBF_Channel.Ver.ToString()]=myChh.Ver;
                dr [DBF_Channel.Name.ToString()]=myChh.Name;
                dr [DBF_Channel.resume.ToString()]=myChh.resume;
                dr [DBF_Channel.urlPlay.ToString()]=Cryptography.CryptionXML.Encrypt (myChh.urlPlay);
                dr [DBF_Channel.UrlSchedule.ToString()]=myChh.UrlSchedule;
                dr [DBF_Channel.UrlWeb.ToString()]=myChh.UrlWeb;

               // An existing row is already in the table, so only a new row needs to be added
               // before the save.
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
        /// Returns the stored favorite with its play URL decrypted, and throws "Not Found!" when no
        /// row has this id.
        /// </summary>
        public static  Objects.ClassChannelEntity getChannel(int id)
        {      
            Objects.ClassChannelEntity chh=new Objects.ClassChannelEntity ();
            
            string query="SELECT * FROM " + DBF_Channel.G_FAVORITES.ToString () + " WHERE "+ DBF_Channel.ID.ToString() + "="+ id ;
          _loadDataSet(query);

            if ( dsCateg.Tables[0].Rows.Count > 0)
            {
                DataRow r=dsCateg.Tables[0].Rows[0];
                
                chh.id=id;
                // int.Parse throws on an empty or DBNull value, and that exception reaches the
                // caller.
                chh.FK_Country=int.Parse (r[DBF_Channel.FK_Country.ToString()].ToString().Trim());
                chh.FK_Genre=int.Parse (r[DBF_Channel.FK_Genre.ToString()].ToString().Trim());
                chh.FK_State=int.Parse (r[DBF_Channel.FK_State.ToString()].ToString().Trim());
                chh.FK_Type=int.Parse (r[DBF_Channel.FK_Type.ToString()].ToString().Trim());
                
                chh.Ver=int.Parse (r[DBF_Channel.Ver.ToString()].ToString().Trim());
                chh.Name=r[DBF_Channel.Name.ToString()].ToString().Trim();
                chh.resume=r[DBF_Channel.resume.ToString()].ToString().Trim();

                chh.urlPlay=Cryptography.CryptionXML.Decrypt (r[DBF_Channel.urlPlay.ToString()].ToString().Trim());
                chh.UrlSchedule=r[DBF_Channel.UrlSchedule.ToString()].ToString().Trim();
                chh.UrlWeb=r[DBF_Channel.UrlWeb.ToString()].ToString().Trim();
                return chh;

            }
            else
            {
                throw (new Exception ("Not Found!"));
            }

        }

        
        /// <summary>
        /// Marks the matching favorite deleted and saves it. If no row matches, it throws "Not
        /// Founded!", which the catch passes on.
        /// </summary>
        public static void deleteChannels(int id)
        {
            try
            {
                 string query="SELECT * FROM " + DBF_Channel.G_FAVORITES.ToString()  + " WHERE "+ DBF_Channel.ID.ToString() + "="+  id ;
                _loadDataSet(query);
            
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
		/// Shared by every method here and replaced by each load.
		/// </summary>
		static private DataSet dsCateg=new DataSet ();

		/// <summary>
		/// Lists all favorites with ID, NAME and TYPE as strings, in the order the unsorted query
		/// returns them. The values are read through the DBF_Genre column names.
		/// </summary>
		public static DataTable loadFavorites()
		{
			loadDataSet();
			
			DataTable dt=new DataTable ();
			
			dt.Columns.Add("ID");
			dt.Columns.Add("NAME");
			dt.Columns.Add("TYPE");
			DataRow dr;

			foreach(DataRow rw in dsCateg.Tables[0].Rows)
			{
				dr=dt.NewRow ();
				dr["ID"]=rw[DBF_Genre.ID.ToString()].ToString();                
				dr["NAME"]=rw[DBF_Genre.Name.ToString()].ToString();
			    dr["TYPE"]=rw[DBF_Genre.FK_Type.ToString()].ToString();
				dt.Rows.Add (dr);
			}
			return dt;
		}

        /// <summary>
        /// Loads the whole favorites table with no filter.
        /// </summary>
        private static void loadDataSet()
        {
            string query="SELECT * FROM " + DBF_Channel.G_FAVORITES.ToString ();
             _loadDataSet(query);
        }
                
        private static void _loadDataSet(string query)
        {
            dsCateg=ClassOpenDBF.GetDataSetFromMDB (query);
        }


		
	}
}

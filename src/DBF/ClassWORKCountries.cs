/*
 * Lists, adds and looks up countries. Every method first reloads the whole country table, ordered
 * by name, into the static dsCateg and then works on it in memory, using DataTable.Select for
 * lookups.
 */
using System;
using System.Data;

namespace BeldeRio.DBF
{
	public class ClassWORKCountries
	{
		public ClassWORKCountries()
		{
		}
		static public DataTable getAllCountries()
		{
			loadDataSet();
			DataTable dt=new DataTable ();
			dt.Columns.Add("ID");
			dt.Columns.Add("NAME");
			DataRow dr;
			foreach(DataRow rw in dsCateg.Tables[0].Rows)
			{
				dr=dt.NewRow ();
				// ID and NAME are read through the column names from DBF_Genre.
				dr["ID"]=rw[DBF_Genre.ID.ToString()].ToString();                
				dr["NAME"]=rw[DBF_Genre.Name.ToString()].ToString();
			    dt.Rows.Add (dr);
			}
			return dt;
		}
		
		public static void NewCountry(string name)
		{
			loadDataSet();
			// Only the name is set here, and the ID column is left unset.
			DataRow rw=dsCateg.Tables[0].NewRow();
			rw[DBF_Countries.Name.ToString()]=name;
			dsCateg.Tables[0].Rows.Add (rw);
			ClassOpenDBF.SaveDataset (dsCateg);
		}

		public static int getCountryID(string name)
		{
			loadDataSet ();
			int ret=0;
			if (name != null)
				name = name.Replace("'","''");
			// Quotes are doubled so the name stays inside the Select filter literal. When nothing
			// matches, the method returns 0.
			DataRow[] rws=dsCateg.Tables[0].Select (DBF_Countries.Name.ToString () + "='" + name + "'");
			if (rws.Length > 0 )
			{
				ret= int.Parse(  rws[0][DBF_Countries.ID.ToString() ].ToString () );
			}
			return ret;
		}
		
		public static string getCountryName(int id)
		{
			loadDataSet ();
			// Returns "" when no country has this id.
			string ret="";
			DataRow[] rws=dsCateg.Tables[0].Select (DBF_Countries.ID.ToString () + "=" + id);
			if (rws.Length > 0 )
			{
				ret= rws[0][DBF_Countries.Name.ToString() ].ToString();
			}
			return ret;
		}

		
		private static DataSet dsCateg=new DataSet ();
		private static void loadDataSet()
		{
			string query="SELECT * FROM " + DBF_Countries.F_Countries.ToString () + " ORDER BY " + DBF_Countries.Name.ToString ();
			dsCateg=ClassOpenDBF.GetDataSetFromMDB (query);
		}


		

	}
}

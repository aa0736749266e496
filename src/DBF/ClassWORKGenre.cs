/*
 * Reads and edits genre rows, whose table name is swapped for a Spanish or Romanian variant
 * according to Contants.APP_IDIOMA. Every query passes through _loadDataSet, which replaces the
 * shared dsCateg with a freshly filled DataSet. Readers then take dsCateg.Tables[0]. Writers edit
 * rows in that same DataSet and hand it to ClassOpenDBF.SaveDataset, so each write must follow the
 * load that produced its rows. ReviewDatabase rewrites query-string codes in every stored link.
 */
using System;
using System.Windows.Forms;
using System.Data;

using BeldeRio.XML;

namespace BeldeRio.DBF
{
    public class ClassWORKGenre
    {
        /// <summary>
        /// Holds only the result of the most recent load; every method reloads it before use.
        /// </summary>
        private static DataSet dsCateg = new DataSet();
        public ClassWORKGenre() { }

        /// <summary>
        /// Type 0 sorts by the ORDERBY column, and any other type sorts by Name; for example, type
        /// 3 gives "WHERE FK_Type=3 ORDER BY Name".
        /// </summary>
        public static DataTable getGenreByType(int type)
        {
            String sql = "SELECT * FROM " + DBF_Genre.F_Genre.ToString() + " WHERE " + DBF_Genre.FK_Type.ToString() + "=" + type;

            if (!type.ToString().Equals("0"))
            {
                    sql = sql + " ORDER BY Name" ;
            }
            else
            {
                    sql = sql + " ORDER BY ORDERBY";
            }

            loadDataSet(sql);
            return dsCateg.Tables[0];
        }

        /// <summary>
        /// The id of the first genre of that type whose name appears in the text, ignoring case;
        /// 0 when none does.
        /// </summary>
        public static int CalculateGenreByTypeAndDes(string text, int type)
        {
            // Rows are tested in getGenreByType's sort order, so the first match in that order
            // wins; a row with an empty name matches any text, because IndexOf of an empty string
            // returns 0.
            string lowerText = text.ToLower();
            foreach (DataRow dr in getGenreByType(type).Rows)
            {
                if (lowerText.IndexOf(dr[DBF_Genre.Name.ToString()].ToString().ToLower()) > -1)
                {
                    return int.Parse(dr[DBF_Genre.ID.ToString()].ToString());
                }
            }
            return 0;
        }

        /// <summary>
        /// int.Parse throws FormatException for non-numeric id, so only integer text reaches the
        /// SQL. Returns false when no row has that id.
        /// </summary>
        public static bool ChangeParent(string id, string newParent)
        {
            try
            {
                String sql = "SELECT * FROM " + DBF_Genre.F_Genre.ToString() + " WHERE " + DBF_Genre.ID.ToString() + "=" + int.Parse(id);
                _loadDataSet(sql);
                if (dsCateg.Tables[0].Rows.Count > 0)
                {
                    dsCateg.Tables[0].Rows[0][DBF_Genre.FK_Type.ToString()] = newParent;
                    ClassOpenDBF.SaveDataset(dsCateg);
                    return true;
                }
                return false;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public static int getGenreID(string name, int type)
        {
            // Doubling apostrophes keeps names such as Rock 'n' Roll inside the literal as 'Rock
            // ''n'' Roll'; a null name is searched as an empty one.
            String sql = "SELECT * FROM " + DBF_Genre.F_Genre.ToString() + " WHERE " + DBF_Genre.FK_Type.ToString() + "=" + type + " AND " + DBF_Genre.Name.ToString() + "='" + (name ?? "").Replace("'", "''") + "' ORDER BY " + DBF_Genre.Name.ToString();

            loadDataSet(sql);
            int r = 0;
            if (dsCateg.Tables[0].Rows.Count > 0)
            {
                r = int.Parse(dsCateg.Tables[0].Rows[0][DBF_Genre.ID.ToString()].ToString());
            }
            else
            {
                r = 0;
            }
            return r;
        }

        /// <summary>
        /// saveToDBF calls this right after an insert to report the new row's id, taking the
        /// highest ID in the table.
        /// </summary>
        public static int getLastID()
        {
            String sql = "SELECT TOP 1 * FROM " + DBF_Genre.F_Genre.ToString() + " ORDER BY ID DESC";

            loadDataSet(sql);
            int r = 0;
            if (dsCateg.Tables[0].Rows.Count > 0)
            {
                r = int.Parse(dsCateg.Tables[0].Rows[0][DBF_Genre.ID.ToString()].ToString());
            }
            else
            {
                r = 0;
            }
            return r;
        }

        /// <summary>
        /// Loads the whole table so that both new and existing rows sit in dsCateg.Tables[0] when
        /// it is saved.
        /// </summary>
        public static int saveToDBF(int id, string name, string url, string icon, string parent, int block, bool isNew)
        {
            try
            {
                loadDataSet();
                DataRow row = null;
                if (isNew)
                {
                    row = dsCateg.Tables[0].NewRow();
                    // New rows get ORDERBY set to 500 plus the parent; parent "3" gives "503". A
                    // non-integer parent makes int.Parse throw.
                    int pos = 500 + int.Parse(parent);
                    row[DBF_Genre.ORDERBY.ToString()] = pos.ToString();
                }
                else
                {
                    DataRow[] dr = dsCateg.Tables[0].Select(DBF_Genre.ID.ToString() + "='" + id + "'");
                    // When no row has that id, row stays null and the first assignment below
                    // throws NullReferenceException.
                    if (dr.Length > 0)
                    {
                        row = dr[0];
                    }
                }
                row[DBF_Genre.Name.ToString()] = name;
                row[DBF_Genre.cnn.ToString()] = url;
                row[DBF_Genre.FK_Type.ToString()] = parent;
                row[DBF_Genre.icon.ToString()] = icon;
                // The block flag is stored in SetStartPage; getGenreBlockState treats only 1 as
                // blocked.
                row[DBF_Genre.SetStartPage.ToString()] = block.ToString();
                if (isNew)
                {
                    // Existing rows are edited in place, so only new rows are added to the table.
                    dsCateg.Tables[0].Rows.Add(row);
                }
                ClassOpenDBF.SaveDataset(dsCateg);
                if (isNew)
                {
                    id = getLastID();
                }
                return id;
            }
            catch (Exception err)
            {               
                throw err;
            }
        }

        public static void deleteDBF(string id)
        {
            try
            {
                String sql = "SELECT * FROM " + DBF_Genre.F_Genre.ToString() + " WHERE " + DBF_Genre.ID.ToString() + "=" + int.Parse(id);

                loadDataSet(sql);
                // Rows[0] throws IndexOutOfRangeException when the id is absent. Delete only marks
                // the row, and SaveDataset then issues the DELETE.
                dsCateg.Tables[0].Rows[0].Delete();
                ClassOpenDBF.SaveDataset(dsCateg);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public static string getGenreName(int id)
        {
            loadDataSet();
            string r = "";
            // Filters the full in-memory table; returns "" when no row has the id.
            DataRow[] dr = dsCateg.Tables[0].Select(DBF_Genre.ID.ToString() + "=" + id);
            if (dr.Length > 0)
            {
                r = dr[0][DBF_Genre.Name.ToString()].ToString() + "";
            }

            return r;
        }

        public static bool getGenreBlockState(int id)
        {
            loadDataSet();
            bool r = false;
            DataRow[] dr = dsCateg.Tables[0].Select(DBF_Genre.ID.ToString() + "=" + id);
            if (dr.Length > 0)
            {
                int bloq = 0;
                // A null or non-1 value leaves the result false; only a stored 1 returns true.
                if (dr[0][DBF_Genre.SetStartPage.ToString()] != System.DBNull.Value)
                {
                        bloq= int.Parse(dr[0][DBF_Genre.SetStartPage.ToString()].ToString());
                }
                if (bloq == 1)
                {
                    r=true;
                }
            }

            return r;
        }

        public static string getGenreLink(int id)
        {
            loadDataSet();
            string r = "";
            DataRow[] dr = dsCateg.Tables[0].Select(DBF_Genre.ID.ToString() + "=" + id);
            if (dr.Length > 0)
            {
                r = dr[0][DBF_Genre.cnn.ToString()].ToString();
            }

            return r;
        }

        /// <summary>
        /// Without a match, the outputs keep their defaults: an empty name, link and parentID, icon
        /// "0" and block 0. The returned value is the same as name. id is placed in the filter text
        /// unquoted, so it must be numeric text.
        /// </summary>
        public static string getAllDataGenre(string id, out string name, out string link, out string icon, out string parentID, out int block)
        {
            loadDataSet();
            name = "";
            link = "";
            parentID = "";
            icon = "0";
            block = 0;

            DataRow[] dr = dsCateg.Tables[0].Select(DBF_Genre.ID.ToString() + "=" + id);
            if (dr.Length > 0)
            {
                name = dr[0][DBF_Genre.Name.ToString()].ToString();
                link = dr[0][DBF_Genre.cnn.ToString()].ToString();
                if (dr[0][DBF_Genre.icon.ToString()] != System.DBNull.Value)
                {
                    icon = dr[0][DBF_Genre.icon.ToString()].ToString();
                } 
                parentID = dr[0][DBF_Genre.FK_Type.ToString()].ToString();

                if (dr[0][DBF_Genre.SetStartPage.ToString()] != System.DBNull.Value)
                {
                    block = int.Parse(dr[0][DBF_Genre.SetStartPage.ToString()].ToString());
                }
            }

            return name;
        }

        private static void loadDataSet()
        {
            String sql = "SELECT * FROM " + DBF_Genre.F_Genre.ToString();

            _loadDataSet(sql);

        }

        private static void loadDataSet(String query)
        {
            _loadDataSet(query);
        }

        private static void _loadDataSet(String query)
        {

            // String.Replace changes every occurrence of the base table name in the query.
            // Languages other than the two checked here keep the base table.
            if (Contants.APP_IDIOMA == (int)DBF_Idioma.Spanish)
            {
                query=query.Replace(DBF_Genre.F_Genre.ToString(), DBF_Genre.F_Genre_Spanish.ToString());
            }
            if (Contants.APP_IDIOMA == (int)DBF_Idioma.Rumania)
            {
                query=query.Replace(DBF_Genre.F_Genre.ToString(), DBF_Genre.F_Genre_Rumania.ToString());
            }



            dsCateg = ClassOpenDBF.GetDataSetFromMDB(query);
        }

        public static void ReviewDatabase()
        {
            loadDataSet();
            foreach (DataRow dr in dsCateg.Tables[0].Rows)
            {
                string link = dr[DBF_Genre.cnn.ToString()].ToString() + "";
                string cnnName = dr[DBF_Genre.Name.ToString()].ToString() + "";
                string cnnIcon = dr[DBF_Genre.icon.ToString()].ToString() + "";
                string cnnParent = dr[DBF_Genre.FK_Type.ToString()].ToString() + "";
                // Rows with an empty link are left untouched; the others have their codes
                // remapped, for example "page?t=T" becomes "page?c=41".
                if (!link.Equals(""))
                {
                    link = link.Replace("t=T", "c=41");
                    link = link.Replace("t=R", "c=42");
                    link = link.Replace("t=V", "c=40");
                    link = link.Replace("t=W", "c=34");
                    // Only the exact "?t=M&" sequence is removed, so "page?t=M&x=1" becomes
                    // "page?x=1", while a "t=M" elsewhere stays as it is.
                    if (link.IndexOf("t=M") > -1)
                    {
                        link = link.Replace("?t=M&", "?");
                    }
                    dr[DBF_Genre.cnn.ToString()] = link;
                }
            }
            ClassOpenDBF.SaveDataset(dsCateg);
        }

    }
}

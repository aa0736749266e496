/*
 * Opens a password-protected Jet OLE DB database file named by Contants.APP_FILE_DBF, returns
 * query results as DataSets and writes edits back to it. GetDataSetFromMDB fills a DataSet through
 * an adapter that has a command builder attached, then records that adapter against the DataSet in
 * a weak table. SaveDataset later looks the adapter up to push the DataSet's changes, so it only
 * works on DataSets that came from GetDataSetFromMDB. USER_RunDirectQuery runs one statement on
 * its own connection. Both entry points rebuild the shared sDataBase connection string.
 */
using System;
using System.Data.OleDb;
using System.Data;
using BeldeRio.XML;

namespace BeldeRio.DBF
{
    public class ClassOpenDBF
    {
        // the adapter of the query that filled each DataSet, which saves it
        static System.Runtime.CompilerServices.ConditionalWeakTable<DataSet, OleDbDataAdapter> adapters = new System.Runtime.CompilerServices.ConditionalWeakTable<DataSet, OleDbDataAdapter>();
        /// <summary>
        /// Holds the last connection string built; Fill also uses it as the source table name, so
        /// Tables[0].TableName in SaveDataset equals this text.
        /// </summary>
        static string sDataBase = "";
        public ClassOpenDBF()
        {
        }

        /// <summary>
        /// Update sends each inserted, modified or deleted row through the builder-generated
        /// commands; AcceptChanges then marks every row unchanged so a second save sends nothing.
        /// </summary>
        public static void SaveDataset(DataSet ds)
        {
            try
            {
                OleDbDataAdapter adapter;
                adapters.TryGetValue(ds, out adapter);
                adapter.Update(ds, ds.Tables[0].TableName);
                ds.AcceptChanges();
                ds = new DataSet();
                adapter.Fill(ds, sDataBase);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Supplies the password that both connection strings append after the Jet password key.
        /// </summary>
        private static string getunpass()
        {
            string tmp = "";
            tmp = tmp + "DATABASE_PASSWORD_PLACEHOLDER";
            return (tmp);
        }

        public static DataSet GetDataSetFromMDB(string query)
        {
            try
            {
                string pass = getunpass();
                string sFile = Contants.APP_FILE_DBF;
                sDataBase = " Data Source = " + sFile + "; Provider = Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password=" + pass;
                OleDbDataAdapter dest = new OleDbDataAdapter(query, sDataBase);
                // Attaching the builder lets adapter.Update derive INSERT, UPDATE and DELETE
                // commands from the SELECT, which needs the query to cover one table with a key
                // column.
                OleDbCommandBuilder builder = new OleDbCommandBuilder(dest);
                DataSet ds = new DataSet();

                //Llenando el DataSet
                dest.Fill(ds, sDataBase);
                // Each call creates a new DataSet, so the Add never meets an existing key.
                adapters.Add(ds, dest);
                return (ds);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Executes sql exactly as the caller built it; the finally block closes the connection
        /// whether the statement succeeds or throws.
        /// </summary>
        public static void USER_RunDirectQuery(string sql)
        {
            OleDbConnection conn = null;
            try
            {
                string pass = getunpass();
                string sFile = Contants.APP_FILE_DBF;
                sDataBase = " Data Source = " + sFile + "; Provider = Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password=" + pass;
                conn = new OleDbConnection(sDataBase);
                conn.Open();

                OleDbCommand dest = new OleDbCommand(sql, conn);
                dest.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
            }
        }
    }
}

/*
 * Stores name/value settings in the G_Setting table. Each call reloads the whole table into
 * dsSetting. getSetting falls back to the given default when the name is missing or the lookup
 * throws. saveSetting updates the matching row or appends a new one, then writes back through
 * ClassOpenDBF.SaveDataset. Load errors are raised outside the try in getSetting and so propagate.
 */
using System;
using System.Data;

namespace BeldeRio.DBF
{
    public class ClassWORKSetting
    {
        /// <summary>
        /// Member names double as the table name and the column names in the SQL and row indexing.
        /// </summary>
        private enum DBF_Setting
        {
            G_Setting, 
            ID,
            Name, 
            SettingValue
        }
        private static DataSet dsSetting = new DataSet();

        public ClassWORKSetting() { }

        public static string getSetting(string name, string defaultValue)
        {
            loadSettingDataSet();
            string r = defaultValue;
            try
            {
                // Any error in the filter, such as one caused by an apostrophe in name, lands in
                // the catch and returns defaultValue.
                DataRow[] dr = dsSetting.Tables[0].Select(DBF_Setting.Name + "='" + name + "'");
                if (dr.Length > 0)
                {
                    r = dr[0][DBF_Setting.SettingValue.ToString()].ToString();
                }
                return r;
            }
            catch
            {
                return r;
            }
        }

        public static void saveSetting(string name, string valueSetting)
        {
            loadSettingDataSet();
            // The first row with that name is updated; with none, a new row is created and added
            // before saving.
            DataRow[] dr = dsSetting.Tables[0].Select(DBF_Setting.Name + "='" + name + "'");
            DataRow row = null;
            bool isNew = false;
            if (dr.Length > 0)
            {
                row = dr[0];
            }
            else
            {
                row = dsSetting.Tables[0].NewRow();
                isNew = true;
            }
            row[DBF_Setting.Name.ToString()] = name;
            row[DBF_Setting.SettingValue.ToString()] = valueSetting;
            if (isNew)
            {
                dsSetting.Tables[0].Rows.Add(row);
            }

            ClassOpenDBF.SaveDataset(dsSetting);
        }

        private static void loadSettingDataSet()
        {
            String sql = "SELECT * FROM " + DBF_Setting.G_Setting.ToString();
            
            dsSetting = ClassOpenDBF.GetDataSetFromMDB(sql);
        }
    }
}

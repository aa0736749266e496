/*
 * Checks whether key occurs anywhere in the text fetched from Contants.APP_ONLINE_BLACKLIST and
 * saves the answer as setting "1" or "0". When the fetch fails, the last saved answer is used
 * instead, or "0" if none was saved.
 */
using System;
using BeldeRio.DBF;
using BeldeRio.XML;

namespace BeldeRio.Objects
{
	/// <summary>
	/// in the case we like to stop some news channels use this class
	/// </summary>
	public class ClassBlackList
	{
		public ClassBlackList()
		{
		}

		public static bool isInBlackList(string key)
		{
			bool br=false;
			try
			{
                string replied = CreateASXFile.readFileFromURLNotTry(Contants.APP_ONLINE_BLACKLIST);
				if(replied.IndexOf(key)>-1)
				{
					br=true;
                    ClassWORKSetting.saveSetting(setting_keys.BlackList.ToString(), "1");
				}
				else
				{
                    ClassWORKSetting.saveSetting(setting_keys.BlackList.ToString(), "0");
					br=false;
				}
				return br;
			}
			catch
			{
                // A saved value that is not a number makes int.Parse throw out of this catch.
                int val = int.Parse(ClassWORKSetting.getSetting(setting_keys.BlackList.ToString(),"0"));
				if(val==1)
				{
					br=true;
				}
				else
				{
					br=false;
				}
				return br;
			}
		}
	}
}

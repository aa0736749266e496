/*
 * Builds one string from the MAC addresses of IP-enabled network adapters, read through a WMI
 * query on Win32_NetworkAdapterConfiguration.
 */
using System;
using System.Management;

namespace BeldeRio.Objects
{
    public class ClassGetMacAddress
    {
        public ClassGetMacAddress()
        {
        }

        public static string getMacAddress()
        {
            String macAdress = "";
            ManagementObjectSearcher query = null;
            ManagementObjectCollection queryCollection = null;
            string result;
            try
            {
                query = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration WHERE IPEnabled = 'TRUE'");
                queryCollection = query.Get();
                foreach (ManagementObject mo in queryCollection)
                {
                    // Skips adapters with no MAC and one fixed address, compared exactly and
                    // case-sensitively.
                    if (mo["MacAddress"] != null && !mo["MacAddress"].ToString().Equals("50:50:54:50:30:30") )
                    {
                        // No separator is added, so "00:11:22:33:44:55" and "66:77:88:99:AA:BB"
                        // give "00:11:22:33:44:5566:77:88:99:AA:BB".
                        macAdress += mo["MacAddress"].ToString();
                    }
                }
                result = macAdress;
            }
            catch
            {
                // On any failure, returns whatever was collected before it, possibly empty.
                result = macAdress;
            }
            return result;
        }
    }
}

/*
 * Derives a 20-character code from this machine's hardware identifiers, read through WMI. It uses
 * the disk serial, or the baseboard serial when the disk gives none, together with the network
 * adapter's MAC address. The string is expanded into bits, cut into 4-bit groups, and each group
 * selects a character of lok. use2 applies the same transform again to use1's result, and use3
 * applies it to any caller string.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using System.Management; // 添加管理 

namespace 商达纸箱厂报价系统
{
    public class uks
    {
        public uks()
        {}

        private static string getID1()
        {
            return getListNumber("Win32_PhysicalMedia", "SerialNumber");
        }
        private static string getID2()
        {
            return getListNumber("Win32_NetworkAdapterConfiguration", "MacAddress");
        }
        /// <summary>
        /// Keeps only the value from the last object enumerated, so a later blank entry overwrites
        /// an earlier good one with the "fendetro" marker. No results return "".
        /// </summary>
        private static string getListNumber(string key, string ID)
        {
            string aa = ""; 
            ManagementObjectSearcher MOS = new ManagementObjectSearcher("select * from " + key);
            foreach (ManagementObject MO in MOS.Get())
            {
                if (MO[ID] != null && MO[ID].ToString().Trim() != "")
                {
                    aa = MO[ID].ToString();
                }
                else
                {
                    aa = "fendetro";
                }
            }

            return aa;
        }
        public static string use1()
        {
            string ii, jj, ww, kk, aa = getListNumber("Win32_PhysicalMedia", "SerialNumber");
            // The marker makes the code fall back to the baseboard serial.
            if (aa == "fendetro") { ww = getListNumber("WIN32_BaseBoard", "SerialNumber"); aa = ww; }
            kk = getListNumber("Win32_NetworkAdapterConfiguration", "MacAddress");
            // Each character's binary form has no leading zeros ('0' is 48, giving "110000", six
            // bits). The eight padding characters add 48 bits toward the 80 the next loop reads;
            // fewer bits make Substring throw.
            jj = ""; ii = ""; ww = aa + kk + "00000000";
            for (int i = 0; i < ww.Length; i++)
            {
                jj += Convert.ToString(Convert.ToChar(ww.Substring(i, 1)), 2);  //取ww值得二进制
            }
            for (int i = 0; i < 20; i++)
            {
                // A 4-bit group is 0 to 15, so only lok's first 16 characters are ever chosen; for
                // example, "1010" picks index 10.
                ii += lok.Substring(Convert.ToInt32(jj.Substring(4 * i, 4), 2), 1);
                // Dashes after the 4th, 8th, 12th and 16th characters give five groups and 24
                // characters in total.
                if (i == 3 | i == 7 | i == 11 | i == 15) { ii += "-"; }
            }
            return ii;
        }
        public static string use2()
        {
            string ii, jj, ww;
            jj = ""; ii = ""; ww = use1();
            for (int i = 0; i < ww.Length; i++)
            {
                jj += Convert.ToString(Convert.ToChar(ww.Substring(i, 1)), 2);  //取ww值得二进制
            }
            for (int i = 0; i < 20; i++)
            {
                ii += lok.Substring(Convert.ToInt32(jj.Substring(4 * i, 4), 2), 1);
                if (i == 3 | i == 7 | i == 11 | i == 15) { ii += "-"; }
            }
            return ii;
        }
        /// <summary>
        /// Without padding, uu must expand to at least 80 bits, such as 12 ASCII letters of 7 bits
        /// each; shorter input throws.
        /// </summary>
        public static string use3(string uu)
        {//二次加密
            string ii, jj, ww;
            jj = ""; ii = ""; ww = uu;
            for (int i = 0; i < ww.Length; i++)
            {
                jj += Convert.ToString(Convert.ToChar(ww.Substring(i, 1)), 2);  //取ww值得二进制
            }
            for (int i = 0; i < 20; i++)
            {
                ii += lok.Substring(Convert.ToInt32(jj.Substring(4 * i, 4), 2), 1);
                if (i == 3 | i == 7 | i == 11 | i == 15) { ii += "-"; }
            }
            return ii;
        }
        private static string lok = "SLSFD5h58L18SZHU328YGS8267";
    }
}

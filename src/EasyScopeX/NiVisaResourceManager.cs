/*
 * Finds VISA instrument resources on the local machine by interface and opens one briefly to read
 * its model name. It also has helpers that pull an IPv4 address out of a resource string and check
 * a typed address. VISA failures are swallowed, so callers get an empty list or an empty model
 * name instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NationalInstruments.VisaNS;
using System.Text.RegularExpressions;

namespace EasyScopeX
{
    public class NiVisaResourceManager
    {
        /// <summary>
        /// Group 1 captures four dot-separated digit runs between two "::" separators; digit ranges
        /// are not checked here.
        /// </summary>
        public static Regex IPReg = new Regex("::([0-9]+\\.[0-9]+\\.[0-9]+\\.[0-9]+)::", RegexOptions.Compiled);

        /// <summary>
        /// Find USBTMC devices.
        /// </summary>
        /// <returns> List of string 
        /// </returns>
        public static List<string> FindUsbtmcResources()
        {
            // In these VISA resource expressions the prefix selects USB, TCPIP or serial (ASRL),
            // and "?*" matches everything up to the INSTR suffix.
            return FindResources("USB?*INSTR");
        }

        public static List<string> FindVxi11Resources()
        {
            return FindResources("TCPIP?*INSTR");
        }

        public static List<string> FindRs232Resources()
        {
            return FindResources("ASRL?*INSTR");
        }

        /// <summary>
        /// Find devices.
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns> List of string 
        /// </returns>
        public static List<string> FindResources(string cmd)
        {
            List<string> ret = new List<string>();

            ResourceManager rm = ResourceManager.GetLocalManager();
            // Any exception from the search is dropped, and the empty list is returned.
            try
            {
                var result = rm.FindResources(cmd);
                if(result.Length > 0)
                {
                    ret.AddRange(result);
                }
            }
            catch (Exception ex)
            { }

            return ret;
        }

        /// <summary>
        /// Pass resource string then get model name of machine(connect to machine)
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        public static VisaDeviceModel GetDeviceModel(string address)
        {
            VisaDeviceModel model = new VisaDeviceModel();
            model.Address = address;
            model.ModelName = "";

            try
            {
                // Opens without a lock and with a 2000 ms open timeout. If opening or the query
                // fails, ModelName stays "", which callers can test for.
                var session = ResourceManager.GetLocalManager().Open(address, AccessModes.NoLock, 2000);
                model.ModelName = session.GetAttributeString(AttributeType.ModelName);
                session.Dispose();
            }
            catch (Exception ex)
            { }

            return model;
        }

        /// <summary>
        /// Extract the IP from resource string
        /// </summary>
        /// <param name="rsrc"></param>
        /// <returns></returns>
        public static string ExtractIPFromRsrcStr(string rsrc) {
            var match = IPReg.Match(rsrc);
            if ( match.Success ) {
                return match.Groups[1].Value;
            }

            // Null when there is no dotted quad between "::" separators, as for USB or serial
            // resources.
            return null;
        }

        /// <summary>
        /// Regex check for ip address
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        public static bool IsIPValid(string ip) {
            // After trimming, accepts only exactly four dot-separated parts that each parse as an
            // int from 0 to 255, so "1.2.3" and "1..2.3" fail.
            ip = ip.Trim();
            if (string.IsNullOrEmpty(ip)) {
                return false;
            }

            if (!ip.Contains(".")) {
                return false;
            }

            var splits = ip.Split(new char[] { '.' });
            if (splits.Length == 4) {
                for (var i = 0; i < 4; i++) {
                    var tempInt = 0;
                    if (!int.TryParse(splits[i], out tempInt)) {
                        return false;
                    }

                    if (tempInt < 0 || tempInt > 255) {
                        return false;
                    }
                }

                return true;
            }
            return false;
        }
    }

    public class VisaDeviceModel
    {
        public string Address { get; set; }

        public string ModelName { get; set; }
    }
}

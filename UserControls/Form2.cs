using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Windows.Forms;
using Solnotia.Properties;
using Newtonsoft.Json.Linq;

namespace Solnotia.UserControls
{
    public class Form2 : Form
    {
        /// <summary>
        /// Win32 INI writer that returns false on failure. SetLastError lets
        /// Marshal.GetLastWin32Error report the cause.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "WritePrivateProfileString", SetLastError = true, CharSet = CharSet.Auto)]
        public static extern bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);

        public static string ConnectionString
        {
            get;
            set;
        }

        /// <summary>
        /// Asks the registration service at the RegisterUrl setting whether the client id is
        /// registered. A service that can't be reached, or any answer other than registered,
        /// counts as not registered.
        /// </summary>
        public static bool CheckREgister(string clientId)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = System.Text.Encoding.UTF8;
                    string answer = client.DownloadString(ConfigurationManager.AppSettings["RegisterUrl"] + "?clientId=" + Uri.EscapeDataString(clientId ?? ""));
                    return (bool?)JObject.Parse(answer)["registered"] == true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}

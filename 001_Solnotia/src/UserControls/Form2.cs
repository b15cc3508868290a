using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Windows.Forms;
using Solnotia.Properties;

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
    }
}

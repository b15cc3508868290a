/*
 * Login form members: the signed-in user's id and name, the all-users flag and an output
 * connection text are static, so every screen reads the same values.
 */
using System;
using System.Drawing.Text;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Timers;
using System.Windows.Forms;
using Timer = System.Threading.Timer;

namespace Solnotia.UserControls
{
    public class frmLogin : Form
    {
        public static string sUserId;
        public static string sUserName;

        public static bool AllUsersAcc;

        public static string sOutPutCon;

        /// <summary>
        /// Binds gdi32's AddFontResourceEx, which adds a font from a file.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern int AddFontResourceEx(string lpszFilename, uint fl, IntPtr pdv);

        private static string PasswordKey;

        public class ucLabel : Label
        {
            public string TooltipText
            {
                get;
                set;
            }
        }
    }
}

using System;
using System.Configuration;
using System.Data.Common;
using System.Windows.Forms;

namespace Solnotia
{
    static class Program
    {
        /// <summary>
        /// Fills the data-source slot of FormMain.ConnectionStringDakheli from the myConn setting,
        /// then runs the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var myConn = new DbConnectionStringBuilder { ConnectionString = ConfigurationManager.ConnectionStrings["myConn"].ConnectionString };
            FormMain.ConnectionStringDakheli = string.Format(FormMain.ConnectionStringDakheli, myConn["Data Source"]);
            Application.Run(new FormMain());
        }
    }
}

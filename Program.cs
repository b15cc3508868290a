using System;
using System.Configuration;
using System.Data.Common;
using System.Windows.Forms;

namespace Solnotia
{
    static class Program
    {
        /// <summary>
        /// Fills the data-source slot of FormMain.ConnecTionStringDakheli from the myConn setting,
        /// then runs the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var myConn = new DbConnectionStringBuilder { ConnectionString = ConfigurationManager.ConnectionStrings["myConn"].ConnectionString };
            FormMain.ConnecTionStringDakheli = string.Format(FormMain.ConnecTionStringDakheli, myConn["Data Source"]);
            Application.Run(new FormMain());
        }
    }
}

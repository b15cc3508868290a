#nullable disable
using System.Data.SqlClient;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Solnotia.UserControls
{
    public class frmSetup : Form
    {
        /// <summary>
        /// Static, so one value is shared by all instances.
        /// </summary>
        public static string ConnectionString
        {
            get;
            set;
        }
    }
}

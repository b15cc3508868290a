/*
 * A form holding a send status text and a static connection string shared by every instance.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Solnotia.UserControls
{
    public class frmDefault : Form
    {
        public string sSendStat;
        public static string ConnectionString
        {
            get;
            set;
        }
    }
}

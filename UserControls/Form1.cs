/*
 * An otherwise empty form holding a static connection string that all its instances share.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Solnotia.UserControls
{
    public class Form1 : Form
    {
        public static string ConnectionString
        {
            get;
            set;
        }
    }
}

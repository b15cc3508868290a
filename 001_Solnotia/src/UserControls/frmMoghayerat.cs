using System.Data.SqlClient;
using System.Windows.Forms;

namespace Solnotia.UserControls
{
    public class frmMoghayerat : Form
    {
        public string sPublicWher;
        public string sClient_ID;
        /// <summary>
        /// Static, so all frmMoghayerat instances share this value.
        /// </summary>
        public static string ConnectionString
        {
            get;
            set;
        }
    }
}

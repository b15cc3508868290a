using System.Data.SqlClient;
using System.Windows.Forms;

namespace Solnotia.UserControls
{
    public class frmSchedule : Form
    {
        /// <summary>
        /// Static, so all frmSchedule instances share this value.
        /// </summary>
        public static string ConnectionString
        {
            get;
            set;
        }
    }
}

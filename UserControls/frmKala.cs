/*
 * Public members of a goods screen: the code box, the grid, a new-item flag and a static shared
 * connection string.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Solnotia.UserControls
{
    public class frmKala : Form
    {
        public TextBox txtKalaCode;
        public DataGridView dataGridView1;

        public static string ConnectionString
        {
            get;
            set;
        }
        public bool bNewStuff
        {
            get;
            set;
        }
    }
}

#nullable disable
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Solnotia.UserControls
{
    public class frmBody : Form
    {
        public TextBox txtSstid;
        public TextBox txtHeaderInNo;
        public TextBox txtBodyRow;

        /// <summary>
        /// Static, so all frmBody instances share one connection string.
        /// </summary>
        public static string ConnectionString
        {
            get;
            set;
        }

        /// <summary>
        /// Starts as null, so callers must check it before use.
        /// </summary>
        public frmInvoice f4
        {
            get;
            set;
        } = null;


        public bool bNewIn
        {
            get;
            set;
        }
    }
}

#nullable disable
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Solnotia.UserControls
{
    public class Form6 : Form
    {
        public TextBox txtHeaderInNo;
        public TextBox txtPayMentRow;

        /// <summary>
        /// Static, so all Form6 instances share one connection string.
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

#nullable disable
using System.Data;
using System.Windows.Forms;

namespace Solnotia
{
    /// <summary>
    /// A lookup form that callers configure through these properties before showing it.
    /// </summary>
    public class frmF1 : Form
    {
        public DataGridView dataGridView1;
        public string sCaption
        {
            get;
            set;
        }

        public string sTable
        {
            get;
            set;
        }

        public string sGridHeader
        {
            get;
            set;
        }

        public string sWhere
        {
            get;
            set;
        }

        public string ConnectionString
        {
            get;
            set;
        }

        public string sSTGVariable
        {
            get;
            set;
        }

        /// <summary>
        /// Only this class can assign it, so callers can read the result but cannot replace it.
        /// </summary>
        public DataTable dt_ret { get; private set; }
    }
}

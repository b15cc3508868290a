/*
 * Fields of the send screen: frmSodor writes an invoice number into txtinno before sending it, and
 * the class also holds a status text and a shared connection string.
 */
#nullable disable
using Microsoft.Win32;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Solnotia.UserControls
{
    public partial class FormSendAzView : Form
    {
        public string sSendStat
        {
            get;
            set;
        }
        public static string ConnectionString
        {
            get;
            set;
        }

        public TextBox txtinno;
        public DataGridView dataGridView1;
    }
}

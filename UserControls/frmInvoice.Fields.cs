/*
 * Public fields of the invoice screen that other screens use: frmSodor writes txtinno before
 * calling its leave handler to load that invoice, and Form6 reads this screen's btnSave by
 * searching its controls.
 */
#nullable disable
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Solnotia.UserControls
{
    public partial class frmInvoice : Form
    {
        public string sSendStat;
        public static string ConnectionString
        {
            get;
            set;
        }

        public bool bByView
        {
            get;
            set;
        }

        public string sT_V_Header
        {
            get;
            set;
        }

        public string sT_V_Body
        {
            get;
            set;
        }


        public TextBox txtinno;
        public TextBox txtindatim;
        public ComboBox cmbinp;
        public string s_Temp_inno;
    }

    
}

/*
 * Edits one payment row of an invoice. Load fills the controls from the row found by the invoice
 * number and PayMentRow, and Save and Delete write through the same frmBody helpers. While the
 * invoice is new, every call works on the staging table instead of tbl_PayMent.
 */
#nullable disable
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Solnotia.UserControls
{
    public partial class Form6 : Form
    {
        public TextBox txtHeaderInNo;
        public TextBox txtPayMentRow;

        public static string ConnectionString
        {
            get;
            set;
        }

        public frmInvoice fInvoice
        {
            get;
            set;
        } = null;


        public bool bNewIn
        {
            get;
            set;
        }

        // While the invoice is new its payments are staged in tmpPayMent.
        string sTable
        {
            get { return bNewIn ? "tmpPayMent" : "tbl_PayMent"; }
        }

        public Form6()
        {
            InitializeComponent();
            // The connection string is static, so the value most recently set by any Form6 is the
            // one every instance reads.
            ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["myConn"].ConnectionString;
            if (FormMain.ConnectionStringDakheli != "")
                ConnectionString = FormMain.ConnectionStringDakheli;
        }

        private void Form6_Load(object sender, EventArgs e)
        {
            // The callers don't set bNewIn: the invoice is new while its save button says so.
            if (fInvoice != null)
                bNewIn = Convert.ToString(fInvoice.Controls.Find("btnSave", true).FirstOrDefault()?.Tag).Contains("جدید");
            // An empty row number means a new payment, so nothing is loaded.
            if (txtPayMentRow.Text == "") return;
            DataRow row = frmBody.fn_LoadRow(this, ConnectionString, sTable, "PayMentRow", txtHeaderInNo, txtPayMentRow);
            // The payment method's code is its index in the list.
            if (row != null)
                cmbPmt.SelectedIndex = row["Pmt"] == DBNull.Value ? 0 : Convert.ToInt32(row["Pmt"]);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The lambda answers only for the Pmt column: index 0 or no choice (-1) is stored as
            // NULL and index 2 as 2; for every other column it gives null.
            frmBody.fn_SaveRow(this, ConnectionString, sTable, "PayMentRow", txtHeaderInNo, txtPayMentRow,
                column => column.ColumnName.ToLower() != "pmt" ? null : cmbPmt.SelectedIndex > 0 ? cmbPmt.SelectedIndex : DBNull.Value);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // With no row number there is no row to delete, so no question is asked.
            if (txtPayMentRow.Text == "") return;
            DialogResult s = FarsiMessageBox.MessageBox.Show("حذف پرداخت ",
            "آیا میخواهید پرداخت ردیف  " + txtPayMentRow.Text + "  را حذف کنید؟", FarsiMessageBox.MessageBox.Buttons.YesNo,
            FarsiMessageBox.MessageBox.Icons.Question);
            if (s == DialogResult.Yes)
                frmBody.fn_DeleteRow(this, ConnectionString, sTable, "PayMentRow", txtHeaderInNo, txtPayMentRow);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

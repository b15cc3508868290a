/*
 * Holds the dialog for one invoice line, a row of tbl_Body, or of tmpbody while bNewIn is set,
 * keyed by HeaderInNo and BodyRow. Load fills the txt boxes through fn_LoadRow, typing in the
 * amount boxes recomputes the derived totals, and Save and Delete go through fn_SaveRow and
 * fn_DeleteRow. These three static helpers work only from a table name, a row column and two
 * boxes, so Form6 uses them the same way for payment rows under PayMentRow. The caller must fill
 * txtHeaderInNo, and txtBodyRow for an existing line, before the dialog loads.
 */
#nullable disable
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Solnotia.UserControls
{
    public partial class frmBody : Form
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
        public frmInvoice fInvoice
        {
            get;
            set;
        } = null;


        /// <summary>
        /// Defaults to false, which selects tbl_Body; it has to be set before Load for the dialog
        /// to work on the staging table.
        /// </summary>
        public bool bNewIn
        {
            get;
            set;
        }

        // While the invoice is new its lines are staged in tmpbody under the staging number.
        string sTable
        {
            get { return bNewIn ? "tmpbody" : "tbl_Body"; }
        }

        public frmBody()
        {
            InitializeComponent();
            // myConn must exist in the config file or this line throws. ConnectionStringDakheli
            // replaces it whenever it isn't empty. Because ConnectionString is static, the last
            // dialog built sets it for every instance.
            ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["myConn"].ConnectionString;
            if (FormMain.ConnectionStringDakheli != "")
                ConnectionString = FormMain.ConnectionStringDakheli;
        }

        private void frmBody_Load(object sender, EventArgs e)
        {
            // An empty row box means a new line: nothing is read, and the boxes keep whatever the
            // caller put in them.
            if (txtBodyRow.Text == "") return;
            fn_LoadRow(this, ConnectionString, sTable, "BodyRow", txtHeaderInNo, txtBodyRow);
        }

        /// <summary>
        /// Reads the row of table whose HeaderInNo and row column hold the dialog's numbers into the
        /// dialog's boxes txt&lt;column&gt;; returns it, or null when there is none.
        /// </summary>
        internal static DataRow fn_LoadRow(Form f, string sConn, string sTable, string sRowColumn, TextBox txtHeader, TextBox txtRow)
        {
            // The table and row column names are pasted into the SQL text, while both key values
            // go in as parameters.
            using (SqlConnection conn = new SqlConnection(sConn))
            using (SqlCommand cmd = new SqlCommand("select * from " + sTable + " where HeaderInNo=@HeaderInNo and " + sRowColumn + "=@Row", conn))
            {
                cmd.Parameters.AddWithValue("@HeaderInNo", txtHeader.Text);
                // txtRow must hold a whole number here. This runs before the try, so other text
                // throws to the caller.
                cmd.Parameters.AddWithValue("@Row", int.Parse(txtRow.Text));
                DataTable dt = new DataTable();
                try
                {
                    new SqlDataAdapter(cmd).Fill(dt);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("اشکال در نمایش داده ." + "\n\n" + ex.Message);
                }
                // A failed query is reported above and leaves dt empty, so the method returns null
                // just as it does for a missing row.
                if (dt.Rows.Count == 0) return null;
                foreach (DataColumn column in dt.Columns)
                {
                    // Only TextBox controls are filled. Find also searches nested containers, and
                    // a DBNull value becomes an empty box.
                    TextBox tx = f.Controls.Find("txt" + column.ColumnName, true).FirstOrDefault() as TextBox;
                    if (tx != null) tx.Text = dt.Rows[0][column].ToString();
                }
                return dt.Rows[0];
            }
        }

        private void txtSstid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                // F1 opens the picker on tbl_Kala as a modal dialog. Once it closes, the row
                // current in its grid, if there is one, fills the five boxes named after its
                // Sstid, Sstt, Mu, Fee and Vra columns.
                frmF1 frm1 = new frmF1();
                frm1.Owner = this;
                frm1.sTable = "tbl_Kala";
                frm1.sWhere = "";
                frm1.sGridHeader = "tbl_Kala";
                frm1.ShowDialog();
                if (frm1.dataGridView1.CurrentRow != null)
                {
                    txtSstid.Text = frm1.dataGridView1.CurrentRow.Cells["Sstid"].Value.ToString();
                    txtSstt.Text = frm1.dataGridView1.CurrentRow.Cells["Sstt"].Value.ToString();
                    txtMu.Text = frm1.dataGridView1.CurrentRow.Cells["Mu"].Value.ToString();
                    txtFee.Text = frm1.dataGridView1.CurrentRow.Cells["Fee"].Value.ToString();
                    txtVra.Text = frm1.dataGridView1.CurrentRow.Cells["Vra"].Value.ToString();
                }
            }
        }

        /// <summary>
        /// Group commas are dropped before parsing, and text that still isn't a number gives 0. So
        /// "1,250" gives 1250, and an empty or half-typed box counts as 0.
        /// </summary>
        static decimal fn_Num(TextBox tx)
        {
            decimal d;
            decimal.TryParse(tx.Text.Replace(",", ""), out d);
            return d;
        }

        // Prdis = Am x Fee, Tcpbs = Consfee + Spro + Bros (gold), Adis = Prdis - Dis + Tcpbs,
        // Vam = Adis x Vra / 100 in whole Rials, Tsstam = Adis + Vam + Olam.
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            // Worked case: Am 2 and Fee 1,000 give Prdis 2000. With Consfee, Spro and Bros empty,
            // Tcpbs is 0. Dis 100 then gives Adis 1900, Vra 9 gives Vam 171, and Olam 0 gives
            // Tsstam 2071.
            decimal prdis = fn_Num(txtAm) * fn_Num(txtFee);
            decimal tcpbs = fn_Num(txtConsfee) + fn_Num(txtSpro) + fn_Num(txtBros);
            decimal adis = prdis - fn_Num(txtDis) + tcpbs;
            // Rounding is to a whole number with halves going up in size: Adis 1905 at 9 gives
            // 171.45, which becomes 171, and Adis 1950 gives 175.5, which becomes 176.
            decimal vam = Math.Round(adis * fn_Num(txtVra) / 100, MidpointRounding.AwayFromZero);
            txtPrdis.Text = prdis.ToString();
            txtTcpbs.Text = tcpbs.ToString();
            txtAdis.Text = adis.ToString();
            txtVam.Text = vam.ToString();
            txtTsstam.Text = (adis + vam + fn_Num(txtOlam)).ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            fn_SaveRow(this, ConnectionString, sTable, "BodyRow", txtHeaderInNo, txtBodyRow, column => null);
        }

        /// <summary>
        /// Saves the dialog's row to table: inserted under the next row number of its invoice when no
        /// row has its number, else updated. A column takes the box txt&lt;column&gt;, or what
        /// fn_Other gives for it when there is no such box (null leaves it out). Closes the dialog.
        /// </summary>
        internal static void fn_SaveRow(Form f, string sConn, string sTable, string sRowColumn, TextBox txtHeader, TextBox txtRow, Func<DataColumn, object> fn_Other)
        {
            using (SqlConnection conn = new SqlConnection(sConn))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("select count(*) from " + sTable + " where HeaderInNo=@HeaderInNo and " + sRowColumn + "=@Row", conn);
                    cmd.Parameters.AddWithValue("@HeaderInNo", txtHeader.Text);
                    // An empty row box is looked up as row 0. That finds no row, so the save
                    // becomes an insert.
                    cmd.Parameters.AddWithValue("@Row", txtRow.Text == "" ? 0 : int.Parse(txtRow.Text));
                    bool bInsert = Convert.ToInt32(cmd.ExecuteScalar()) == 0;
                    if (bInsert)
                    {
                        // A new row takes the next row number of its invoice.
                        cmd = new SqlCommand("select isnull(max(" + sRowColumn + "),0)+1 from " + sTable + " where HeaderInNo=@HeaderInNo", conn);
                        cmd.Parameters.AddWithValue("@HeaderInNo", txtHeader.Text);
                        // The new number goes into the row box before the column values are read
                        // below, so the insert carries it in its row column when the form has a
                        // box for that column. Rows 1, 2 and 5 give 6; an invoice with no rows
                        // gives 1.
                        txtRow.Text = Convert.ToInt32(cmd.ExecuteScalar()).ToString();
                    }

                    DataTable dt = new DataTable();
                    // With where 1=0 no rows come back, only the table's columns and their types,
                    // which drive the loop.
                    new SqlDataAdapter(new SqlCommand("select * from " + sTable + " where 1=0", conn)).Fill(dt);
                    string sFields = "", sValues = "", sSet = "";
                    cmd = new SqlCommand("", conn);
                    foreach (DataColumn column in dt.Columns)
                    {
                        TextBox tx = f.Controls.Find("txt" + column.ColumnName, true).FirstOrDefault() as TextBox;
                        // String columns take the box text as typed. Other columns turn an empty
                        // box into NULL and otherwise drop commas and convert, so "12,500" becomes
                        // 12500 for a decimal column. Text that can't be converted throws, is
                        // reported below, and leaves the dialog open.
                        object value = tx == null ? fn_Other(column)
                            : column.DataType == typeof(string) ? tx.Text
                            : tx.Text == "" ? DBNull.Value : Convert.ChangeType(tx.Text.Replace(",", ""), column.DataType);
                        // A null from fn_Other leaves the column out. An insert then takes the
                        // database default, and an update leaves the column unchanged.
                        if (value == null) continue;
                        sFields += (sFields == "" ? "" : ",") + column.ColumnName;
                        sValues += (sValues == "" ? "" : ",") + "@" + column.ColumnName;
                        sSet += (sSet == "" ? "" : ",") + column.ColumnName + "=@" + column.ColumnName;
                        cmd.Parameters.AddWithValue("@" + column.ColumnName, value);
                    }
                    if (bInsert)
                        cmd.CommandText = "insert into " + sTable + " (" + sFields + ") values (" + sValues + ")";
                    else
                    {
                        // The key is bound as @KeyHeaderInNo and @KeyRow so it can't clash with
                        // the @HeaderInNo or row-column parameters that the SET may already hold.
                        cmd.CommandText = "update " + sTable + " set " + sSet + " where HeaderInNo=@KeyHeaderInNo and " + sRowColumn + "=@KeyRow";
                        cmd.Parameters.AddWithValue("@KeyHeaderInNo", txtHeader.Text);
                        cmd.Parameters.AddWithValue("@KeyRow", int.Parse(txtRow.Text));
                    }
                    cmd.ExecuteNonQuery();
                    // The dialog closes only after the command has run. On any error it stays open
                    // and shows the message.
                    f.Close();
                }
                catch (Exception er)
                {
                    MessageBox.Show("خطا در ذخیره سازی : \n " + er.Message);
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The confirmation is asked only for an existing row; an empty row box does nothing.
            if (txtBodyRow.Text == "") return;
            DialogResult s = FarsiMessageBox.MessageBox.Show("حذف ردیف ",
            "آیا میخواهید ردیف  " + txtBodyRow.Text + "  را حذف کنید؟", FarsiMessageBox.MessageBox.Buttons.YesNo,
            FarsiMessageBox.MessageBox.Icons.Question);
            if (s == DialogResult.Yes)
                fn_DeleteRow(this, ConnectionString, sTable, "BodyRow", txtHeaderInNo, txtBodyRow);
        }

        /// <summary>
        /// Deletes the dialog's row from table and closes the dialog.
        /// </summary>
        internal static void fn_DeleteRow(Form f, string sConn, string sTable, string sRowColumn, TextBox txtHeader, TextBox txtRow)
        {
            // Like fn_LoadRow, this needs a whole number in txtRow, parsed before the try. Success
            // closes the dialog; a failure is reported and keeps it open.
            using (SqlConnection conn = new SqlConnection(sConn))
            using (SqlCommand cmd = new SqlCommand("delete from " + sTable + " where HeaderInNo=@HeaderInNo and " + sRowColumn + "=@Row", conn))
            {
                cmd.Parameters.AddWithValue("@HeaderInNo", txtHeader.Text);
                cmd.Parameters.AddWithValue("@Row", int.Parse(txtRow.Text));
                try
                {
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    f.Close();
                }
                catch (Exception exc)
                {
                    MessageBox.Show("اشکال در حذف داده ها \n" + exc.Message);
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

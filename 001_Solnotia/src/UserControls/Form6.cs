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

        // While the invoice is new its payments are staged in tmpPayMent.
        string sTable
        {
            get { return bNewIn ? "tmpPayMent" : "tbl_PayMent"; }
        }

        public Form6()
        {
            InitializeComponent();
            ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["myConn"].ConnectionString;
            if (FormMain.ConnecTionStringDakheli != "")
                ConnectionString = FormMain.ConnecTionStringDakheli;
        }

        private void Form6_Load(object sender, EventArgs e)
        {
            // The callers don't set bNewIn: the invoice is new while its save button says so.
            if (f4 != null)
                bNewIn = Convert.ToString(f4.Controls.Find("btnSave", true).FirstOrDefault()?.Tag).Contains("جدید");
            if (txtPayMentRow.Text == "") return;
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = new SqlCommand("select * from " + sTable + " where HeaderInNo=@HeaderInNo and PayMentRow=@PayMentRow", conn))
            {
                cmd.Parameters.AddWithValue("@HeaderInNo", txtHeaderInNo.Text);
                cmd.Parameters.AddWithValue("@PayMentRow", int.Parse(txtPayMentRow.Text));
                DataTable dt = new DataTable();
                try
                {
                    new SqlDataAdapter(cmd).Fill(dt);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("اشکال در نمایش داده ." + "\n\n" + ex.Message);
                }
                if (dt.Rows.Count == 0) return;
                foreach (DataColumn column in dt.Columns)
                {
                    TextBox tx = Controls.Find("txt" + column.ColumnName, true).FirstOrDefault() as TextBox;
                    if (tx != null) tx.Text = dt.Rows[0][column].ToString();
                }
                // The payment method's code is its index in the list.
                cmbPmt.SelectedIndex = dt.Rows[0]["Pmt"] == DBNull.Value ? 0 : Convert.ToInt32(dt.Rows[0]["Pmt"]);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                try
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("select count(*) from " + sTable + " where HeaderInNo=@HeaderInNo and PayMentRow=@PayMentRow", conn);
                    cmd.Parameters.AddWithValue("@HeaderInNo", txtHeaderInNo.Text);
                    cmd.Parameters.AddWithValue("@PayMentRow", txtPayMentRow.Text == "" ? 0 : int.Parse(txtPayMentRow.Text));
                    bool bInsert = Convert.ToInt32(cmd.ExecuteScalar()) == 0;
                    if (bInsert)
                    {
                        // A new payment takes the next row number of its invoice.
                        cmd = new SqlCommand("select isnull(max(PayMentRow),0)+1 from " + sTable + " where HeaderInNo=@HeaderInNo", conn);
                        cmd.Parameters.AddWithValue("@HeaderInNo", txtHeaderInNo.Text);
                        txtPayMentRow.Text = Convert.ToInt32(cmd.ExecuteScalar()).ToString();
                    }

                    DataTable dt = new DataTable();
                    new SqlDataAdapter(new SqlCommand("select * from " + sTable + " where 1=0", conn)).Fill(dt);
                    string sFields = "", sValues = "", sSet = "";
                    cmd = new SqlCommand("", conn);
                    foreach (DataColumn column in dt.Columns)
                    {
                        TextBox tx = Controls.Find("txt" + column.ColumnName, true).FirstOrDefault() as TextBox;
                        object value;
                        if (tx != null)
                            value = column.DataType == typeof(string) ? tx.Text
                                : tx.Text == "" ? DBNull.Value : Convert.ChangeType(tx.Text.Replace(",", ""), column.DataType);
                        else if (column.ColumnName.ToLower() == "pmt")
                            value = cmbPmt.SelectedIndex > 0 ? cmbPmt.SelectedIndex : DBNull.Value;
                        else continue;
                        sFields += (sFields == "" ? "" : ",") + column.ColumnName;
                        sValues += (sValues == "" ? "" : ",") + "@" + column.ColumnName;
                        sSet += (sSet == "" ? "" : ",") + column.ColumnName + "=@" + column.ColumnName;
                        cmd.Parameters.AddWithValue("@" + column.ColumnName, value);
                    }
                    if (bInsert)
                        cmd.CommandText = "insert into " + sTable + " (" + sFields + ") values (" + sValues + ")";
                    else
                    {
                        cmd.CommandText = "update " + sTable + " set " + sSet + " where HeaderInNo=@KeyHeaderInNo and PayMentRow=@KeyPayMentRow";
                        cmd.Parameters.AddWithValue("@KeyHeaderInNo", txtHeaderInNo.Text);
                        cmd.Parameters.AddWithValue("@KeyPayMentRow", int.Parse(txtPayMentRow.Text));
                    }
                    cmd.ExecuteNonQuery();
                    this.Close();
                }
                catch (Exception er)
                {
                    MessageBox.Show("خطا در ذخیره سازی : \n " + er.Message);
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (txtPayMentRow.Text == "") return;
            DialogResult s = FarsiMessageBox.MessageBox.Show("حذف پرداخت ",
            "آیا میخواهید پرداخت ردیف  " + txtPayMentRow.Text + "  را حذف کنید؟", FarsiMessageBox.MessageBox.Buttons.YesNo,
            FarsiMessageBox.MessageBox.Icons.Question);
            if (s != DialogResult.Yes) return;
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = new SqlCommand("delete from " + sTable + " where HeaderInNo=@HeaderInNo and PayMentRow=@PayMentRow", conn))
            {
                cmd.Parameters.AddWithValue("@HeaderInNo", txtHeaderInNo.Text);
                cmd.Parameters.AddWithValue("@PayMentRow", int.Parse(txtPayMentRow.Text));
                try
                {
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    this.Close();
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

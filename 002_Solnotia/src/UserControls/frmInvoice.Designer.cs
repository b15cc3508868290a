using CSNI;
using StornegiGhabl_NI_2;
using System;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.NetworkInformation;

namespace Solnotia.UserControls
{
    partial class frmInvoice
    {

        private void txtbid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                frmF1 frm1 = new frmF1();
                frm1.Owner = this;
                frm1.sTable = "tbl_Kharidar";
                frm1.sWhere = "";
                frm1.sGridHeader = "tbl_Kharidar";
                frm1.ShowDialog();
                if (frm1.dataGridView1.CurrentRow != null)
                {
                    txtbid.Text = frm1.dataGridView1.CurrentRow.Cells["CodeMeli"].Value.ToString();
                    txttinb.Text = frm1.dataGridView1.CurrentRow.Cells["ShenaseEghtesadi"].Value.ToString();
                }
            }
        }

        private void txtbid_TextChanged(object sender, EventArgs e)
        {
            groupBox3.Text = "اطلاعات خریدار";
            System.Data.SqlClient.SqlDataReader dr;
            MyGeneralClass mycl = new MyGeneralClass();
            string sBid = txtbid.Text.Replace("'", "''");
            string sTinb = txttinb.Text.Replace("'", "''");
            if (txtbid.Text != ""  && txttinb.Text!="")
                dr = mycl.fn_getDataRow("tbl_Kharidar", " CodeMeli='" + sBid + "' and ShenaseEghtesadi='"+ sTinb + "'", "*");
            else if(sender==txtbid)
                dr = mycl.fn_getDataRow("tbl_Kharidar", " CodeMeli='" + sBid + "'", "*");
            else
                dr = mycl.fn_getDataRow("tbl_Kharidar", " ShenaseEghtesadi='" + sTinb + "'", "*");

            if (dr.HasRows)
            {
                dr.Read();
                try
                {
                    groupBox3.Text = "اطلاعات خریدار --------->   " + dr["Name"].ToString();
                    if (sender == txtbid && txttinb.Text=="")
                        txttinb.Text=dr["ShenaseEghtesadi"].ToString();
                    else if(sender==txttinb && txtbid.Text == "")
                        txtbid.Text = dr["CodeMeli"].ToString();
                }
                catch (Exception se1)
                { MessageBox.Show("اشکال \n" + se1.Message); }
            }
        }

        private void cmbtob_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbtob.SelectedIndex == 1)
            {
                txtbid.PlaceholderText = "کد ملی 10 رقمی";
                txttinb.PlaceholderText= "شناسه اقتصادی 14 رقمی";
            } else if (cmbtob.SelectedIndex == 2)
            {
                txtbid.PlaceholderText = "شناسه ملی 11 رقمی";
                txttinb.PlaceholderText = "شناسه ملی 11 رقمی";
            }
            else if (cmbtob.SelectedIndex == 3)
            {
                txtbid.PlaceholderText = "شناسه ملی 11 رقمی";
                txttinb.PlaceholderText = "شناسه ملی 11 رقمی";
            }
            else if (cmbtob.SelectedIndex ==4)
            {
                txtbid.PlaceholderText = "";
                txttinb.PlaceholderText = "";
            }
            else if (cmbtob.SelectedIndex ==5)
            {
                txtbid.PlaceholderText = "نیازی به پر کردن این اطلاعات نیست";
                txttinb.PlaceholderText = "نیازی به پر کردن این اطلاعات نیست";

                if(cmbinty.SelectedIndex!=2)
                    MessageBox.Show("برای ارسال صورتحساب مصرف کننده نهایی،حتما باید نوع صورتحساب،نوع دوم باشد");
            }
        }
        private void frmInvoice_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtinno_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                frmF1 frm1 = new frmF1();
                frm1.Hide();
                frm1.Owner = this;
                frm1.sTable = sT_V_Header;
                frm1.sWhere = "";
                frm1.sGridHeader = sT_V_Header;
                frm1.sSTGVariable = "ListSearchHeader";
                frm1.ShowDialog();
                if (frm1.dataGridView1.CurrentRow != null)
                {
                    txtinno.Text = frm1.dataGridView1.CurrentRow.Cells["inno"].Value.ToString();
                    txtinno_Leave(e, null);
                }
            }
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            mg.fn_Form_new(this.Controls);
            txtinno.Text = numericUpDown1.Value.ToString();
            txtinno_Leave(sender, null);
        }

        private void txtindatim_KeyUp(object sender, KeyEventArgs e)
        {
            txtindati2m.Text = txtindatim.Text;
        }

        private void frmInvoice_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            DeleteFromtmpTable(s_Temp_inno);
        }

        public void DeleteFromtmpTable(string s_Temp_inno)
        {
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(ConnectionString))
            {
                string sql;
                sql = @"delete from  tmpbody " + string.Format(
$@"where HeaderInNo = @HeaderInNo ");
                using (System.Data.SqlClient.SqlCommand comm = new System.Data.SqlClient.SqlCommand(sql, conn))
                {
                    comm.Parameters.AddWithValue("@HeaderInNo", s_Temp_inno ?? "");
                    conn.Open();
                    try
                    {
                        comm.ExecuteNonQuery();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("اشکال در حذف جدول موقت");
                    }
                    conn.Close();
                }
            }
        }

        private void frmInvoice_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        private void txtirtaxid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                if (sender == txtirtaxid)
                {
                    string s1 = MyGeneralClass.fn_GetField(sT_V_Header + " inner join tbl_Result on tbl_Result.Taxid  collate Arabic_CI_AS = "+ sT_V_Header +".TaxId  collate Arabic_CI_AS\r\n                         where inqStatus = 'SUCCESS' and tbl_Result.Taxid=N'" + txtirtaxid.Text.Replace("'", "''") + "' ", "inno", "");
                    string sIrtaxIda = txtirtaxid.Text;
                    if (s1 == "")
                    {
                        MessageBox.Show("شناسه مرجع یافت نشد"); return;
                    }
                    else
                    {
                        int index = cmbins.SelectedIndex;

                        txtinno.Text = s1;
                        string sReferenceno =txtinno.Text;
                        txtinno_Leave(sender, e);
                        cmbins.SelectedIndex = index;

                        txtbid.Tag = "-N";
                        txttinb.Tag = "-N";
                        txtbpc.Tag = "-N";
                        txtbbc.Tag = "-N";
                        txtbpn.Tag = "-N";
                        
                        btnNewInno_Click(sender, e);

                        txtbid.Tag = "";
                        txttinb.Tag = "";
                        txtbpc.Tag = "";
                        txtbbc.Tag = "";
                        txtbpn.Tag = "";



                        insertbodyfromoldtonew(sReferenceno, s_Temp_inno);


                        txtinno_Leave(sender, e);
                        calc_body_To_Header();
                        txtirtaxid.Text = sIrtaxIda;

                    }
                }
                else
                {

                }
            }
        }

        private void txtirtaxid_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

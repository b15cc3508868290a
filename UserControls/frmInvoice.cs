/*
 * Windows form for entering one invoice: header fields bound to its controls, lines in
 * dataGridView1, payments in dataGridView2, and tax ids through TaxApiService. While an invoice is
 * new, its lines are staged in tmpbody under the offset number s_Temp_inno and its payments in
 * tmpPayMent under its own number. btnSave_Click writes the header, then moves both into tbl_Body
 * and tbl_PayMent. Whether the invoice is new is read from btnSave.Tag containing جدید, which
 * txtinno_Leave refreshes through myF1.fn_ShowData. The line and payment dialogs are modal, and
 * the grids are reloaded after each one closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Common;
using System.Security.Cryptography;
using TaxCollectData.Library.Enums;
using TaxCollectData.Library.Dto.Properties;
using TaxCollectData.Library.Business;
using TaxCollectData.Library.Dto.Config;
using System.Net.NetworkInformation;
using System.Net.WebSockets;

namespace Solnotia.UserControls
{
    public partial class frmInvoice : Form
    {
        /// <summary>
        /// Helper form whose fn_ShowData, fn_Show_List and fn_Set_dataGridViewHeader fill this
        /// form's controls and grids; the constructor gives it its own connection string.
        /// </summary>
        frmF1 myF1 = new frmF1();
        MyGeneralClass mg = new MyGeneralClass();
        /// <summary>
        /// Signing and service settings read from the first row of tbl_Setup in the constructor;
        /// they stay null if that table has no rows and are passed on as they are to
        /// TaxApiService_Instance_Init.
        /// </summary>
        string CLIENT_ID, PRIVATE_KEY, Vaturl, tins, sTokenType, sKeyID, sPinCode, sdllAddress;
        /// <summary>
        /// Lines of an invoice not saved yet are staged in tmpbody under iTemp + its number, far
        /// above any real invoice number and still an int (inno 57 gives 1000000057).
        /// </summary>
        int iTemp = 1000000000;

        public frmInvoice()
        {
            InitializeComponent();
            myF1.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["myConn"].ConnectionString;
            // This form's own queries use FormMain.ConnectionStringDakheli when it is non-empty,
            // else the same myConn string myF1 uses.
            ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["myConn"].ConnectionString;
            if (FormMain.ConnectionStringDakheli != "")
                ConnectionString = FormMain.ConnectionStringDakheli;
            // bByView switches header and line reads between the views and the tables.
            sT_V_Header = bByView ? "View_Header" : "tbl_Header";
            sT_V_Body = bByView ? "View_body" : "tbl_Body";
            // Only the first row of tbl_Setup is read.
            SqlDataReader rdr = mg.fn_getDataRow("tbl_Setup", "", "*");
            if (rdr.HasRows)
            {
                rdr.Read();
                CLIENT_ID = rdr["CLIENT_ID"].ToString();
                PRIVATE_KEY = rdr["PRIVATE_KEY"].ToString();
                Vaturl = rdr["Vaturl"].ToString();
                tins = rdr["tins"].ToString();
                sTokenType = rdr["TokenType"].ToString();
                sKeyID = rdr["KeyID"].ToString();
                sPinCode = rdr["PinCode"].ToString();
                sdllAddress = rdr["dllAddress"].ToString();
            }
            rdr.Close();
            // fn_ShowData fills the controls of the form that hosts myF1, so it is hosted here,
            // hidden.
            myF1.TopLevel = false;
            Controls.Add(myF1);
            // The form opens on a new invoice with its number and defaults already filled.
            btnNew_Click(this, null);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtinno.Text == "")
            {
                MessageBox.Show("شماره فاکتور نمیتواند خالی باشد");
                txtinno.Focus();
            }
            else
            {
                // Kept before any renumbering, because a new invoice's staged payments are filed
                // under the number it showed when they were entered, and the payment move below
                // looks them up by that number.
                string sPayInno = txtinno.Text;
                // A new invoice whose number already exists gets a number from fn_GetMaxTable over
                // the headers cast to int. tbl_Body rows under that number's offset are then moved
                // to the current staging number; for new number 58 the offset is 1000000058.
                if (checkEditOrInsert(btnSave.Tag.ToString(), txtinno.Text) == false)
                {
                    MessageBox.Show("این شماره قبلا استفاده شده");
                    txtinno.Text = MyGeneralClass.fn_GetMaxTable(sT_V_Header, @"cast(inno as int)", "");
                    string NewToInno =(iTemp+int.Parse(txtinno.Text)).ToString();
                    UpdateInno_tmpTable(s_Temp_inno, NewToInno );
                }

                SqlConnection cn = new SqlConnection(ConnectionString);
                cn.Open();
                MyGeneralClass m = new MyGeneralClass();
                // Builds both commands from the form's controls: a new invoice uses sInsertCommand
                // with no condition, a saved one uses sUpdateCommand limited to the matching inno,
                // with quotes doubled.
                m.fn_CreateInsert_Update(base.Controls, sT_V_Header, btnSave.Tag.ToString().Contains("جدید")?"" :("inno='" + txtinno.Text.Replace("'", "''") + "'"));

                string s = btnSave.Tag.ToString().Contains("جدید") ? m.sInsertCommand : m.sUpdateCommand;
                SqlCommand cmd = new SqlCommand(s, cn);
                try
                {
                    // The header write and the two moves below are separate commands with no
                    // transaction, so an error in a later one leaves the earlier ones in place.
                    cmd.ExecuteNonQuery();
                    if (btnSave.Tag.ToString().Contains("جدید"))
                    {
                        // Copies staged lines with select *, which needs tmpbody and tbl_Body to
                        // share column order. It then renumbers the copies from the staging number
                        // to the real one and deletes the staged rows.
                        cmd = new SqlCommand(@"insert into tbl_Body select * from tmpbody where HeaderInNo=@tempInno
                                            update tbl_Body set HeaderInNo=@inno where HeaderInNo=@tempInno
                                            delete from tmpbody where HeaderInNo = @tempInno", cn);
                        // A null staging number becomes an empty string, which matches no rows.
                        cmd.Parameters.AddWithValue("@tempInno", s_Temp_inno ?? "");
                        cmd.Parameters.AddWithValue("@inno", txtinno.Text);
                        cmd.ExecuteNonQuery();
                        // Payments staged in tmpPayMent under the number the invoice had when
                        // they were entered move to tbl_PayMent under the number it is saved with.
                        cmd = new SqlCommand(@"update tmpPayMent set HeaderInNo=@inno where HeaderInNo=@payInno
                                            insert into tbl_PayMent (HeaderInNo,PayMentRow,Iinn,Acn,Trmn,Pmt,Trn,Pcn,Pid,Pdt,Pv) select HeaderInNo,PayMentRow,Iinn,Acn,Trmn,Pmt,Trn,Pcn,Pid,Pdt,Pv from tmpPayMent where HeaderInNo=@inno
                                            delete from tmpPayMent where HeaderInNo = @inno", cn);
                        // If the number was replaced above, sPayInno holds the old one, so staged
                        // payments are first renumbered and then copied and deleted under the
                        // saved number.
                        cmd.Parameters.AddWithValue("@payInno", sPayInno);
                        cmd.Parameters.AddWithValue("@inno", txtinno.Text);
                        cmd.ExecuteNonQuery();
                    }
                    MessageBox.Show("ذخیره انجام شد");
                    // Reloading makes fn_ShowData mark the invoice as saved, so lines and payments
                    // are read from the real tables afterwards.
                    txtinno_Leave(sender, null);
                    cn.Close();
                }
                catch (Exception ex)
                {
                    // The error is shown and the method returns; finally still closes the
                    // connection, and closing an already closed SqlConnection does nothing.
                    MessageBox.Show("خطا در ذخیره سازی : \n " + ex.Message);
                    return;
                }
                finally
                {
                    cn.Close();
                }
            }
        }
        /// <summary>
        /// One update on tbl_Body moves rows from sOffsetInno to sTempInno, with null arguments
        /// becoming empty strings. Errors are shown, not thrown, so btnSave_Click goes on to the
        /// header save either way.
        /// </summary>
        private void UpdateInno_tmpTable(string sTempInno, string sOffsetInno)
        {
            SqlConnection cn = new SqlConnection(ConnectionString);
            cn.Open();
            try
            {
                // Rows holding the offset number (@newInno) are moved back to the temporary number
                // (@tempInno).
                SqlCommand cmd = new SqlCommand(@"update tbl_Body set HeaderInNo=@tempInno where HeaderInNo=@newInno", cn);
                cmd.Parameters.AddWithValue("@tempInno", sTempInno ?? "");
                cmd.Parameters.AddWithValue("@newInno", sOffsetInno ?? "");
                cmd.ExecuteNonQuery();
                cn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("خطا در ذخیره سازی : \n " + ex.Message);
                return;
            }
            finally
            {
                cn.Close();
            }
        }
        /// <summary>
        /// Returns false only when the invoice is new and a header row with inno sInno exists.
        /// Newness is read from btnSave.Tag, so a saved invoice always passes.
        /// </summary>
        bool checkEditOrInsert(string tag, string sInno)
        {
            if (btnSave.Tag.ToString().Contains("جدید"))
                using (SqlDataReader rdr = mg.fn_getDataRow(sT_V_Header, " inno='" + (sInno ?? "").Replace("'", "''") + "'", "*"))
                    if (rdr.HasRows)
                    {
                        return false;
                    }
            return true;
        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            #region برای اینکه دوباره نرود و تاریخ جدید مثل قبلی پر بشود

            groupBox3.Text = "اطلاعات خریدار";
            // The handlers are detached while fn_Form_new empties the form so txtbid_TextChanged
            // does not run on the cleared buyer fields, then attached again.
            txtbid.TextChanged -= new EventHandler(txtbid_TextChanged);
            txttinb.TextChanged -= new EventHandler(txtbid_TextChanged);
            mg.fn_Form_new(this.Controls);
            txtbid.TextChanged += new EventHandler(txtbid_TextChanged);
            txttinb.TextChanged += new EventHandler(txtbid_TextChanged);
            // Order matters: txtinno_Leave loads by the number btnNewInno_Click has just put in
            // txtinno.
            btnNewInno_Click(sender, null);
            mg.fn_Form_Default(this);

            txtinno_Leave(this, null);
            #endregion

            SqlDataReader rdr;
            rdr = mg.fn_getDataRow("tbl_Default", "", "*");
            if (rdr.HasRows)
            {
                rdr.Read();
                try
                {
                    // The date mode comes from the first row of tbl_Default. A non-numeric value
                    // throws, and the empty catch then leaves both date fields and their tags as
                    // the defaults left them.
                    int imode = System.Convert.ToInt16(rdr["indatim"].ToString());
                    txtindati2m.Tag = "";//برای حالت خالی
                    txtindatim.Tag = "";
                    if (imode == 0)//بدون تاریخ
                    {
                        txtindati2m.Text = "";//برای حالت خالی
                        txtindatim.Text = "";
                    }
                    else if (imode == 1)//تاریخ روز جاری
                    {
                        PersianCalendar p = new PersianCalendar();
                        // Persian year as four digits, month and day as two, joined by slashes:
                        // the layout MY_GenerateTaxId slices by position.
                        txtindati2m.Text = p.GetYear(DateTime.Now).ToString("D4") + @"/" + p.GetMonth(DateTime.Now).ToString("D2") + @"/" + p.GetDayOfMonth(DateTime.Now).ToString("D2");
                        txtindatim.Text = p.GetYear(DateTime.Now).ToString("D4") + @"/" + p.GetMonth(DateTime.Now).ToString("D2") + @"/" + p.GetDayOfMonth(DateTime.Now).ToString("D2");
                    }
                    else if (imode == 2)
                    {
                        // Mode 2 keeps the date text the defaults left and only tags both fields
                        // with -N.
                        txtindati2m.Tag = "-N";
                        txtindatim.Tag = "-N";
                    }
                }
                catch
                {

                }
            }
            rdr.Close();



        }

        /// <summary>
        /// Sets up the shared TaxApiService instance: TokenType "2" signs with a PKCS#11 token (key
        /// id, pin and library path), any other value with the stored private key.
        /// </summary>
        private void TaxApiService_Instance_Init()
        {
            try
            {
                if(sTokenType=="2")//TOKEN
                {
                    TaxApiService.Instance.Init(CLIENT_ID, new Pkcs11SignatoryConfig(sKeyID, sPinCode, sdllAddress), new NormalProperties(ClientType.Hardware, ""), Vaturl, null, null);
                    
                }
                else
                { TaxApiService.Instance.Init(CLIENT_ID, new SignatoryConfig(PRIVATE_KEY, null), new NormalProperties(ClientType.Hardware, ""), Vaturl, null, null); }

                // Any failure in Init or in this request is shown in a message and swallowed, so
                // callers carry on.
                TaxApiService.Instance.TaxApis.GetServerInformation();


            }
            catch (Exception ex)
            {
                MessageBox.Show("اشکال در دریافت اطلاعات سرور \n" + ex.Message);
            }

        }
        /// <summary>
        /// sindati2m must hold digits at positions 0 to 3, 5 to 6 and 8 to 9 (yyyy/MM/dd); anything
        /// shorter or non-numeric throws from Substring or int.Parse.
        /// </summary>
        public string MY_GenerateTaxId(string sinno,string sindati2m)
        {
            PersianCalendar pc = new PersianCalendar();
            DateTime dt2 = DateTime.Now;
            // Uses the current clock time to the minute; the date is set below from the Persian date.
            dt2 = Convert.ToDateTime(dt2.ToString("HH:mm"));
            DateTime d2 = pc.ToDateTime(int.Parse(sindati2m.Substring(0, 4)), int.Parse(sindati2m.Substring(5, 2)), int.Parse(sindati2m.Substring(8, 2)), 0, 0, 0, 0);
            // The service is set up again on every call; if that fails, the message is shown and
            // generation below is still tried.
            TaxApiService_Instance_Init();
            // The Persian invoice date becomes a Gregorian DateTime carrying the current hour and
            // minute.
            dt2 = pc.ToDateTime(System.Convert.ToInt32(sindati2m.Substring(0,4)), System.Convert.ToInt32(sindati2m.Substring(5,2)), System.Convert.ToInt32(sindati2m.Substring(8,2)), dt2.Hour, dt2.Minute, dt2.Second, dt2.Millisecond);
            // sinno must parse as int or this throws.
            return TaxApiService.Instance.TaxIdGenerator.GenerateTaxId(CLIENT_ID,int.Parse(sinno),dt2);
        }

        private void txttprdis_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Opens the payment dialog on the clicked row with this invoice's number, then reloads
        /// payments from staging or the saved table, as the dialog's bNewIn says.
        /// </summary>
        private void dataGridView2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Form6 frm = new Form6();
            frm.fInvoice = this;
            frm.txtHeaderInNo.Text = txtinno.Text;
            frm.txtPayMentRow.Text = dataGridView2.CurrentRow.Cells["PayMentRow"].Value.ToString();
            frm.ShowDialog();
            // Staged payments sort by columns 1 and 2, saved ones by 2, 3, 1, matching
            // txtinno_Leave.
            if (frm.bNewIn)
            {
                dataGridView2.DataSource = myF1.fn_Show_List("tmpPayMent", 0, string.Format("HeaderInNo = '" + txtinno.Text.Replace("'", "''") + "'"), "order by 1,2", "", "*");
                myF1.fn_Set_dataGridViewHeader("tbl_PayMent", dataGridView2, true);
            }
            else
            {
                dataGridView2.DataSource = myF1.fn_Show_List("tbl_PayMent", 0, string.Format("HeaderInNo = '" + txtinno.Text.Replace("'", "''") + "'"), "order by 2,3,1", "", "*");
                myF1.fn_Set_dataGridViewHeader("tbl_PayMent",dataGridView2,true);
            }
        }
        /// <summary>
        /// Adds a payment: the dialog gets this invoice's number and may not change it.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Form6 frm = new Form6();
            frm.fInvoice = this;
            frm.txtHeaderInNo.Text = txtinno.Text;
            frm.txtHeaderInNo.ReadOnly = true;
            frm.ShowDialog();

            if(frm.bNewIn)
            {
                dataGridView2.DataSource = myF1.fn_Show_List("tmpPayMent", 0, string.Format("HeaderInNo = '" + txtinno.Text.Replace("'", "''") + "'"), "order by 1,2", "", "*");
                myF1.fn_Set_dataGridViewHeader("tbl_PayMent", dataGridView2, true);
            }
            else
            {
                dataGridView2.DataSource = myF1.fn_Show_List("tbl_PayMent", 0, string.Format("HeaderInNo = '" + txtinno.Text.Replace("'", "''") + "'"), "order by 2,3,1", "", "*");
                myF1.fn_Set_dataGridViewHeader("tbl_PayMent", dataGridView2, true);
            }
            
        }
        /// <summary>
        /// Loads the invoice numbered in txtinno: the header through myF1.fn_ShowData (which also
        /// sets btnSave to new or changes), its lines, its payments and its tax id status. While
        /// the invoice is new its lines are the ones staged in tmpbody under s_Temp_inno and its
        /// payments those in tmpPayMent. Other forms set txtinno.Text and call this.
        /// </summary>
        public void txtinno_Leave(object sender, EventArgs e)
        {
            // Loading the header also sets btnSave.Tag, which the newness test below reads.
            myF1.fn_ShowData(sT_V_Header, 0, "inno = '" + txtinno.Text.Replace("'", "''") + "'");
            bool bNew = btnSave.Tag.ToString().Contains("جدید");
            int iInno;
            // A non-numeric number leaves iInno at 0, so the staging number becomes 1000000000.
            int.TryParse(txtinno.Text, out iInno);
            // Saved invoices have no staging number, so null tells later steps to use the real
            // tables.
            s_Temp_inno = bNew ? (iTemp + iInno).ToString() : null;
            // A new invoice has no row id yet; the database gives it one on insert.
            if (bNew)
                txtID.Text = "";
            fn_ShowBody();
            // Staged payments use the visible number, not s_Temp_inno, unlike staged lines.
            if (bNew)
                dataGridView2.DataSource = myF1.fn_Show_List("tmpPayMent", 0, "HeaderInNo = '" + txtinno.Text.Replace("'", "''") + "'", "order by 1,2", "", "*");
            else
                dataGridView2.DataSource = myF1.fn_Show_List("tbl_PayMent", 0, "HeaderInNo = '" + txtinno.Text.Replace("'", "''") + "'", "order by 2,3,1", "", "*");
            myF1.fn_Set_dataGridViewHeader("tbl_PayMent", dataGridView2, true);
            // Raising the handler by hand refreshes the tax id status for the loaded invoice.
            txttaxid_TextChanged(txttaxid, null);
        }

        /// <summary>
        /// Shows the invoice's lines in dataGridView1: the staged ones while it is new, else its
        /// saved ones.
        /// </summary>
        private void fn_ShowBody()
        {
            if (btnSave.Tag.ToString().Contains("جدید"))
                dataGridView1.DataSource = myF1.fn_Show_List("tmpbody", 0, "HeaderInNo = '" + (s_Temp_inno ?? "").Replace("'", "''") + "'", "order by 1,2", "", "*");
            else
                dataGridView1.DataSource = myF1.fn_Show_List(sT_V_Body, 0, "HeaderInNo = '" + txtinno.Text.Replace("'", "''") + "'", "order by 2,3,1", "", "*");
            myF1.fn_Set_dataGridViewHeader(sT_V_Body, dataGridView1, true);
            MyGeneralClass.LoadDTGV(dataGridView1, "List" + sT_V_Body);
        }

        /// <summary>
        /// Puts the sums of the lines into the header totals (before discount, discount, after
        /// discount, VAT, other duties, total), then redoes the cash/credit split and, for gold,
        /// the wages and profit total.
        /// </summary>
        void calc_body_To_Header()
        {
            DataTable dt = dataGridView1.DataSource as DataTable;
            // Rows with DBNull are skipped, and the sum is 0 when the grid is not bound to a
            // DataTable.
            decimal Sum(string sColumn)
            {
                decimal d = 0;
                if (dt != null)
                    foreach (DataRow r in dt.Rows)
                        if (r[sColumn] != DBNull.Value) d += Convert.ToDecimal(r[sColumn]);
                return d;
            }
            // N0 rounds to whole units with the current culture's group separator, so 1234567.6
            // shows as 1,234,568.
            txttprdis.Text = Sum("Prdis").ToString("N0");
            txttdis.Text = Sum("Dis").ToString("N0");
            txttadis.Text = Sum("Adis").ToString("N0");
            txttvam.Text = Sum("Vam").ToString("N0");
            txttodam.Text = Sum("Olam").ToString("N0");
            txttbill.Text = Sum("Tsstam").ToString("N0");
            txtcap_TextChanged(txtcap, null);
            calcTala();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            fn_ShowfrmBody("");
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex is the column header row, which has no line behind it.
            if (e.RowIndex < 0) return;
            fn_ShowfrmBody(dataGridView1.CurrentRow.Cells["BodyRow"].Value.ToString());
        }

        /// <summary>
        /// Opens the line dialog on a line of this invoice (an empty row adds one); the lines are
        /// then shown again and the header totals follow them.
        /// </summary>
        private void fn_ShowfrmBody(string sBodyRow)
        {
            frmBody frm = new frmBody();
            frm.fInvoice = this;
            // A new invoice's lines are opened under the staging number, so they join the rows
            // btnSave_Click moves.
            frm.bNewIn = btnSave.Tag.ToString().Contains("جدید");
            frm.txtHeaderInNo.Text = frm.bNewIn ? s_Temp_inno : txtinno.Text;
            frm.txtBodyRow.Text = sBodyRow;
            frm.ShowDialog();
            // ShowDialog blocks until the dialog closes, so the reload sees any line it saved.
            fn_ShowBody();
            calc_body_To_Header();
        }
    }
}

/*
 * Handles the invoice form's header fields: the cash/credit split, tax-id status and decoding,
 * buyer lookup, printing, layout changes driven by the pattern combo, and building a new invoice
 * from a previously sent one. The handlers share state only through the form's controls and fields
 * such as sT_V_Header, sT_V_Body, s_Temp_inno and ConnectionString. Setting txtinno.Text fires
 * txtinno_TextChanged, which clears txttaxid, so any load of an invoice number drops the shown tax
 * id. Tax service calls are always preceded by TaxApiService_Instance_Init. btnIrTax_Click chains
 * txtinno_Leave, btnNewInno_Click, insertbodyfromoldtonew and calc_body_To_Header in a fixed
 * order.
 */
using FastReport;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using System.Data.SqlClient;
using Solnotia.UserControls;

using static Solnotia.MyGeneralClass;
using TaxCollectData.Library.Business;
using TaxCollectData.Library.Dto.Content;
using Newtonsoft.Json;

namespace Solnotia.UserControls
{
    public partial class frmInvoice : Form
    {
        #region /***** Master Form Return Code  Singleton *********************/
        private void txtcap_DoubleClick(object sender, EventArgs e)
        {
            // Fills the credit box with total-after-discount minus cash. Unlike
            // txtcap_TextChanged, this result is not clamped at zero, so cash above the total
            // gives a negative credit.
            long lCap,lTadis;
            // A failed TryParse leaves the value at 0, so an empty or non-numeric box counts as
            // zero.
            Int64.TryParse(txttadis.Text.Replace(",", ""), out lTadis);
            Int64.TryParse(txtcap.Text.Replace(",", ""), out lCap);
            txtinsp.Text = (lTadis - lCap).ToString("N0");
        }
        private void txtcap_TextChanged(object sender, EventArgs e)
        {
            long lCap, lInsp,lTadis;
            Int64.TryParse(txtcap.Text.Replace(",", ""), out lCap);
            Int64.TryParse(txtinsp.Text.Replace(",", ""), out lInsp);
            Int64.TryParse(txttadis.Text.Replace(",", ""), out lTadis);

            // The handler is detached while the box is reformatted with thousands separators.
            // Without this, assigning Text would re-enter this handler.
            this.txtcap.TextChanged -= new System.EventHandler(this.txtcap_TextChanged);
            txtcap.Text = lCap.ToString("N0");
            this.txtcap.TextChanged += new System.EventHandler(this.txtcap_TextChanged);

            // Credit is the remainder clamped at 0. Example: total 1,000,000 and cash 400,000 give
            // credit 600,000; cash 1,200,000 gives credit 0.
            lInsp = lTadis - lCap > 0 ? lTadis - lCap : 0;
            txtinsp.Text = lInsp.ToString("N0");
            // Because credit is clamped, this warning can only fire when cash alone exceeds the
            // total.
            if (lCap + lInsp > lTadis) MessageBox.Show("مجموع مقدار نقد و نسیه نباید از  مجموع مبلغ پس از كسر تخفیف بیشتر شود", "دقت کن");

            // Settlement method is chosen from the split. Cash equal to the total selects 1;
            // credit equal to the total (cash 0) selects 2; a nonzero cash and nonzero credit
            // selects 3. Otherwise the combo is left unchanged.
            if (lCap == lTadis) cmbsetm.SelectedIndex = 1;
            else
                if (lInsp == lTadis) cmbsetm.SelectedIndex = 2;
            else
                    if ((lInsp != 0) && (lCap != 0)) cmbsetm.SelectedIndex = 3;

            // Reformatting resets the caret, so it is moved back to the end to let typing
            // continue.
            txtcap.Select(txtcap.Text.Length, 0);
        }
        private void button5_Click(object sender, EventArgs e)
        {
            // Only when hosted in FormMain does it switch the side panel and load the dashboard;
            // the form is closed in every case.
            if ((ParentForm.Name) == "FormMain")
            {
                ((FormMain)ParentForm).MoveSidePanel(((FormMain)ParentForm).btnDashboard);
                UC_Dashboard myF = new UC_Dashboard();
                MyGeneralClass.AddControlToPanel(myF, (FormMain)ParentForm);
            }
            Close();
        }

       

        private void txttaxid_TextChanged(object sender, EventArgs e)
        {

            // Save is re-enabled on every change and disabled again below only for the sent and
            // queued statuses.
            btnSave.Enabled = true;
            // Looks up the status text through dbo.CheckStat, with single quotes doubled inside
            // the literal.
            SqlDataReader dr = mg.fn_getDataRow("", "", "stat=dbo.CheckStat('" + txttaxid.Text.Replace("'", "''") + "')");
            if (dr.HasRows)
            {
                dr.Read();
                lbl_TaxIdStat.Text = dr["stat"].ToString();
                // Status text containing "sent" turns the label green and blocks saving. Text
                // containing "error" turns it red. Otherwise the default colour is used, and a
                // "sent and in queue" status also blocks saving.
                if (lbl_TaxIdStat.Text.Contains("ارسال شده"))
                {
                    lbl_TaxIdStat.BackColor = Color.FromArgb(192, 255, 192);
                   btnSave.Enabled = false;
                }
                else
                if (lbl_TaxIdStat.Text.Contains("خطا"))
                {
                    lbl_TaxIdStat.BackColor = Color.FromArgb(255, 128, 128);
                }
                else
                {
                    lbl_TaxIdStat.BackColor = label2.BackColor;
                    if (lbl_TaxIdStat.Text.Contains("ارسال و در صف انتظار"))
                        btnSave.Enabled = false;
                }
            }
            dr.Close();

            // Only a 22-character tax id is decoded for the tooltip. Characters 6–10 are a hex day
            // count from 1970-01-01 and characters 11–20 a hex serial; the last character is not
            // read. Example: a day segment of 00064 is 100 days.
            if (txttaxid.Text.Length == 22)
            {
                string sDaysHex = txttaxid.Text.Substring(6, 5);
                string sSerialHex = txttaxid.Text.Substring(11, 10);
                Int64 lSerial = Int64.Parse(sSerialHex, System.Globalization.NumberStyles.HexNumber);
                Int64 lDays = Int64.Parse(sDaysHex, System.Globalization.NumberStyles.HexNumber);

                // This DateTime has Unspecified kind, which ToLocalTime treats as UTC before
                // shifting to local time.
                DateTime date = new DateTime(1970, 1, 1, 0, 0, 0, 0);
                date = date.AddDays(lDays);
                DateTime MiladiDate = date.ToLocalTime();
                PersianCalendar pc = new PersianCalendar();
                string sPersianDate = pc.GetYear(MiladiDate).ToString("D4") + "/" +
                           pc.GetMonth(MiladiDate).ToString("D2") + "/" +
                           pc.GetDayOfMonth(MiladiDate).ToString("D2");

                toolTip1.SetToolTip(txttaxid, "شماره فاکتور : " + lSerial + "  تاریخ  : " + sPersianDate);
            }
        } 
        #endregion  
        private void txtinno_TextChanged(object sender, EventArgs e)
        {
            // The tax id is derived from the invoice number, so any number change invalidates it.
            txttaxid.Text = "";
        }
        private void cmbins_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Index 0 or 1 keeps the reference tax id read-only and the pattern and type combos
            // usable. Higher indexes allow entering or picking a reference tax id and lock those
            // two combos.
            if (cmbins.SelectedIndex > 1)
            {
                txtirtaxid.ReadOnly = false;
                btnIrTax.Enabled = true;
                cmbinp.Enabled = false;
                cmbinty.Enabled = false;
            }
            else
            {
                txtirtaxid.ReadOnly = true;
                btnIrTax.Enabled = false;
                cmbinp.Enabled = true;
                cmbinty.Enabled = true;
            }
        }

        #region دکمه بریدن فاکتور
        private void btnIrTax_Click(object sender, EventArgs e)
        {
            // Limits the picker to headers whose tax id has a SUCCESS inquiry result. Both sides
            // are collated to Arabic_CI_AS so the join compares under one collation.
            string sJoinSuccess = $@" 
                         inner join tbl_Result on tbl_Result.Taxid  collate Arabic_CI_AS = {sT_V_Header}.TaxId  collate Arabic_CI_AS
                         where inqStatus = 'SUCCESS' ";
            frmF1 f1 = new frmF1();
            f1.sTable = sT_V_Header + " " + sJoinSuccess;
            f1.sWhere = "";
            f1.sSTGVariable = "List" + sT_V_Header;
            f1.ShowDialog();
            if (f1.dataGridView1.CurrentRow != null)
            {
                // The selection order matters. The old invoice is loaded first, and the cmbins
                // choice made before the picker is restored after that load. A new number is then
                // assigned, the old lines are copied under s_Temp_inno, and the result is reloaded
                // and totalled. The reference tax id is set last, after the loads that change
                // txtinno.
                string sRefTaxId = f1.dataGridView1.CurrentRow.Cells["TaxId"].Value.ToString();
                int iIns = cmbins.SelectedIndex;
                txtinno.Text = f1.dataGridView1.CurrentRow.Cells["inno"].Value.ToString();
                string sInno = txtinno.Text;
                txtinno_Leave(sender, e);
                cmbins.SelectedIndex = iIns;

                // The buyer fields carry the "-N" tag only while btnNewInno_Click runs, and the
                // tags are reset to empty immediately after.
                txtbid.Tag = "-N"; txttinb.Tag = "-N"; txtbpc.Tag = "-N"; txtbbc.Tag = "-N"; txtbpn.Tag = "-N";
                btnNewInno_Click(sender, e);
                txtbid.Tag = ""; txttinb.Tag = ""; txtbpc.Tag = ""; txtbbc.Tag = ""; txtbpn.Tag = "";

                insertbodyfromoldtonew(sInno, s_Temp_inno);
                txtinno_Leave(sender, e);
                calc_body_To_Header();
                txtirtaxid.Text = sRefTaxId;
            }
        }


        //رونوشت ریز قبلی ، در شماره جدید
        private void insertbodyfromoldtonew(string sOldInno, string sNewInno)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                // Copies the old invoice's rows through a temp table. The id column is dropped and
                // HeaderInNo is rewritten to the new number. The "insert ... select *" requires
                // tmpbody's columns to line up with tbl_body minus id.
                string query = @"if OBJECT_ID('tempdb..#mm') is not null 
 drop table #mm
select* into #mm  from tbl_body  where HeaderInNo=@OldInno
alter table #mm drop column id
update #mm set HeaderInNo=@NewInno where  HeaderInNo=@OldInno
insert into tmpbody select * from #mm";
                using (SqlCommand cmd = new SqlCommand(query, conn))
                {
                    // Null numbers become empty strings, which match no HeaderInNo, rather than
                    // failing parameter binding.
                    cmd.Parameters.AddWithValue("@OldInno", sOldInno ?? "");
                    cmd.Parameters.AddWithValue("@NewInno", sNewInno ?? "");
                    conn.Open();
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("اشکال در ذخیره ریز از اصلی به اصلاحی یا ابطالی یا برگشتی");
                    }
                    conn.Close();
                }
            }
        }

        #endregion
        #region دکمه دوبارکلیک استعلام کدملی و اقتصادی در هدر
        //دوبار کلیک شود به سامانه استعلام وصل و داده ها را بالا می سورد 
        private void txtbid_DoubleClick(object sender, EventArgs e)
        {
            // This handler serves both txtbid and txttinb, and the sender's text is what gets
            // queried. Double-clicking an empty txttinb first copies txtbid into it.
            if (((TextBox)sender).Name == "txttinb" && txttinb.Text == "")
                txttinb.Text = txtbid.Text;

            TaxApiService_Instance_Init();
 
            EconomicCodeModel economicCodeInformation;

            economicCodeInformation = TaxCollectData.Library.Business.TaxApiService.Instance.TaxApis.GetEconomicCodeInformation(((TextBox)sender).Text);
            if (economicCodeInformation != null)
            {
                string sOut = "";
                sOut = "نام :  " + economicCodeInformation.NameTrade + "\n\n";
                sOut += "کدپستی :  " + economicCodeInformation.PostalcodeTaxpayer + "\n\n";
                sOut += "آدرس :  " + economicCodeInformation.AddressTaxpayer + "\n\n";
                // A status of ENABLED is shown as "active"; any other status is shown as returned.
                sOut += "وضعیت :  " + (((economicCodeInformation.TaxpayerStatus == "ENABLED") ? "فعال" : economicCodeInformation.TaxpayerStatus)) + "\n\n";
                sOut += economicCodeInformation.TaxpayerType + " :  نوع\n\n";
                // The buyer row is stored before the message box is shown, so it is saved even if
                // the user just dismisses the dialog.
                AddToTbl_kharidar(economicCodeInformation);
                MessageBox.Show(sOut, "اطلاعات خریدار", MessageBoxButtons.OK, MessageBoxIcon.None,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
                MessageBox.Show("یافت نشد");
        }
        private void AddToTbl_kharidar(EconomicCodeModel economicCodeInformation)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                // Deleting before inserting keeps a single row per national-code and economic-code
                // pair. The key comes from the two text boxes, not from the service result.
                string query = @"delete from tbl_Kharidar where CodeMeli=@CodeMeli and ShenaseEghtesadi=@ShenaseEghtesadi 
                            INSERT INTO[dbo].[tbl_Kharidar]
                            ([CodeMeli],[ShenaseEghtesadi],[Name],[CodePosti],[Addres],[Stat],[type])
                             VALUES
                                   (@CodeMeli,@ShenaseEghtesadi,@Name,@CodePosti,@Addres,@Stat,@type)";

                using (SqlCommand cmd = new SqlCommand(query, conn))
                {
                    cmd.Parameters.AddWithValue("@CodeMeli", txtbid.Text);
                    cmd.Parameters.AddWithValue("@ShenaseEghtesadi", txttinb.Text);
                    cmd.Parameters.AddWithValue("@Name", economicCodeInformation.NameTrade ?? "");
                    cmd.Parameters.AddWithValue("@CodePosti", economicCodeInformation.PostalcodeTaxpayer ?? "");
                    cmd.Parameters.AddWithValue("@Addres", economicCodeInformation.AddressTaxpayer ?? "");
                    cmd.Parameters.AddWithValue("@Stat", economicCodeInformation.TaxpayerStatus ?? "");
                    cmd.Parameters.AddWithValue("@type", economicCodeInformation.TaxpayerType ?? "");
                    conn.Open();
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("اشکال در ذخیره خریداران");
                    }
                    conn.Close();
                }
            }
        }
        #endregion
        private void txtcrn_DoubleClick(object sender, EventArgs e)
        {
            // A failed registration check turns the box red and disables sending. A passing check
            // only turns it green and does not re-enable btnSendIn.
            txtcrn.Text = CLIENT_ID;
            if (Form2.CheckREgister(txtcrn.Text))
             txtcrn.BackColor = Color.FromArgb(192, 255, 192);
            else
            {
                txtcrn.BackColor = Color.FromArgb(255, 128, 128);
                btnSendIn.Enabled = false;
            }
        }
        private void txtindatim_DoubleClick(object sender, EventArgs e)
        {
            // Writes today's Persian date as yyyy/MM/dd, the layout btnGetTaxId_Click reads at
            // fixed offsets.
            PersianCalendar pc = new PersianCalendar();
            ((TextBox)sender).Text = pc.GetYear(DateTime.Now).ToString("D4") + "/" +
                                     pc.GetMonth(DateTime.Now).ToString("D2") + "/" +
                                     pc.GetDayOfMonth(DateTime.Now).ToString("D2");
        }
        #region دکمه پیش نمایش چاپ فاکتور
        private void btnPrint_Click(object sender, EventArgs e)
        {
            Report report1 = new Report();

            //فرم گذارش
            try
            {
                // Invoice.frx is resolved relative to the working directory; if it cannot be
                // loaded, the report is disposed and nothing is shown.
                report1.Load("Invoice.frx");
            }
            catch
            {
                MessageBox.Show("اشکال در فایل گزارش");
                report1.Dispose();
                return;
            }

            // Four data sources are registered: header, body, Kharidar and Setup, each in its own
            // try. A failure there leaves only that source unregistered, and the report still
            // opens.
            DataTable dt = myF1.fn_Show_List(sT_V_Header, 1,
                string.Format("InNo = '" + txtinno.Text.Replace("'", "''") + "' "), "order by 2,3,1 ", "", "*");
            try
            {
                DataSet dataSet1 = new DataSet();
                dataSet1.Tables.Add(dt);
                report1.RegisterData(dataSet1, "header");
            }
            catch { }

            dt = myF1.fn_Show_List(sT_V_Body, 1,
                string.Format("HeaderInNo = '" + txtinno.Text.Replace("'", "''") + "' "), "order by 2,3,1 ", "", "*");
            try
            {
                DataSet dataSet1 = new DataSet();
                dataSet1.Tables.Add(dt);
                report1.RegisterData(dataSet1, "body");
            }
            catch { }
            // خریدار
            dt = myF1.fn_Show_List("tbl_Kharidar", 1,
                string.Format("CodeMeli = '" + txtbid.Text.Replace("'", "''") + "' ")
                + " or " +
               string.Format("ShenaseEghtesadi = '" + txttinb.Text.Replace("'", "''") + "' "), "order by 2,3,1 ", "", "*");
            try
            {
                DataSet dataSet1 = new DataSet();
                dataSet1.Tables.Add(dt);
                report1.RegisterData(dataSet1, "Kharidar");
            }
            catch { }
            dt = myF1.fn_Show_List("tbl_Setup", 1,
                 string.Format(" CLIENT_ID = '" + txtcrn.Text.Replace("'", "''") + "' "), " order by 1 desc", "", "*");
            try
            {
                DataSet dataSet1 = new DataSet();
                dataSet1.Tables.Add(dt);
                report1.RegisterData(dataSet1, "Setup");
            }
            catch { }

            // Holding Ctrl+Shift while clicking opens the report designer instead of the preview.
            if (ModifierKeys == (Keys.Control | Keys.Shift))
            {report1.Design(true);
            }
            else
            {
                report1.Show(true);
            }
            report1.Dispose();
        }
        #endregion
        #region تغییرات کمبو باکس ها و تکست باکس های فاکتور
        private void cmbinty_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 2 leaves groupBox3 as it is; every other index enables it.
            if (cmbinty.SelectedIndex == 2)
            {
            }
            else
                groupBox3.Enabled = true;
        }
        private void txtindati2m_DoubleClick(object sender, EventArgs e)
        {
            PersianCalendar pc = new PersianCalendar();
            ((TextBox)sender).Text = pc.GetYear(DateTime.Now).ToString("D4") + "/" +
                                     pc.GetMonth(DateTime.Now).ToString("D2") + "/" +
                                     pc.GetDayOfMonth(DateTime.Now).ToString("D2");
        }
        private void tsmSave_Click(object sender, EventArgs e)
        {
            // The key "List" + sT_V_Body follows the same naming as the picker's sSTGVariable,
            // pairing the grid with its stored list.
            SaveDTGV(dataGridView1, "List" + sT_V_Body);
        }
        private void tsmDelete_Click(object sender, EventArgs e)
        {
            DeleteDTGV(dataGridView1, "List" + sT_V_Body);
        }      
        #endregion
        #region دکمه اضافه کردن خریدار جدید
        private void btnAddKharidar_Click(object sender, EventArgs e)
        {
            frmKharidar Frm = new frmKharidar();
            Frm.ShowDialog();
        }
        #endregion
        #region کنترل بستن کنترل فعلی و باز کردن کنترل جدید
        private void btnClose_Click(object sender, EventArgs e)
        {
            // This uses MyGeneralClass.AddControlToPanel, not the one-argument overload below.
            frmSodor Frm = new frmSodor();
           //bring forn new control to  main panel
            MyGeneralClass.AddControlToPanel(Frm, (FormMain)ParentForm);
        }
        private void AddControlToPanel(Control c)
        {
            // c must be a Form, since it is cast. TopLevel must be false before it can be added to
            // a Panel, or WinForms refuses to add it.
            var f1 = this.ParentForm as FormMain;
            ((Form)c).TopLevel = false;
            f1.FormBorderStyle = FormBorderStyle.None;

            f1.lblBreadcrumb.Text = "fhg>dfhg";
            f1.Refresh();
            c.Dock = DockStyle.Fill;// Panel container that c control will reside in

            // Clearing this form's parent panel removes the current form from view before the new
            // one is added.
            Panel panelContainer = this.Parent as Panel;
            panelContainer.Controls.Clear();
            panelContainer.Controls.Add(c);
            c.Show();
            panelContainer.Refresh();
        }
     
        #endregion
        private void btnNewInno_Click(object sender, EventArgs e)
        {
            // The temporary lines under s_Temp_inno are cleared first, so lines from an earlier
            // draft do not attach to the new number.
            DeleteFromtmpTable(s_Temp_inno);
            // The new number comes from the header view's integer-cast inno column; txtinno_Leave
            // then loads it.
            txtinno.Text = MyGeneralClass.fn_GetMaxTable(sT_V_Header, "cast(inno as int)", "");
            txtinno_Leave(sender, e);
        }

        #region دکمه محاسبه شناسه مالیاتی
        private void btnGetTaxId_Click(object sender, EventArgs e)
        {
            // The date must be "yyyy/MM/dd". Year, month and day are read at fixed offsets 0, 5
            // and 8; other layouts are shown as an error. The time of day is taken from the
            // current clock.
            if (txtinno.Text != "" && txtindatim.Text != "")
            {
                PersianCalendar pc = new PersianCalendar();
                DateTime d = DateTime.Now;
                try
                {
                    // This first parse only validates; a bad date reports error 2001 and stops.
                    // Example: "1403/07/13" yields year 1403, month 7 and day 13.
                    d = pc.ToDateTime(Convert.ToInt32(txtindatim.Text.ToString().Substring(0, 4)),
                                 Convert.ToInt32(txtindatim.Text.ToString().Substring(5, 2)),
                                 Convert.ToInt32(txtindatim.Text.ToString().Substring(8, 2)), d.Hour, d.Minute, d.Second, d.Millisecond);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "خطای 2001");
                    return;
                }
                TaxApiService_Instance_Init();
                // The same parse is repeated after service initialisation. The invoice number is
                // read with int.Parse outside the try, so it must be numeric.
                d = pc.ToDateTime(Convert.ToInt32(txtindatim.Text.ToString().Substring(0, 4)),
                                  Convert.ToInt32(txtindatim.Text.ToString().Substring(5, 2)),
                                  Convert.ToInt32(txtindatim.Text.ToString().Substring(8, 2)), d.Hour, d.Minute, d.Second, d.Millisecond);

                txttaxid.Text = TaxCollectData.Library.Business.TaxApiService.Instance.TaxIdGenerator.GenerateTaxId(
                              CLIENT_ID, int.Parse(txtinno.Text),
                               d);

            }
            else
            {
                MessageBox.Show("برای محاسبه شناسه یکتای مالیاتی ورود شماره فاکتور و تاریخ صدور الزامیست");
            }
        }

        #endregion

        private void cmbinp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The layout is first reset to its default: rows 4 and 5 of tableLayoutPanel2
            // collapsed, groupBox4 hidden, settlement enabled. This way, leaving index 7 undoes
            // its changes.
            cmbsetm.Enabled = true;
               tableLayoutPanel2.RowStyles[5].SizeType =
                                  SizeType.Absolute; tableLayoutPanel2.RowStyles[5].Height = 0;
              tableLayoutPanel2.RowStyles[4].SizeType = SizeType.Absolute; tableLayoutPanel2.RowStyles[4].Height = 0;
             tableLayoutPanel1.RowStyles[5].Height = 19F;

               tableLayoutPanel1.RowStyles[4].Height = 39F;
            groupBox4.Visible = false;
   

            // Index 3 repurposes the total box as a computed wage-and-profit total: it is tagged
            // "$-R", disabled and filled by calcTala. Other indexes make it an editable
            // tax-and-levies total tagged "$".
            if (cmbinp.SelectedIndex == 3)
            {
                 label28.Text = "جمع کل اجرت و سود";
                txttodam.Tag = "$-R";
                txttodam.Enabled = false;
                calcTala();
            }
            else
            {
                 label28.Text = "مجموع سایر مالیات، عوارض و وجوه قانونی";
                txttodam.Tag = "$";
                txttodam.Enabled = true;
            }
            if (cmbinp.SelectedIndex == 4)
            {
                txtcrnF.Visible = true;
                label6.Visible = true;
            }
            else
            {
                txtcrnF.Visible = false;
                label6.Visible = false;
            }
            // Index 7 shows groupBox4, collapses columns 4–7 and sizes the rest by percentage. It
            // also forces settlement index 1 and locks the combo.
            if (cmbinp.SelectedIndex == 7)//پرداخت الکترویکی در صدور فاکتورهای فروش 
            {
                groupBox4.Visible = true;
                tableLayoutPanel7.ColumnStyles[4].SizeType = SizeType.Percent;
                tableLayoutPanel7.ColumnStyles[5].SizeType = SizeType.Percent;
                tableLayoutPanel7.ColumnStyles[6].SizeType = SizeType.Percent;
                tableLayoutPanel7.ColumnStyles[7].SizeType = SizeType.Percent;
                tableLayoutPanel7.ColumnStyles[4].Width = 0;
                tableLayoutPanel7.ColumnStyles[5].Width = 0;
                tableLayoutPanel7.ColumnStyles[6].Width = 0;
                tableLayoutPanel7.ColumnStyles[7].Width = 0;

                tableLayoutPanel7.ColumnStyles[0].SizeType = SizeType.Percent;
                tableLayoutPanel7.ColumnStyles[0].Width = 9;
                tableLayoutPanel7.ColumnStyles[1].SizeType = SizeType.Percent;
                tableLayoutPanel7.ColumnStyles[1].Width = 15;
                tableLayoutPanel7.ColumnStyles[2].SizeType = SizeType.Percent;
                tableLayoutPanel7.ColumnStyles[2].Width = 8;
                tableLayoutPanel7.ColumnStyles[3].SizeType = SizeType.Percent;
                tableLayoutPanel7.ColumnStyles[3].Width = 10;
                tableLayoutPanel7.ColumnStyles[8].SizeType = SizeType.Percent;
                tableLayoutPanel7.ColumnStyles[8].Width = 10;
                tableLayoutPanel7.ColumnStyles[9].SizeType = SizeType.Percent;
                tableLayoutPanel7.ColumnStyles[9].Width = 10;

                tableLayoutPanel1.RowStyles[5].Height = 28;
                tableLayoutPanel1.RowStyles[4].Height = 35.11F;
                tableLayoutPanel2.RowStyles[4].SizeType = SizeType.Percent; tableLayoutPanel2.RowStyles[4].Height = 16;
                tableLayoutPanel2.RowStyles[5].SizeType = SizeType.Percent; tableLayoutPanel2.RowStyles[5].Height = 16;

                cmbsetm.SelectedIndex = 1;
                cmbsetm.Enabled = false;
            }
        }

        void calcTala()
        {
            // Only pattern index 3 computes a value; otherwise txttodam is left unchanged.
            if (cmbinp.SelectedIndex == 3)
            {
                decimal dPrdis = 0;
                decimal dDis = 0;
                decimal dAdis = 0;
                try
                {
                    // A parse failure stops at the first bad box. Values parsed before it are kept
                    // and the rest stay 0; an empty txttdis, for example, leaves both discount and
                    // total-after-discount at 0.
                    dPrdis= dPrdis + System.Convert.ToDecimal (txttprdis.Text.Replace(",","")) ;
                    dDis = dDis + System.Convert.ToDecimal( txttdis.Text.Replace(",", ""));
                    dAdis = dAdis + System.Convert.ToDecimal ( txttadis.Text.Replace(",",""));
                }
                catch    { }
                // Result = total after discount − (total before discount − discount). Example:
                // 12,000,000 − (10,000,000 − 1,000,000) = 3,000,000.
                txttodam.Text = ( dAdis-(dPrdis- dDis)).ToString("N0"); 

            }
        }
    }
}

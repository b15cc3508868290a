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
            dr.Close();
        }

        private void cmbtob_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbtob.SelectedIndex == 1)
            {
                toolTip1.SetToolTip(txtbid, "کد ملی 10 رقمی");
                toolTip1.SetToolTip(txttinb, "شناسه اقتصادی 14 رقمی");
            } else if (cmbtob.SelectedIndex == 2)
            {
                toolTip1.SetToolTip(txtbid, "شناسه ملی 11 رقمی");
                toolTip1.SetToolTip(txttinb, "شناسه ملی 11 رقمی");
            }
            else if (cmbtob.SelectedIndex == 3)
            {
                toolTip1.SetToolTip(txtbid, "شناسه ملی 11 رقمی");
                toolTip1.SetToolTip(txttinb, "شناسه ملی 11 رقمی");
            }
            else if (cmbtob.SelectedIndex ==4)
            {
                toolTip1.SetToolTip(txtbid, "");
                toolTip1.SetToolTip(txttinb, "");
            }
            else if (cmbtob.SelectedIndex ==5)
            {
                toolTip1.SetToolTip(txtbid, "نیازی به پر کردن این اطلاعات نیست");
                toolTip1.SetToolTip(txttinb, "نیازی به پر کردن این اطلاعات نیست");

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
                    txtinno_Leave(sender, null);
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

        public void DeleteFromtmpTable(string sTempInno)
        {
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(ConnectionString))
            {
                string sql;
                sql = @"delete from  tmpbody where HeaderInNo = @HeaderInNo ";
                using (System.Data.SqlClient.SqlCommand comm = new System.Data.SqlClient.SqlCommand(sql, conn))
                {
                    comm.Parameters.AddWithValue("@HeaderInNo", sTempInno ?? "");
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
                    string sRefInno = MyGeneralClass.fn_GetField(sT_V_Header + " inner join tbl_Result on tbl_Result.Taxid  collate Arabic_CI_AS = "+ sT_V_Header +".TaxId  collate Arabic_CI_AS\r\n                         where inqStatus = 'SUCCESS' and tbl_Result.Taxid=N'" + txtirtaxid.Text.Replace("'", "''") + "' ", "inno", "");
                    string sIrtaxid = txtirtaxid.Text;
                    if (sRefInno == "")
                    {
                        MessageBox.Show("شناسه مرجع یافت نشد"); return;
                    }
                    else
                    {
                        int index = cmbins.SelectedIndex;

                        txtinno.Text = sRefInno;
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
                        txtirtaxid.Text = sIrtaxid;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnNewInno = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnGetTaxId = new System.Windows.Forms.Button();
            this.btnSendIn = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.txtinno = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtindatim = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtindati2m = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbinty = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbinp = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbins = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txttaxid = new System.Windows.Forms.TextBox();
            this.lbl_TaxIdStat = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtirtaxid = new System.Windows.Forms.TextBox();
            this.btnIrTax = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbsetm = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtcrn = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtcrnF = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtCdcN = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtCDCD = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txttonw = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txttocv = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtID = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.txttorv = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbtob = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtbid = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txttinb = new System.Windows.Forms.TextBox();
            this.btnAddKharidar = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.txtbpc = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtbbc = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtbpn = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.button4 = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.label25 = new System.Windows.Forms.Label();
            this.txttprdis = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtcap = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtinsp = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txttdis = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txttadis = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txttvam = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txttodam = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txttax17 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txttvop = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txttbill = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.button3 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.dataGridView1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 5);
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 146F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 39F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19F));
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnNew);
            this.flowLayoutPanel1.Controls.Add(this.btnNewInno);
            this.flowLayoutPanel1.Controls.Add(this.btnSave);
            this.flowLayoutPanel1.Controls.Add(this.btnDelete);
            this.flowLayoutPanel1.Controls.Add(this.btnGetTaxId);
            this.flowLayoutPanel1.Controls.Add(this.btnSendIn);
            this.flowLayoutPanel1.Controls.Add(this.button7);
            this.flowLayoutPanel1.Controls.Add(this.btnPrint);
            this.flowLayoutPanel1.Controls.Add(this.btnClose);
            this.flowLayoutPanel1.Controls.Add(this.button5);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // btnNew
            // 
            this.btnNew.AutoSize = true;
            this.btnNew.MinimumSize = new System.Drawing.Size(64, 30);
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "جدید";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnNewInno
            // 
            this.btnNewInno.AutoSize = true;
            this.btnNewInno.MinimumSize = new System.Drawing.Size(64, 30);
            this.btnNewInno.Name = "btnNewInno";
            this.btnNewInno.Text = "شماره جدید";
            this.btnNewInno.UseVisualStyleBackColor = true;
            this.btnNewInno.Click += new System.EventHandler(this.btnNewInno_Click);
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = true;
            this.btnSave.MinimumSize = new System.Drawing.Size(64, 30);
            this.btnSave.Name = "btnSave";
            this.btnSave.Tag = "ذخیره-جدید";
            this.btnSave.Text = "ذخیره-جدید";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.AutoSize = true;
            this.btnDelete.MinimumSize = new System.Drawing.Size(64, 30);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "حذف";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnGetTaxId
            // 
            this.btnGetTaxId.AutoSize = true;
            this.btnGetTaxId.MinimumSize = new System.Drawing.Size(64, 30);
            this.btnGetTaxId.Name = "btnGetTaxId";
            this.btnGetTaxId.Text = "شناسه مالیاتی";
            this.btnGetTaxId.UseVisualStyleBackColor = true;
            this.btnGetTaxId.Click += new System.EventHandler(this.btnGetTaxId_Click);
            // 
            // btnSendIn
            // 
            this.btnSendIn.AutoSize = true;
            this.btnSendIn.MinimumSize = new System.Drawing.Size(64, 30);
            this.btnSendIn.Name = "btnSendIn";
            this.btnSendIn.Text = "ارسال به سامانه";
            this.btnSendIn.UseVisualStyleBackColor = true;
            this.btnSendIn.Click += new System.EventHandler(this.btnSendIn_Click);
            // 
            // button7
            // 
            this.button7.AutoSize = true;
            this.button7.MinimumSize = new System.Drawing.Size(64, 30);
            this.button7.Name = "button7";
            this.button7.Text = "استعلام وضعیت";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.AutoSize = true;
            this.btnPrint.MinimumSize = new System.Drawing.Size(64, 30);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "چاپ";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.AutoSize = true;
            this.btnClose.MinimumSize = new System.Drawing.Size(64, 30);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "لیست صورتحسابها";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // button5
            // 
            this.button5.AutoSize = true;
            this.button5.MinimumSize = new System.Drawing.Size(64, 30);
            this.button5.Name = "button5";
            this.button5.Text = "بستن";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel3);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Text = "اطلاعات صورتحساب";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 12;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.17F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.5F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.17F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.5F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.17F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.5F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.17F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.5F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.17F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.5F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.17F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.5F));
            this.tableLayoutPanel3.Controls.Add(this.label3, 11, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtinno, 10, 0);
            this.tableLayoutPanel3.Controls.Add(this.label4, 9, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtindatim, 8, 0);
            this.tableLayoutPanel3.Controls.Add(this.label5, 7, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtindati2m, 6, 0);
            this.tableLayoutPanel3.Controls.Add(this.label7, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.cmbinty, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.label8, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.cmbinp, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.label9, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.cmbins, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label2, 11, 1);
            this.tableLayoutPanel3.Controls.Add(this.txttaxid, 8, 1);
            this.tableLayoutPanel3.Controls.Add(this.lbl_TaxIdStat, 7, 1);
            this.tableLayoutPanel3.Controls.Add(this.label10, 6, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtirtaxid, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.btnIrTax, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.label11, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.cmbsetm, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.label13, 11, 2);
            this.tableLayoutPanel3.Controls.Add(this.txtcrn, 10, 2);
            this.tableLayoutPanel3.Controls.Add(this.label6, 9, 2);
            this.tableLayoutPanel3.Controls.Add(this.txtcrnF, 8, 2);
            this.tableLayoutPanel3.Controls.Add(this.label14, 7, 2);
            this.tableLayoutPanel3.Controls.Add(this.txtCdcN, 6, 2);
            this.tableLayoutPanel3.Controls.Add(this.label15, 5, 2);
            this.tableLayoutPanel3.Controls.Add(this.txtCDCD, 4, 2);
            this.tableLayoutPanel3.Controls.Add(this.label16, 3, 2);
            this.tableLayoutPanel3.Controls.Add(this.txttonw, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.label17, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.txttocv, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.label1, 11, 3);
            this.tableLayoutPanel3.Controls.Add(this.txtID, 10, 3);
            this.tableLayoutPanel3.Controls.Add(this.label35, 9, 3);
            this.tableLayoutPanel3.Controls.Add(this.numericUpDown1, 8, 3);
            this.tableLayoutPanel3.Controls.Add(this.label12, 7, 3);
            this.tableLayoutPanel3.Controls.Add(this.txttorv, 6, 3);
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tableLayoutPanel3.RowCount = 4;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Name = "label3";
            this.label3.Text = "شماره صورتحساب";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtinno
            // 
            this.txtinno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtinno.Name = "txtinno";
            this.txtinno.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtinno.Leave += new System.EventHandler(this.txtinno_Leave);
            this.txtinno.TextChanged += new System.EventHandler(this.txtinno_TextChanged);
            this.txtinno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtinno_KeyDown);
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Name = "label4";
            this.label4.Text = "تاریخ صدور";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtindatim
            // 
            this.txtindatim.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtindatim.Name = "txtindatim";
            this.txtindatim.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtindatim.DoubleClick += new System.EventHandler(this.txtindatim_DoubleClick);
            this.txtindatim.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtindatim_KeyUp);
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Name = "label5";
            this.label5.Text = "تاریخ ایجاد";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtindati2m
            // 
            this.txtindati2m.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtindati2m.Name = "txtindati2m";
            this.txtindati2m.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtindati2m.DoubleClick += new System.EventHandler(this.txtindati2m_DoubleClick);
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Name = "label7";
            this.label7.Text = "نوع صورتحساب";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbinty
            // 
            this.cmbinty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbinty.Items.AddRange(new object[] { "انتخاب کنید", "1 -نوع اول", "2 -نوع دوم", "3 -نوع سوم" });
            this.cmbinty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbinty.FormattingEnabled = true;
            this.cmbinty.Name = "cmbinty";
            this.cmbinty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbinty.Tag = "+I";
            this.cmbinty.SelectedIndexChanged += new System.EventHandler(this.cmbinty_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Name = "label8";
            this.label8.Text = "الگوی صورتحساب";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbinp
            // 
            this.cmbinp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbinp.Items.AddRange(new object[] { "انتخاب کنید", "1 -فروش", "2 -فروش ارز", "3 -طلا، جواهر و پلاتین", "4 -پیمانکاری", "5 -قبوض خدماتی", "6 -بلیط هواپیما", "7 -فروش با پرداخت الکترونیکی", "8 -بارنامه", "9 -الگوی نهم", "10 -الگوی دهم", "11 -الگوی یازدهم", "12 -الگوی دوازدهم", "13 -الگوی سیزدهم" });
            this.cmbinp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbinp.DropDownWidth = 220;
            this.cmbinp.FormattingEnabled = true;
            this.cmbinp.Name = "cmbinp";
            this.cmbinp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbinp.Tag = "+I";
            this.cmbinp.SelectedIndexChanged += new System.EventHandler(this.cmbinp_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Name = "label9";
            this.label9.Text = "موضوع صورتحساب";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbins
            // 
            this.cmbins.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbins.Items.AddRange(new object[] { "انتخاب کنید", "1 -اصلی", "2 -اصلاحی", "3 -ابطالی", "4 -برگشت از فروش" });
            this.cmbins.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbins.FormattingEnabled = true;
            this.cmbins.Name = "cmbins";
            this.cmbins.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbins.Tag = "+I";
            this.cmbins.SelectedIndexChanged += new System.EventHandler(this.cmbins_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Name = "label2";
            this.label2.Text = "شناسه مالیاتی";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txttaxid
            // 
            this.txttaxid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txttaxid.Name = "txttaxid";
            this.txttaxid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tableLayoutPanel3.SetColumnSpan(this.txttaxid, 3);
            this.txttaxid.TextChanged += new System.EventHandler(this.txttaxid_TextChanged);
            // 
            // lbl_TaxIdStat
            // 
            this.lbl_TaxIdStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_TaxIdStat.Name = "lbl_TaxIdStat";
            this.lbl_TaxIdStat.Text = "";
            this.lbl_TaxIdStat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_TaxIdStat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Name = "label10";
            this.label10.Text = "شماره مرجع";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtirtaxid
            // 
            this.txtirtaxid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtirtaxid.Name = "txtirtaxid";
            this.txtirtaxid.ReadOnly = true;
            this.txtirtaxid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tableLayoutPanel3.SetColumnSpan(this.txtirtaxid, 3);
            this.txtirtaxid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtirtaxid_KeyPress);
            this.txtirtaxid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtirtaxid_KeyUp);
            // 
            // btnIrTax
            // 
            this.btnIrTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnIrTax.Enabled = false;
            this.btnIrTax.Name = "btnIrTax";
            this.btnIrTax.Text = "انتخاب مرجع";
            this.btnIrTax.UseVisualStyleBackColor = true;
            this.btnIrTax.Click += new System.EventHandler(this.btnIrTax_Click);
            // 
            // label11
            // 
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Name = "label11";
            this.label11.Text = "روش تسویه";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbsetm
            // 
            this.cmbsetm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbsetm.Items.AddRange(new object[] { "انتخاب کنید", "1 -نقدی", "2 -نسیه", "3 -نقدی/نسیه" });
            this.cmbsetm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbsetm.FormattingEnabled = true;
            this.cmbsetm.Name = "cmbsetm";
            this.cmbsetm.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbsetm.Tag = "+I";
            // 
            // label13
            // 
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Name = "label13";
            this.label13.Text = "شناسه حافظه";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtcrn
            // 
            this.txtcrn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtcrn.Name = "txtcrn";
            this.txtcrn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtcrn.DoubleClick += new System.EventHandler(this.txtcrn_DoubleClick);
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Name = "label6";
            this.label6.Text = "شماره قرارداد";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label6.Visible = false;
            // 
            // txtcrnF
            // 
            this.txtcrnF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtcrnF.Name = "txtcrnF";
            this.txtcrnF.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtcrnF.Visible = false;
            // 
            // label14
            // 
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Name = "label14";
            this.label14.Text = "شماره کوتاژ";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCdcN
            // 
            this.txtCdcN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCdcN.Name = "txtCdcN";
            this.txtCdcN.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // label15
            // 
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Name = "label15";
            this.label15.Text = "تاریخ کوتاژ";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCDCD
            // 
            this.txtCDCD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCDCD.Name = "txtCDCD";
            this.txtCDCD.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // label16
            // 
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Name = "label16";
            this.label16.Text = "وزن خالص کل";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txttonw
            // 
            this.txttonw.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txttonw.Name = "txttonw";
            this.txttonw.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // label17
            // 
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Name = "label17";
            this.label17.Text = "ارزش ارزی کل";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txttocv
            // 
            this.txttocv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txttocv.Name = "txttocv";
            this.txttocv.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Name = "label1";
            this.label1.Text = "ردیف";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtID
            // 
            this.txtID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            this.txtID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // label35
            // 
            this.label35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label35.Name = "label35";
            this.label35.Text = "پیمایش صورتحساب";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown1.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // label12
            // 
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Name = "label12";
            this.label12.Text = "ارزش ریالی کل";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txttorv
            // 
            this.txttorv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txttorv.Name = "txttorv";
            this.txttorv.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txttorv.Tag = "$";
            this.txttorv.TextChanged += new System.EventHandler(this.txt3ragham_TextChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tableLayoutPanel4);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Text = "اطلاعات خریدار";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 8;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tableLayoutPanel4.Controls.Add(this.label18, 7, 0);
            this.tableLayoutPanel4.Controls.Add(this.cmbtob, 6, 0);
            this.tableLayoutPanel4.Controls.Add(this.label19, 5, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtbid, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.label20, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.txttinb, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnAddKharidar, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.label21, 7, 1);
            this.tableLayoutPanel4.Controls.Add(this.txtbpc, 6, 1);
            this.tableLayoutPanel4.Controls.Add(this.label22, 5, 1);
            this.tableLayoutPanel4.Controls.Add(this.txtbbc, 4, 1);
            this.tableLayoutPanel4.Controls.Add(this.label23, 3, 1);
            this.tableLayoutPanel4.Controls.Add(this.txtbpn, 2, 1);
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tableLayoutPanel4.RowCount = 2;
            // 
            // label18
            // 
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Name = "label18";
            this.label18.Text = "نوع خریدار";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbtob
            // 
            this.cmbtob.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbtob.Items.AddRange(new object[] { "انتخاب کنید", "1 -حقیقی", "2 -حقوقی", "3 -مشارکت مدنی", "4 -اتباع غیر ایرانی", "5 -مصرف کننده نهایی" });
            this.cmbtob.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbtob.FormattingEnabled = true;
            this.cmbtob.Name = "cmbtob";
            this.cmbtob.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbtob.Tag = "+I";
            this.cmbtob.SelectedIndexChanged += new System.EventHandler(this.cmbtob_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Name = "label19";
            this.label19.Text = "شناسه / کد ملی";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtbid
            // 
            this.txtbid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtbid.Name = "txtbid";
            this.txtbid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtbid.TextChanged += new System.EventHandler(this.txtbid_TextChanged);
            this.txtbid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbid_KeyDown);
            this.txtbid.DoubleClick += new System.EventHandler(this.txtbid_DoubleClick);
            // 
            // label20
            // 
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Name = "label20";
            this.label20.Text = "شماره اقتصادی";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txttinb
            // 
            this.txttinb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txttinb.Name = "txttinb";
            this.txttinb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txttinb.TextChanged += new System.EventHandler(this.txtbid_TextChanged);
            this.txttinb.DoubleClick += new System.EventHandler(this.txtbid_DoubleClick);
            // 
            // btnAddKharidar
            // 
            this.btnAddKharidar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAddKharidar.Name = "btnAddKharidar";
            this.btnAddKharidar.Text = "تعریف خریدار";
            this.btnAddKharidar.UseVisualStyleBackColor = true;
            this.btnAddKharidar.Click += new System.EventHandler(this.btnAddKharidar_Click);
            // 
            // label21
            // 
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Name = "label21";
            this.label21.Text = "کد پستی";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtbpc
            // 
            this.txtbpc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtbpc.Name = "txtbpc";
            this.txtbpc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // label22
            // 
            this.label22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label22.Name = "label22";
            this.label22.Text = "کد شعبه";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtbbc
            // 
            this.txtbbc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtbbc.Name = "txtbbc";
            this.txtbbc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // label23
            // 
            this.label23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label23.Name = "label23";
            this.label23.Text = "شماره گذرنامه";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtbpn
            // 
            this.txtbpn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtbpn.Name = "txtbpn";
            this.txtbpn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.button4);
            this.flowLayoutPanel2.Controls.Add(this.label24);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // button4
            // 
            this.button4.AutoSize = true;
            this.button4.MinimumSize = new System.Drawing.Size(64, 30);
            this.button4.Name = "button4";
            this.button4.Text = "افزودن ردیف";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label24
            // 
            this.label24.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label24.AutoSize = true;
            this.label24.Name = "label24";
            this.label24.Text = "ردیف های صورتحساب (دوبار کلیک برای ویرایش)";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 30;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmSave, this.tsmDelete });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // tsmSave
            // 
            this.tsmSave.Name = "tsmSave";
            this.tsmSave.Text = "ذخیره چیدمان ستونها";
            this.tsmSave.Click += new System.EventHandler(this.tsmSave_Click);
            // 
            // tsmDelete
            // 
            this.tsmDelete.Name = "tsmDelete";
            this.tsmDelete.Text = "حذف چیدمان ستونها";
            this.tsmDelete.Click += new System.EventHandler(this.tsmDelete_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel7, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupBox4, 0, 4);
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 6;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 10;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanel7.Controls.Add(this.label25, 9, 0);
            this.tableLayoutPanel7.Controls.Add(this.txttprdis, 8, 0);
            this.tableLayoutPanel7.Controls.Add(this.label27, 7, 0);
            this.tableLayoutPanel7.Controls.Add(this.txtcap, 6, 0);
            this.tableLayoutPanel7.Controls.Add(this.label29, 5, 0);
            this.tableLayoutPanel7.Controls.Add(this.txtinsp, 4, 0);
            this.tableLayoutPanel7.Controls.Add(this.label26, 3, 0);
            this.tableLayoutPanel7.Controls.Add(this.txttdis, 2, 0);
            this.tableLayoutPanel7.Controls.Add(this.label30, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.txttadis, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.label31, 9, 1);
            this.tableLayoutPanel7.Controls.Add(this.txttvam, 8, 1);
            this.tableLayoutPanel7.Controls.Add(this.label28, 7, 1);
            this.tableLayoutPanel7.Controls.Add(this.txttodam, 6, 1);
            this.tableLayoutPanel7.Controls.Add(this.label32, 5, 1);
            this.tableLayoutPanel7.Controls.Add(this.txttax17, 4, 1);
            this.tableLayoutPanel7.Controls.Add(this.label33, 3, 1);
            this.tableLayoutPanel7.Controls.Add(this.txttvop, 2, 1);
            this.tableLayoutPanel7.Controls.Add(this.label34, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.txttbill, 0, 1);
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tableLayoutPanel7.RowCount = 3;
            this.tableLayoutPanel2.SetRowSpan(this.tableLayoutPanel7, 4);
            // 
            // label25
            // 
            this.label25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label25.Name = "label25";
            this.label25.Text = "مبلغ قبل از تخفیف";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txttprdis
            // 
            this.txttprdis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txttprdis.Name = "txttprdis";
            this.txttprdis.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txttprdis.Tag = "$";
            this.txttprdis.TextChanged += new System.EventHandler(this.txt3ragham_TextChanged);
            this.txttprdis.TextChanged += new System.EventHandler(this.txttprdis_TextChanged);
            // 
            // label27
            // 
            this.label27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label27.Name = "label27";
            this.label27.Text = "نقدی";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtcap
            // 
            this.txtcap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtcap.Name = "txtcap";
            this.txtcap.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtcap.Tag = "$";
            this.txtcap.TextChanged += new System.EventHandler(this.txtcap_TextChanged);
            this.txtcap.DoubleClick += new System.EventHandler(this.txtcap_DoubleClick);
            // 
            // label29
            // 
            this.label29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label29.Name = "label29";
            this.label29.Text = "نسیه";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtinsp
            // 
            this.txtinsp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtinsp.Name = "txtinsp";
            this.txtinsp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtinsp.Tag = "$";
            this.txtinsp.TextChanged += new System.EventHandler(this.txt3ragham_TextChanged);
            // 
            // label26
            // 
            this.label26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label26.Name = "label26";
            this.label26.Text = "مجموع تخفیفات";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txttdis
            // 
            this.txttdis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txttdis.Name = "txttdis";
            this.txttdis.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txttdis.Tag = "$";
            this.txttdis.TextChanged += new System.EventHandler(this.txt3ragham_TextChanged);
            // 
            // label30
            // 
            this.label30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label30.Name = "label30";
            this.label30.Text = "مبلغ پس از تخفیف";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txttadis
            // 
            this.txttadis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txttadis.Name = "txttadis";
            this.txttadis.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txttadis.Tag = "$";
            this.txttadis.TextChanged += new System.EventHandler(this.txt3ragham_TextChanged);
            // 
            // label31
            // 
            this.label31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label31.Name = "label31";
            this.label31.Text = "مالیات بر ارزش افزوده";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txttvam
            // 
            this.txttvam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txttvam.Name = "txttvam";
            this.txttvam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txttvam.Tag = "$";
            this.txttvam.TextChanged += new System.EventHandler(this.txt3ragham_TextChanged);
            // 
            // label28
            // 
            this.label28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label28.Name = "label28";
            this.label28.Text = "مجموع سایر مالیات، عوارض و وجوه قانونی";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txttodam
            // 
            this.txttodam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txttodam.Name = "txttodam";
            this.txttodam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txttodam.Tag = "$";
            this.txttodam.TextChanged += new System.EventHandler(this.txt3ragham_TextChanged);
            // 
            // label32
            // 
            this.label32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label32.Name = "label32";
            this.label32.Text = "مالیات موضوع ماده 17";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txttax17
            // 
            this.txttax17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txttax17.Name = "txttax17";
            this.txttax17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txttax17.Tag = "$";
            this.txttax17.TextChanged += new System.EventHandler(this.txt3ragham_TextChanged);
            // 
            // label33
            // 
            this.label33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label33.Name = "label33";
            this.label33.Text = "سهم ارزش افزوده از پرداخت";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txttvop
            // 
            this.txttvop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txttvop.Name = "txttvop";
            this.txttvop.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txttvop.Tag = "$";
            this.txttvop.TextChanged += new System.EventHandler(this.txt3ragham_TextChanged);
            // 
            // label34
            // 
            this.label34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label34.Name = "label34";
            this.label34.Text = "مبلغ کل صورتحساب";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txttbill
            // 
            this.txttbill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txttbill.Name = "txttbill";
            this.txttbill.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txttbill.Tag = "$";
            this.txttbill.TextChanged += new System.EventHandler(this.txt3ragham_TextChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.dataGridView2);
            this.groupBox4.Controls.Add(this.button3);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Text = "اطلاعات پرداخت";
            this.groupBox4.Visible = false;
            this.tableLayoutPanel2.SetRowSpan(this.groupBox4, 2);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersWidth = 30;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellDoubleClick);
            // 
            // button3
            // 
            this.button3.Dock = System.Windows.Forms.DockStyle.Right;
            this.button3.Name = "button3";
            this.button3.Text = "افزودن پرداخت";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Width = 110;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // toolTip1
            // 
            // 
            // frmInvoice
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 660);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.KeyPreview = true;
            this.Name = "frmInvoice";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "صورتحساب فروش";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmInvoice_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmInvoice_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInvoice_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmInvoice_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnNewInno;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnGetTaxId;
        private System.Windows.Forms.Button btnSendIn;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtindati2m;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbinty;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbins;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txttaxid;
        private System.Windows.Forms.Label lbl_TaxIdStat;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtirtaxid;
        private System.Windows.Forms.Button btnIrTax;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbsetm;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtcrn;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtcrnF;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtCdcN;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtCDCD;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txttonw;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txttocv;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txttorv;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cmbtob;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtbid;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txttinb;
        private System.Windows.Forms.Button btnAddKharidar;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtbpc;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtbbc;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtbpn;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmSave;
        private System.Windows.Forms.ToolStripMenuItem tsmDelete;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txttprdis;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtcap;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtinsp;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txttdis;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txttadis;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txttvam;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txttodam;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txttax17;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txttvop;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txttbill;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}

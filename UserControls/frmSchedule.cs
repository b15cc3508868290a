/*
 * Edits the single schedule row with id 1 in tbl_setupSchedule: Load copies its columns into the
 * boxes, and Save writes them back through MyGeneralClass. The Tag on btnSave carries state
 * between the two. Load sets it when the row exists, and Save reads it to choose insert or update,
 * then sets it so later saves update. Close swaps a dashboard into the host FormMain instead of
 * closing the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Solnotia.UserControls;

namespace Solnotia.UserControls
{
    public partial class frmSchedule : Form
    {
        private TextBox txtAzDate;
        private TextBox txtTaDate;
        private TextBox txtAzSaat;
        private TextBox txtTaSaat;
        private CheckBox chbStartAuto;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox txtId;
        private CheckBox chbRunSP;
        private Button btnSave;
        private Button btnClose;

        /// <summary>
        /// Static, so all frmSchedule instances share this value.
        /// </summary>
        public static string ConnectionString { get; set; }


        frmF1 myF1 = new frmF1();
        MyGeneralClass mg = new MyGeneralClass();

        private IContainer components = null;


        public frmSchedule()
        {
            InitializeComponent();

            // Only a non-empty FormMain value replaces the shared connection string; otherwise the
            // last value assigned stays.
            if (FormMain.ConnectionStringDakheli != "")
                ConnectionString = FormMain.ConnectionStringDakheli;
        }

        private void frmSchedule_Load(object sender, EventArgs e)
        {
            SqlDataReader dr = mg.fn_getDataRow("tbl_setupSchedule", "id=1", "*");
            // With no reader the boxes keep their designer values and the Tag stays null, so the
            // first save inserts.
            if (dr==null)return;
            if (dr.HasRows)
            {
                dr.Read();

                txtId.Text = dr["Id"].ToString();
                txtAzDate.Text = dr["AzDate"].ToString();
                txtTaDate.Text = dr["TaDate"].ToString();
                txtAzSaat.Text = dr["AzSaat"].ToString();
                txtTaSaat.Text = dr["TaSaat"].ToString();
                // A box is checked unless the value is empty or reads "false" in any case; a
                // database null gives "" and stays unchecked, while "True" or "1" checks it.
                chbStartAuto.Checked = (dr["StartAuto"] != null && dr["StartAuto"].ToString() != ""  && dr["StartAuto"].ToString().ToUpper() != "FALSE");
                chbRunSP.Checked = (dr["RunSP"] != null && dr["RunSP"].ToString() != ""  && dr["RunSP"].ToString().ToUpper() != "FALSE");
                
                btnSave.Tag = "ویرایش";
            }
            dr.Close();
        }

         

        private void btnSave_Click(object sender, EventArgs e)
        {
            SqlConnection conn = new SqlConnection(ConnectionString);
            conn.Open();

            if (btnSave.Tag == null) btnSave.Tag = "جدید";
         
            MyGeneralClass mg = new MyGeneralClass();
            // The same Tag test picks both the row condition (empty for an insert, "id=1" for an
            // update) and which generated command runs below.
            mg.fn_CreateInsert_Update(this.Controls, "tbl_setupSchedule", btnSave.Tag.ToString().Contains("جدید") ? "" : "id=1");

            string sqlstr = btnSave.Tag.ToString().Contains("جدید") ? mg.sInsertCommand : mg.sUpdateCommand;
            SqlCommand cmd = new SqlCommand(sqlstr, conn);
            try
            {
                cmd.ExecuteNonQuery();
                MessageBox.Show("ذخیره انجام شد");
                // After a successful save the row exists, so later clicks update it.
                btnSave.Tag = "ویرایش";

                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("خطا در ذخیره سازی : \n " + ex.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The cast expects this form to be hosted inside a FormMain.
            MyGeneralClass.AddControlToPanel(new UC_Dashboard(), (FormMain)this.ParentForm);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtAzDate = new TextBox();
            this.txtTaDate = new TextBox();
            this.txtAzSaat = new TextBox();
            this.txtTaSaat = new TextBox();
            this.chbStartAuto = new CheckBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.txtId = new TextBox();
            this.chbRunSP = new CheckBox();
            this.btnSave = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // txtAzDate
            // 
            this.txtAzDate.Anchor = AnchorStyles.Top;
            this.txtAzDate.Location = new Point(245, 168);
            this.txtAzDate.Name = "txtAzDate";
            this.txtAzDate.Size = new Size(129, 27);
            this.txtAzDate.TabIndex = 0;
            // 
            // txtTaDate
            // 
            this.txtTaDate.Anchor = AnchorStyles.Top;
            this.txtTaDate.Location = new Point(245, 201);
            this.txtTaDate.Name = "txtTaDate";
            this.txtTaDate.Size = new Size(129, 27);
            this.txtTaDate.TabIndex = 0;
            // 
            // txtAzSaat
            // 
            this.txtAzSaat.Anchor = AnchorStyles.Top;
            this.txtAzSaat.Location = new Point(245, 235);
            this.txtAzSaat.Name = "txtAzSaat";
            this.txtAzSaat.Size = new Size(129, 27);
            this.txtAzSaat.TabIndex = 0;
            // 
            // txtTaSaat
            // 
            this.txtTaSaat.Anchor = AnchorStyles.Top;
            this.txtTaSaat.Location = new Point(245, 267);
            this.txtTaSaat.Name = "txtTaSaat";
            this.txtTaSaat.Size = new Size(129, 27);
            this.txtTaSaat.TabIndex = 0;
            // 
            // chbStartAuto
            // 
            this.chbStartAuto.Anchor = AnchorStyles.Top;
            this.chbStartAuto.AutoSize = true;
            this.chbStartAuto.Location = new Point(245, 319);
            this.chbStartAuto.Name = "chbStartAuto";
            this.chbStartAuto.Size = new Size(139, 24);
            this.chbStartAuto.TabIndex = 1;
            this.chbStartAuto.Text = "ارسال از بدو ورود";
            this.chbStartAuto.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(406, 168);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "از تاریخ";
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(406, 201);
            this.label2.Name = "label2";
            this.label2.Size = new Size(52, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "تا تاریخ";
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(406, 235);
            this.label3.Name = "label3";
            this.label3.Size = new Size(63, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "از ساعت";
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(406, 267);
            this.label4.Name = "label4";
            this.label4.Size = new Size(62, 20);
            this.label4.TabIndex = 2;
            this.label4.Text = "تا ساعت";
            // 
            // txtId
            // 
            this.txtId.Anchor = AnchorStyles.Top;
            this.txtId.Location = new Point(245, 135);
            this.txtId.Name = "txtId";
            this.txtId.Size = new Size(129, 27);
            this.txtId.TabIndex = 0;
            this.txtId.Text = "1";
            // 
            // chbRunSP
            // 
            this.chbRunSP.Anchor = AnchorStyles.Top;
            this.chbRunSP.AutoSize = true;
            this.chbRunSP.Location = new Point(245, 367);
            this.chbRunSP.Name = "chbRunSP";
            this.chbRunSP.Size = new Size(152, 24);
            this.chbRunSP.TabIndex = 1;
            this.chbRunSP.Text = "اجرای استارپروسیجر";
            this.chbRunSP.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Top;
            this.btnSave.BackColor = Color.White;
            this.btnSave.Cursor = Cursors.Hand;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Font = new Font("Tahoma", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnSave.ForeColor = Color.ForestGreen;
            this.btnSave.Image = Solnotia.Properties.Resources.insert_page_24px;
            this.btnSave.ImageAlign = ContentAlignment.MiddleRight;
            this.btnSave.Location = new Point(306, 431);
            this.btnSave.Margin = new Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(131, 81);
            this.btnSave.TabIndex = 31;
            this.btnSave.Text = "ذخیره جدید";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Top;
            this.btnClose.BackColor = Color.White;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("Tahoma", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.btnClose.ForeColor = Color.DarkOrange;
            this.btnClose.Image = Solnotia.Properties.Resources.close_window_24px;
            this.btnClose.ImageAlign = ContentAlignment.MiddleRight;
            this.btnClose.Location = new Point(168, 431);
            this.btnClose.Margin = new Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(121, 81);
            this.btnClose.TabIndex = 30;
            this.btnClose.Text = "بستن پنجره";
            this.btnClose.TextAlign = ContentAlignment.MiddleLeft;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // frmSchedule
            // 
            this.AutoScaleDimensions = new SizeF(8F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(579, 575);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chbRunSP);
            this.Controls.Add(this.chbStartAuto);
            this.Controls.Add(this.txtTaSaat);
            this.Controls.Add(this.txtAzSaat);
            this.Controls.Add(this.txtTaDate);
            this.Controls.Add(this.txtId);
            this.Controls.Add(this.txtAzDate);
            this.Name = "frmSchedule";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "زمانبندی ارسال";
            this.Load += new EventHandler(this.frmSchedule_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

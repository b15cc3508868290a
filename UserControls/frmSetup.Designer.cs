namespace Solnotia.UserControls
{
    partial class frmSetup
    {
        private System.ComponentModel.IContainer components = null;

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
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.txtID = new System.Windows.Forms.TextBox();
            this.txtNameCom = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbNameDb = new System.Windows.Forms.ComboBox();
            this.btnCansel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCreateDb = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.tbl_Kala = new System.Windows.Forms.CheckBox();
            this.tbl_InoTaxId = new System.Windows.Forms.CheckBox();
            this.tbl_MultiCom = new System.Windows.Forms.CheckBox();
            this.tbl_PayMent = new System.Windows.Forms.CheckBox();
            this.tbl_Setup = new System.Windows.Forms.CheckBox();
            this.tbl_Body = new System.Windows.Forms.CheckBox();
            this.tbl_Result = new System.Windows.Forms.CheckBox();
            this.tbl_Header = new System.Windows.Forms.CheckBox();
            this.txtNewDBN = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnNewInno = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(499, 168);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(128, 35);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "ثبت - جدید";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(349, 168);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(128, 35);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "حذف";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(198, 168);
            this.btnNew.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(128, 35);
            this.btnNew.TabIndex = 2;
            this.btnNew.Text = "جدید";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(417, 39);
            this.txtID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(89, 27);
            this.txtID.TabIndex = 3;
            this.txtID.Leave += new System.EventHandler(this.txtID_Leave);
            // 
            // txtNameCom
            // 
            this.txtNameCom.Location = new System.Drawing.Point(51, 77);
            this.txtNameCom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNameCom.Name = "txtNameCom";
            this.txtNameCom.Size = new System.Drawing.Size(454, 27);
            this.txtNameCom.TabIndex = 3;
            this.txtNameCom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNameCom_KeyDown);
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(51, 211);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 51;
            this.dataGridView1.RowTemplate.Height = 25;
            this.dataGridView1.Size = new System.Drawing.Size(576, 341);
            this.dataGridView1.TabIndex = 4;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(3, 5);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(33, 53);
            this.panel1.TabIndex = 5;
            // 
            // cmbNameDb
            // 
            this.cmbNameDb.FormattingEnabled = true;
            this.cmbNameDb.Location = new System.Drawing.Point(319, 116);
            this.cmbNameDb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbNameDb.Name = "cmbNameDb";
            this.cmbNameDb.Size = new System.Drawing.Size(187, 28);
            this.cmbNameDb.TabIndex = 19;
            this.cmbNameDb.Tag = "+V";
            // 
            // btnCansel
            // 
            this.btnCansel.Location = new System.Drawing.Point(51, 168);
            this.btnCansel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCansel.Name = "btnCansel";
            this.btnCansel.Size = new System.Drawing.Size(128, 35);
            this.btnCansel.TabIndex = 20;
            this.btnCansel.Text = "انصراف";
            this.btnCansel.UseVisualStyleBackColor = true;
            this.btnCansel.Click += new System.EventHandler(this.btnCansel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(525, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 20);
            this.label1.TabIndex = 21;
            this.label1.Text = "ردیف";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(525, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 20);
            this.label2.TabIndex = 21;
            this.label2.Text = "نام";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(525, 116);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 20);
            this.label3.TabIndex = 21;
            this.label3.Text = "بانک اطلاعاتی";
            // 
            // btnCreateDb
            // 
            this.btnCreateDb.Location = new System.Drawing.Point(17, 379);
            this.btnCreateDb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCreateDb.Name = "btnCreateDb";
            this.btnCreateDb.Size = new System.Drawing.Size(200, 32);
            this.btnCreateDb.TabIndex = 22;
            this.btnCreateDb.Text = "شروع عملیات ایجاد شرکت جدید";
            this.btnCreateDb.UseVisualStyleBackColor = true;
            this.btnCreateDb.Click += new System.EventHandler(this.btnCreateDb_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.tbl_Kala);
            this.panel2.Controls.Add(this.tbl_InoTaxId);
            this.panel2.Controls.Add(this.tbl_MultiCom);
            this.panel2.Controls.Add(this.tbl_PayMent);
            this.panel2.Controls.Add(this.tbl_Setup);
            this.panel2.Controls.Add(this.tbl_Body);
            this.panel2.Controls.Add(this.tbl_Result);
            this.panel2.Controls.Add(this.tbl_Header);
            this.panel2.Controls.Add(this.txtNewDBN);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.btnCreateDb);
            this.panel2.Location = new System.Drawing.Point(51, 211);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(442, 471);
            this.panel2.TabIndex = 23;
            this.panel2.Tag = "-R";
            this.panel2.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(298, 104);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(94, 41);
            this.button1.TabIndex = 25;
            this.button1.Text = "کپی ";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tbl_Kala
            // 
            this.tbl_Kala.AutoSize = true;
            this.tbl_Kala.Location = new System.Drawing.Point(62, 345);
            this.tbl_Kala.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbl_Kala.Name = "tbl_Kala";
            this.tbl_Kala.Size = new System.Drawing.Size(110, 24);
            this.tbl_Kala.TabIndex = 24;
            this.tbl_Kala.Text = "tbl_Kala";
            this.tbl_Kala.UseVisualStyleBackColor = true;
            // 
            // tbl_InoTaxId
            // 
            this.tbl_InoTaxId.AutoSize = true;
            this.tbl_InoTaxId.Location = new System.Drawing.Point(62, 217);
            this.tbl_InoTaxId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbl_InoTaxId.Name = "tbl_InoTaxId";
            this.tbl_InoTaxId.Size = new System.Drawing.Size(110, 24);
            this.tbl_InoTaxId.TabIndex = 24;
            this.tbl_InoTaxId.Text = "tbl_InoTaxId";
            this.tbl_InoTaxId.UseVisualStyleBackColor = true;
            // 
            // tbl_MultiCom
            // 
            this.tbl_MultiCom.AutoSize = true;
            this.tbl_MultiCom.Location = new System.Drawing.Point(50, 313);
            this.tbl_MultiCom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbl_MultiCom.Name = "tbl_MultiCom";
            this.tbl_MultiCom.Size = new System.Drawing.Size(120, 24);
            this.tbl_MultiCom.TabIndex = 24;
            this.tbl_MultiCom.Text = "tbl_MultiCom";
            this.tbl_MultiCom.UseVisualStyleBackColor = true;
            // 
            // tbl_PayMent
            // 
            this.tbl_PayMent.AutoSize = true;
            this.tbl_PayMent.Location = new System.Drawing.Point(58, 185);
            this.tbl_PayMent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbl_PayMent.Name = "tbl_PayMent";
            this.tbl_PayMent.Size = new System.Drawing.Size(111, 24);
            this.tbl_PayMent.TabIndex = 24;
            this.tbl_PayMent.Text = "tbl_PayMent";
            this.tbl_PayMent.UseVisualStyleBackColor = true;
            // 
            // tbl_Setup
            // 
            this.tbl_Setup.AutoSize = true;
            this.tbl_Setup.Location = new System.Drawing.Point(78, 281);
            this.tbl_Setup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbl_Setup.Name = "tbl_Setup";
            this.tbl_Setup.Size = new System.Drawing.Size(93, 24);
            this.tbl_Setup.TabIndex = 24;
            this.tbl_Setup.Text = "tbl_Setup";
            this.tbl_Setup.UseVisualStyleBackColor = true;
            // 
            // tbl_Body
            // 
            this.tbl_Body.AutoSize = true;
            this.tbl_Body.Location = new System.Drawing.Point(81, 153);
            this.tbl_Body.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbl_Body.Name = "tbl_Body";
            this.tbl_Body.Size = new System.Drawing.Size(89, 24);
            this.tbl_Body.TabIndex = 24;
            this.tbl_Body.Text = "tbl_Body";
            this.tbl_Body.UseVisualStyleBackColor = true;
            // 
            // tbl_Result
            // 
            this.tbl_Result.AutoSize = true;
            this.tbl_Result.Location = new System.Drawing.Point(75, 249);
            this.tbl_Result.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbl_Result.Name = "tbl_Result";
            this.tbl_Result.Size = new System.Drawing.Size(95, 24);
            this.tbl_Result.TabIndex = 24;
            this.tbl_Result.Text = "tbl_Result";
            this.tbl_Result.UseVisualStyleBackColor = true;
            // 
            // tbl_Header
            // 
            this.tbl_Header.AutoSize = true;
            this.tbl_Header.Location = new System.Drawing.Point(69, 121);
            this.tbl_Header.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbl_Header.Name = "tbl_Header";
            this.tbl_Header.Size = new System.Drawing.Size(104, 24);
            this.tbl_Header.TabIndex = 24;
            this.tbl_Header.Text = "tbl_Header";
            this.tbl_Header.UseVisualStyleBackColor = true;
            // 
            // txtNewDBN
            // 
            this.txtNewDBN.Location = new System.Drawing.Point(46, 51);
            this.txtNewDBN.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNewDBN.Name = "txtNewDBN";
            this.txtNewDBN.Size = new System.Drawing.Size(133, 27);
            this.txtNewDBN.TabIndex = 24;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(29, 96);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(196, 20);
            this.label5.TabIndex = 21;
            this.label5.Text = "اطلاعات جداول ریز حذف شود";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(46, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(154, 20);
            this.label4.TabIndex = 21;
            this.label4.Text = "نام بانک اطلاعاتی جدید";
            // 
            // btnNewInno
            // 
            this.btnNewInno.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNewInno.FlatAppearance.BorderSize = 0;
            this.btnNewInno.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewInno.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNewInno.Image = Solnotia.Properties.Resources.last_24px;
            this.btnNewInno.Location = new System.Drawing.Point(381, 39);
            this.btnNewInno.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNewInno.Name = "btnNewInno";
            this.btnNewInno.Size = new System.Drawing.Size(25, 27);
            this.btnNewInno.TabIndex = 24;
            this.btnNewInno.UseVisualStyleBackColor = true;
            this.btnNewInno.Click += new System.EventHandler(this.btnNewInno_Click);
            // 
            // frmSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 600);
            this.Controls.Add(this.btnNewInno);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCansel);
            this.Controls.Add(this.cmbNameDb);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.txtNameCom);
            this.Controls.Add(this.txtID);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmSetup";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "فرم تعریف شرکتها";
            this.Load += new System.EventHandler(this.frmSetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.TextBox txtNameCom;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cmbNameDb;
        private System.Windows.Forms.Button btnCansel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnCreateDb;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox tbl_Kala;
        private System.Windows.Forms.CheckBox tbl_InoTaxId;
        private System.Windows.Forms.CheckBox tbl_MultiCom;
        private System.Windows.Forms.CheckBox tbl_PayMent;
        private System.Windows.Forms.CheckBox tbl_Setup;
        private System.Windows.Forms.CheckBox tbl_Body;
        private System.Windows.Forms.CheckBox tbl_Result;
        private System.Windows.Forms.CheckBox tbl_Header;
        private System.Windows.Forms.TextBox txtNewDBN;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnNewInno;
        private System.Windows.Forms.Button button1;
    }
}

namespace Solnotia.UserControls
{
    partial class frmSodor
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbError = new System.Windows.Forms.RadioButton();
            this.rbSendOk = new System.Windows.Forms.RadioButton();
            this.rbPending = new System.Windows.Forms.RadioButton();
            this.rbNotSend = new System.Windows.Forms.RadioButton();
            this.rbAll = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnEstelam = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbError);
            this.groupBox1.Controls.Add(this.rbSendOk);
            this.groupBox1.Controls.Add(this.rbPending);
            this.groupBox1.Controls.Add(this.rbNotSend);
            this.groupBox1.Controls.Add(this.rbAll);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(900, 60);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "وضعیت ارسال";
            // 
            // rbError
            // 
            this.rbError.AutoSize = true;
            this.rbError.Location = new System.Drawing.Point(100, 25);
            this.rbError.Name = "rbError";
            this.rbError.Size = new System.Drawing.Size(113, 24);
            this.rbError.TabIndex = 4;
            this.rbError.Text = "ارسال با خطا";
            this.rbError.UseVisualStyleBackColor = true;
            this.rbError.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbSendOk
            // 
            this.rbSendOk.AutoSize = true;
            this.rbSendOk.Location = new System.Drawing.Point(260, 25);
            this.rbSendOk.Name = "rbSendOk";
            this.rbSendOk.Size = new System.Drawing.Size(128, 24);
            this.rbSendOk.TabIndex = 3;
            this.rbSendOk.Text = "ارسال موفق";
            this.rbSendOk.UseVisualStyleBackColor = true;
            this.rbSendOk.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbPending
            // 
            this.rbPending.AutoSize = true;
            this.rbPending.Location = new System.Drawing.Point(420, 25);
            this.rbPending.Name = "rbPending";
            this.rbPending.Size = new System.Drawing.Size(140, 24);
            this.rbPending.TabIndex = 2;
            this.rbPending.Text = "در صف انتظار";
            this.rbPending.UseVisualStyleBackColor = true;
            this.rbPending.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbNotSend
            // 
            this.rbNotSend.AutoSize = true;
            this.rbNotSend.Location = new System.Drawing.Point(600, 25);
            this.rbNotSend.Name = "rbNotSend";
            this.rbNotSend.Size = new System.Drawing.Size(113, 24);
            this.rbNotSend.TabIndex = 1;
            this.rbNotSend.Text = "ارسال نشده";
            this.rbNotSend.UseVisualStyleBackColor = true;
            this.rbNotSend.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.Checked = true;
            this.rbAll.Location = new System.Drawing.Point(760, 25);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(60, 24);
            this.rbAll.TabIndex = 0;
            this.rbAll.TabStop = true;
            this.rbAll.Text = "همه";
            this.rbAll.UseVisualStyleBackColor = true;
            this.rbAll.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnEstelam);
            this.panel1.Controls.Add(this.btnSend);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 540);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 60);
            this.panel1.TabIndex = 2;
            // 
            // btnEstelam
            // 
            this.btnEstelam.Location = new System.Drawing.Point(560, 12);
            this.btnEstelam.Name = "btnEstelam";
            this.btnEstelam.Size = new System.Drawing.Size(160, 35);
            this.btnEstelam.TabIndex = 1;
            this.btnEstelam.Text = "استعلام وضعیت";
            this.btnEstelam.UseVisualStyleBackColor = true;
            this.btnEstelam.Click += new System.EventHandler(this.btnEstelam_Click);
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(730, 12);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(160, 35);
            this.btnSend.TabIndex = 0;
            this.btnSend.Text = "ارسال موارد انتخابی";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 60);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 30;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(900, 480);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // frmSodor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmSodor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "وضعیت ارسال صورتحسابها";
            this.Load += new System.EventHandler(this.frmSodor_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnEstelam;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}

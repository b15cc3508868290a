namespace Solnotia.UserControls
{
    partial class frmBody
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtHeaderInNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBodyRow = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSstid = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSstt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMu = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtAm = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtFee = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPrdis = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDis = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtAdis = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtVra = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtVam = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtOdt = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtOdr = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtOdam = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtOlt = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtOlr = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtOlam = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtTsstam = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtNw = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtCfee = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtCut = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtExr = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtSsrv = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtSscv = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtConsfee = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtSpro = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtBros = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtTcpbs = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtCop = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtVop = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtBsrn = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "شماره فاکتور";
            // 
            // txtHeaderInNo
            // 
            this.txtHeaderInNo.Location = new System.Drawing.Point(175, 14);
            this.txtHeaderInNo.Name = "txtHeaderInNo";
            this.txtHeaderInNo.ReadOnly = true;
            this.txtHeaderInNo.Size = new System.Drawing.Size(140, 25);
            this.txtHeaderInNo.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(340, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(140, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "ردیف";
            // 
            // txtBodyRow
            // 
            this.txtBodyRow.Location = new System.Drawing.Point(503, 14);
            this.txtBodyRow.Name = "txtBodyRow";
            this.txtBodyRow.ReadOnly = true;
            this.txtBodyRow.Size = new System.Drawing.Size(140, 25);
            this.txtBodyRow.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(140, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "شناسه کالا/خدمت (F1)";
            // 
            // txtSstid
            // 
            this.txtSstid.Location = new System.Drawing.Point(175, 46);
            this.txtSstid.Name = "txtSstid";
            this.txtSstid.Size = new System.Drawing.Size(140, 25);
            this.txtSstid.TabIndex = 5;
            this.txtSstid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSstid_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(340, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(140, 17);
            this.label4.TabIndex = 6;
            this.label4.Text = "شرح کالا/خدمت";
            // 
            // txtSstt
            // 
            this.txtSstt.Location = new System.Drawing.Point(503, 46);
            this.txtSstt.Name = "txtSstt";
            this.txtSstt.Size = new System.Drawing.Size(140, 25);
            this.txtSstt.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 81);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(140, 17);
            this.label5.TabIndex = 8;
            this.label5.Text = "واحد اندازه گیری";
            // 
            // txtMu
            // 
            this.txtMu.Location = new System.Drawing.Point(175, 78);
            this.txtMu.Name = "txtMu";
            this.txtMu.Size = new System.Drawing.Size(140, 25);
            this.txtMu.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(340, 81);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(140, 17);
            this.label6.TabIndex = 10;
            this.label6.Text = "تعداد/مقدار";
            // 
            // txtAm
            // 
            this.txtAm.Location = new System.Drawing.Point(503, 78);
            this.txtAm.Name = "txtAm";
            this.txtAm.Size = new System.Drawing.Size(140, 25);
            this.txtAm.TabIndex = 11;
            this.txtAm.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 113);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(140, 17);
            this.label7.TabIndex = 12;
            this.label7.Text = "مبلغ واحد";
            // 
            // txtFee
            // 
            this.txtFee.Location = new System.Drawing.Point(175, 110);
            this.txtFee.Name = "txtFee";
            this.txtFee.Size = new System.Drawing.Size(140, 25);
            this.txtFee.TabIndex = 13;
            this.txtFee.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(340, 113);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(140, 17);
            this.label8.TabIndex = 14;
            this.label8.Text = "مبلغ قبل از تخفیف";
            // 
            // txtPrdis
            // 
            this.txtPrdis.Location = new System.Drawing.Point(503, 110);
            this.txtPrdis.Name = "txtPrdis";
            this.txtPrdis.ReadOnly = true;
            this.txtPrdis.Size = new System.Drawing.Size(140, 25);
            this.txtPrdis.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 145);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(140, 17);
            this.label9.TabIndex = 16;
            this.label9.Text = "مبلغ تخفیف";
            // 
            // txtDis
            // 
            this.txtDis.Location = new System.Drawing.Point(175, 142);
            this.txtDis.Name = "txtDis";
            this.txtDis.Size = new System.Drawing.Size(140, 25);
            this.txtDis.TabIndex = 17;
            this.txtDis.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(340, 145);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(140, 17);
            this.label10.TabIndex = 18;
            this.label10.Text = "مبلغ بعد از تخفیف";
            // 
            // txtAdis
            // 
            this.txtAdis.Location = new System.Drawing.Point(503, 142);
            this.txtAdis.Name = "txtAdis";
            this.txtAdis.ReadOnly = true;
            this.txtAdis.Size = new System.Drawing.Size(140, 25);
            this.txtAdis.TabIndex = 19;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 177);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(140, 17);
            this.label11.TabIndex = 20;
            this.label11.Text = "نرخ ارزش افزوده";
            // 
            // txtVra
            // 
            this.txtVra.Location = new System.Drawing.Point(175, 174);
            this.txtVra.Name = "txtVra";
            this.txtVra.Size = new System.Drawing.Size(140, 25);
            this.txtVra.TabIndex = 21;
            this.txtVra.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(340, 177);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(140, 17);
            this.label12.TabIndex = 22;
            this.label12.Text = "مبلغ ارزش افزوده";
            // 
            // txtVam
            // 
            this.txtVam.Location = new System.Drawing.Point(503, 174);
            this.txtVam.Name = "txtVam";
            this.txtVam.ReadOnly = true;
            this.txtVam.Size = new System.Drawing.Size(140, 25);
            this.txtVam.TabIndex = 23;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 209);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(140, 17);
            this.label13.TabIndex = 24;
            this.label13.Text = "موضوع سایر مالیات";
            // 
            // txtOdt
            // 
            this.txtOdt.Location = new System.Drawing.Point(175, 206);
            this.txtOdt.Name = "txtOdt";
            this.txtOdt.Size = new System.Drawing.Size(140, 25);
            this.txtOdt.TabIndex = 25;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(340, 209);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(140, 17);
            this.label14.TabIndex = 26;
            this.label14.Text = "نرخ سایر مالیات";
            // 
            // txtOdr
            // 
            this.txtOdr.Location = new System.Drawing.Point(503, 206);
            this.txtOdr.Name = "txtOdr";
            this.txtOdr.Size = new System.Drawing.Size(140, 25);
            this.txtOdr.TabIndex = 27;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 241);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(140, 17);
            this.label15.TabIndex = 28;
            this.label15.Text = "مبلغ سایر مالیات";
            // 
            // txtOdam
            // 
            this.txtOdam.Location = new System.Drawing.Point(175, 238);
            this.txtOdam.Name = "txtOdam";
            this.txtOdam.Size = new System.Drawing.Size(140, 25);
            this.txtOdam.TabIndex = 29;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(340, 241);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(140, 17);
            this.label16.TabIndex = 30;
            this.label16.Text = "موضوع سایر وجوه قانونی";
            // 
            // txtOlt
            // 
            this.txtOlt.Location = new System.Drawing.Point(503, 238);
            this.txtOlt.Name = "txtOlt";
            this.txtOlt.Size = new System.Drawing.Size(140, 25);
            this.txtOlt.TabIndex = 31;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 273);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(140, 17);
            this.label17.TabIndex = 32;
            this.label17.Text = "نرخ سایر وجوه قانونی";
            // 
            // txtOlr
            // 
            this.txtOlr.Location = new System.Drawing.Point(175, 270);
            this.txtOlr.Name = "txtOlr";
            this.txtOlr.Size = new System.Drawing.Size(140, 25);
            this.txtOlr.TabIndex = 33;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(340, 273);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(140, 17);
            this.label18.TabIndex = 34;
            this.label18.Text = "مبلغ سایر وجوه قانونی";
            // 
            // txtOlam
            // 
            this.txtOlam.Location = new System.Drawing.Point(503, 270);
            this.txtOlam.Name = "txtOlam";
            this.txtOlam.Size = new System.Drawing.Size(140, 25);
            this.txtOlam.TabIndex = 35;
            this.txtOlam.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 305);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(140, 17);
            this.label19.TabIndex = 36;
            this.label19.Text = "مبلغ کل کالا/خدمت";
            // 
            // txtTsstam
            // 
            this.txtTsstam.Location = new System.Drawing.Point(175, 302);
            this.txtTsstam.Name = "txtTsstam";
            this.txtTsstam.ReadOnly = true;
            this.txtTsstam.Size = new System.Drawing.Size(140, 25);
            this.txtTsstam.TabIndex = 37;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(340, 305);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(140, 17);
            this.label20.TabIndex = 38;
            this.label20.Text = "وزن خالص";
            // 
            // txtNw
            // 
            this.txtNw.Location = new System.Drawing.Point(503, 302);
            this.txtNw.Name = "txtNw";
            this.txtNw.Size = new System.Drawing.Size(140, 25);
            this.txtNw.TabIndex = 39;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(12, 337);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(140, 17);
            this.label21.TabIndex = 40;
            this.label21.Text = "میزان ارز";
            // 
            // txtCfee
            // 
            this.txtCfee.Location = new System.Drawing.Point(175, 334);
            this.txtCfee.Name = "txtCfee";
            this.txtCfee.Size = new System.Drawing.Size(140, 25);
            this.txtCfee.TabIndex = 41;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(340, 337);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(140, 17);
            this.label22.TabIndex = 42;
            this.label22.Text = "نوع ارز";
            // 
            // txtCut
            // 
            this.txtCut.Location = new System.Drawing.Point(503, 334);
            this.txtCut.Name = "txtCut";
            this.txtCut.Size = new System.Drawing.Size(140, 25);
            this.txtCut.TabIndex = 43;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(12, 369);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(140, 17);
            this.label23.TabIndex = 44;
            this.label23.Text = "نرخ برابری ارز";
            // 
            // txtExr
            // 
            this.txtExr.Location = new System.Drawing.Point(175, 366);
            this.txtExr.Name = "txtExr";
            this.txtExr.Size = new System.Drawing.Size(140, 25);
            this.txtExr.TabIndex = 45;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(340, 369);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(140, 17);
            this.label24.TabIndex = 46;
            this.label24.Text = "ارزش ریالی";
            // 
            // txtSsrv
            // 
            this.txtSsrv.Location = new System.Drawing.Point(503, 366);
            this.txtSsrv.Name = "txtSsrv";
            this.txtSsrv.Size = new System.Drawing.Size(140, 25);
            this.txtSsrv.TabIndex = 47;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(12, 401);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(140, 17);
            this.label25.TabIndex = 48;
            this.label25.Text = "ارزش ارزی";
            // 
            // txtSscv
            // 
            this.txtSscv.Location = new System.Drawing.Point(175, 398);
            this.txtSscv.Name = "txtSscv";
            this.txtSscv.Size = new System.Drawing.Size(140, 25);
            this.txtSscv.TabIndex = 49;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(340, 401);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(140, 17);
            this.label26.TabIndex = 50;
            this.label26.Text = "اجرت ساخت";
            // 
            // txtConsfee
            // 
            this.txtConsfee.Location = new System.Drawing.Point(503, 398);
            this.txtConsfee.Name = "txtConsfee";
            this.txtConsfee.Size = new System.Drawing.Size(140, 25);
            this.txtConsfee.TabIndex = 51;
            this.txtConsfee.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(12, 433);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(140, 17);
            this.label27.TabIndex = 52;
            this.label27.Text = "سود فروشنده";
            // 
            // txtSpro
            // 
            this.txtSpro.Location = new System.Drawing.Point(175, 430);
            this.txtSpro.Name = "txtSpro";
            this.txtSpro.Size = new System.Drawing.Size(140, 25);
            this.txtSpro.TabIndex = 53;
            this.txtSpro.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(340, 433);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(140, 17);
            this.label28.TabIndex = 54;
            this.label28.Text = "حق العمل";
            // 
            // txtBros
            // 
            this.txtBros.Location = new System.Drawing.Point(503, 430);
            this.txtBros.Name = "txtBros";
            this.txtBros.Size = new System.Drawing.Size(140, 25);
            this.txtBros.TabIndex = 55;
            this.txtBros.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(12, 465);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(140, 17);
            this.label29.TabIndex = 56;
            this.label29.Text = "جمع اجرت، حق العمل، سود";
            // 
            // txtTcpbs
            // 
            this.txtTcpbs.Location = new System.Drawing.Point(175, 462);
            this.txtTcpbs.Name = "txtTcpbs";
            this.txtTcpbs.Size = new System.Drawing.Size(140, 25);
            this.txtTcpbs.TabIndex = 57;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(340, 465);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(140, 17);
            this.label30.TabIndex = 58;
            this.label30.Text = "سهم نقدی از پرداخت";
            // 
            // txtCop
            // 
            this.txtCop.Location = new System.Drawing.Point(503, 462);
            this.txtCop.Name = "txtCop";
            this.txtCop.Size = new System.Drawing.Size(140, 25);
            this.txtCop.TabIndex = 59;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(12, 497);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(140, 17);
            this.label31.TabIndex = 60;
            this.label31.Text = "سهم ارزش افزوده پرداخت";
            // 
            // txtVop
            // 
            this.txtVop.Location = new System.Drawing.Point(175, 494);
            this.txtVop.Name = "txtVop";
            this.txtVop.Size = new System.Drawing.Size(140, 25);
            this.txtVop.TabIndex = 61;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(340, 497);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(140, 17);
            this.label32.TabIndex = 62;
            this.label32.Text = "شماره قرارداد";
            // 
            // txtBsrn
            // 
            this.txtBsrn.Location = new System.Drawing.Point(503, 494);
            this.txtBsrn.Name = "txtBsrn";
            this.txtBsrn.Size = new System.Drawing.Size(140, 25);
            this.txtBsrn.TabIndex = 63;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(12, 534);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 32);
            this.btnSave.TabIndex = 64;
            this.btnSave.Text = "ذخیره";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(134, 534);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(110, 32);
            this.btnDelete.TabIndex = 65;
            this.btnDelete.Text = "حذف";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(256, 534);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 32);
            this.btnClose.TabIndex = 66;
            this.btnClose.Text = "بستن";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmBody
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 580);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtBsrn);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.txtVop);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.txtCop);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.txtTcpbs);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.txtBros);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.txtSpro);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.txtConsfee);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.txtSscv);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.txtSsrv);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.txtExr);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.txtCut);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.txtCfee);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.txtNw);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.txtTsstam);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtOlam);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtOlr);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtOlt);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtOdam);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtOdr);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtOdt);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtVam);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtVra);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtAdis);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtDis);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtPrdis);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtFee);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtAm);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtMu);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtSstt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtSstid);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtBodyRow);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtHeaderInNo);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBody";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ردیف فاکتور";
            this.Load += new System.EventHandler(this.frmBody_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSstt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtMu;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtAm;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtFee;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtPrdis;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtDis;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtAdis;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtVra;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtVam;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtOdt;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtOdr;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtOdam;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtOlt;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtOlr;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtOlam;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtTsstam;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtNw;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtCfee;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtCut;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtExr;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtSsrv;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtSscv;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtConsfee;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtSpro;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtBros;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtTcpbs;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtCop;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtVop;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtBsrn;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
    }
}

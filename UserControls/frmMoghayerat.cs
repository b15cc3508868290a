/*
 * Declares a screen whose constructor picks its connection string and reads the client id from
 * tbl_Setup. The rest of the class is the set of controls it holds: tab pages and layout panels,
 * filter boxes and combos, grids, row-count labels, sum boxes, and import, delete, filter and
 * export buttons.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Solnotia.UserControls
{
    public partial class frmMoghayerat : Form
    {
        public string sPublicWhere;
        /// <summary>
        /// Set once, in the constructor, from the first CLIENT_ID value in tbl_Setup.
        /// </summary>
        public string sClient_ID;
        /// <summary>
        /// Static, so all frmMoghayerat instances share this value.
        /// </summary>
        public static string ConnectionString
        {
            get;
            set;
        }
        public frmMoghayerat()
        {
            InitializeComponent();
            // myConn must exist in the config file. ConnectionStringDakheli replaces it whenever
            // it isn't empty, and the static value then holds for every instance.
            ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["myConn"].ConnectionString;
            if (FormMain.ConnectionStringDakheli != "")
                ConnectionString = FormMain.ConnectionStringDakheli;
            // fn_GetField returns "" when tbl_Setup has no row. It opens its own connection on
            // FormMain.ConnectionStringDakheli, not on ConnectionString, and has no try, so a
            // failed query throws out of the constructor and the form isn't created.
            sClient_ID = MyGeneralClass.fn_GetField("tbl_Setup", "CLIENT_ID", "");
        }

        /// <summary>
        /// The container for non-visual components starts as null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblRowCount;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel21;
        private System.Windows.Forms.Button btnXlsExportF;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbins;
        private System.Windows.Forms.TextBox txtinno;
        private System.Windows.Forms.TextBox txtAzDate;
        private System.Windows.Forms.TextBox txtTaDate;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel20;
        private System.Windows.Forms.TextBox txtbid1;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox cmbReport;
        private System.Windows.Forms.Button btnFilter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        /// <summary>
        /// The sum boxes come in sets of six, named txtsum plus Tvop, Tprdis, Tdis, Tadis, Tvam and
        /// Tbill. The sets differ only by suffix: Mo, none, MoKH and MoEZ. One further set is named
        /// textBox11 to textBox16.
        /// </summary>
        private System.Windows.Forms.TextBox txtsumTvopMo;
        private System.Windows.Forms.TextBox txtsumTprdisMo;
        private System.Windows.Forms.TextBox txtsumTdisMo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtsumTadisMo;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtsumTvamMo;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtsumTbillMo;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TextBox txtsumTvop;
        private System.Windows.Forms.TextBox txtsumTprdis;
        private System.Windows.Forms.TextBox txtsumTdis;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtsumTadis;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtsumTvam;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtsumTbill;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.Label lblRowCountKH;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel22;
        private System.Windows.Forms.Button btnXlsExportKH;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox4;
        /// <summary>
        /// The year and season combos come in pairs, comboBox2 and comboBox3, cmbSal2 and cmbFasl2,
        /// and cmbSal3 and cmbFasl3, each pair next to its own date-range boxes.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbSal2;
        private System.Windows.Forms.ComboBox cmbFasl2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel23;
        private System.Windows.Forms.TextBox txttins1;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Button btnFilterKH;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private System.Windows.Forms.TextBox txtsumTvopMoKH;
        private System.Windows.Forms.TextBox txtsumTprdisMoKH;
        private System.Windows.Forms.TextBox txtsumTdisMoKH;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtsumTadisMoKH;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtsumTvamMoKH;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtsumTbillMoKH;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Button btnDeleteKh;
        private System.Windows.Forms.Button btnImportKH;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel24;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel25;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel26;
        private System.Windows.Forms.TextBox txtsumTvopMoEZ;
        private System.Windows.Forms.TextBox txtsumTprdisMoEZ;
        private System.Windows.Forms.TextBox txtsumTdisMoEZ;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txtsumTadisMoEZ;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txtsumTvamMoEZ;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txtsumTbillMoEZ;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
        private System.Windows.Forms.Label lblRowCount3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel19;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ComboBox cmbSubject3;
        private System.Windows.Forms.TextBox txtIno3;
        private System.Windows.Forms.TextBox txtAz3;
        private System.Windows.Forms.TextBox txtTa3;
        private System.Windows.Forms.ComboBox cmbSal3;
        private System.Windows.Forms.ComboBox cmbFasl3;
        private System.Windows.Forms.Button btnRunEzharnameh;
        private System.Windows.Forms.Button btnRiz;
        private System.Windows.Forms.Button btnXlsExport;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.DataGridView dataGridView4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel27;
        /// <summary>
        /// lblMasir is declared as a TextBox despite its prefix, so any code that uses it must
        /// treat it as one.
        /// </summary>
        private System.Windows.Forms.TextBox lblMasir;
        /// <summary>
        /// btnClose is a PictureBox, not a Button. It has no DialogResult, and it acts only through
        /// the handlers attached to its events.
        /// </summary>
        private System.Windows.Forms.PictureBox btnClose;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}

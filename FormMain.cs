/*
 * The main window. Each side-menu button marks itself with picSidePanel and puts a new screen into
 * MainPanel, and the settings button opens a menu of three more screens. On load it shows the
 * dashboard and reads the schedule row. When StartAuto is on, a one-minute timer held in
 * MyGeneralClass.liveTimer runs a frmSodor send of the unsent invoices that is never shown on
 * screen. The send happens only inside the AzSaat to TaSaat window, and bSendSchedule keeps a new
 * send from starting while one is running.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using Solnotia.Properties;
using Solnotia.UserControls;

namespace Solnotia
{
    public partial class FormMain : Form
    {
        public bool bSendSchedule = false;
        public bool bRunSp = false;
        public bool bAutoStart;
        /// <summary>
        /// Form6 and frmSodor use this text in place of their myConn setting whenever it is not
        /// empty.
        /// </summary>
        public static string ConnectionStringDakheli = "Data Source={0};Initial Catalog=foro_cassie;Persist Security Info=True;User ID=<user>;Password=<password>;Pooling=true;Connection Timeout=600;Max Pool Size=200";
        public Panel MainPanel;
        public Button btnDashboard;
        public Label lblBreadcrumb;
        private PictureBox picSidePanel;
        public PictureBox pictureBox1;
        public TabControl tabControl1;
        private string sAzDate;
        private string sTaDate;
        private string sAzSaat;
        private string sTaSaat;

        public FormMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the dashboard and reads the sending schedule (row id=1 of tbl_setupSchedule, as
        /// frmSchedule saves it). With StartAuto set, liveTimer checks the clock once a minute.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // The dashboard is shown first, so the panel has a screen even when the schedule can't
            // be read below.
            btnDashboard_Click(sender, e);
            MyGeneralClass mg = new MyGeneralClass();
            SqlDataReader dr = mg.fn_getDataRow("tbl_setupSchedule", "id=1", "*");
            // A failed query gives null, so no schedule values are kept and no timer starts.
            if (dr == null) return;
            if (dr.HasRows)
            {
                dr.Read();
                sAzDate = dr["AzDate"].ToString();
                sTaDate = dr["TaDate"].ToString();
                sAzSaat = dr["AzSaat"].ToString();
                sTaSaat = dr["TaSaat"].ToString();
                // Only an empty value or FALSE in any case counts as off; for example "True" and
                // "1" are on, while "" and "false" are off.
                bAutoStart = dr["StartAuto"].ToString() != "" && dr["StartAuto"].ToString().ToUpper() != "FALSE";
                bRunSp = dr["RunSP"].ToString() != "" && dr["RunSP"].ToString().ToUpper() != "FALSE";
            }
            dr.Close();
            if (bAutoStart)
            {
                MyGeneralClass.liveTimer = new System.Windows.Forms.Timer();
                MyGeneralClass.liveTimer.Interval = 60000;
                MyGeneralClass.liveTimer.Tick += new EventHandler(liveTimer_Tick);
                MyGeneralClass.liveTimer.Start();
            }
        }

        /// <summary>
        /// Between AzSaat and TaSaat, and only when no scheduled send is running, sends the unsent
        /// invoices dated AzDate to TaDate through frmSodor with this form as the sender, so that
        /// FormSendAzView runs the procedures when bRunSp is set.
        /// </summary>
        private void liveTimer_Tick(object sender, EventArgs e)
        {
            if (bSendSchedule) return;
            // Both ends of the window count: with AzSaat 08:00 and TaSaat 17:00, a tick at 08:00
            // sends, while ticks at 07:59 and 17:00:30 return. A time text that TimeSpan.Parse
            // can't read throws here.
            if (DateTime.Now.TimeOfDay < TimeSpan.Parse(sAzSaat) || DateTime.Now.TimeOfDay > TimeSpan.Parse(sTaSaat)) return;
            bSendSchedule = true;
            frmSodor frm = new frmSodor();
            frm.bSendSchedule = true;
            // fn_ShowList adds the indatim range only when sAzDate is not empty, so the dates are
            // set before the list is built.
            frm.sAzDate = sAzDate;
            frm.sTaDate = sTaDate;
            // The form is never shown, so its Load does not run, and btnSend_Click sends from the
            // list built for the checked filter.
            frm.rbNotSend.Checked = true;
            frm.btnSend_Click(this, e);
            // The message stays null when the list was empty, because btnSend_Click returns before
            // setting it; the breadcrumb then keeps its text.
            if (frm.sSendScheduleMsg != null) lblBreadcrumb.Text = frm.sSendScheduleMsg;
            frm.Dispose();
            bSendSchedule = false;
        }

        private void btnDashboard_Click(object sender, EventArgs e)
        {
            MoveSidePanel(btnDashboard);
            MyGeneralClass.AddControlToPanel(new UC_Dashboard(), this);
        }

        /// <summary>
        /// Each menu handler marks its button and then puts a new screen instance in the panel, so
        /// nothing typed on the previous screen is carried over.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            MoveSidePanel(button2);
            MyGeneralClass.AddControlToPanel(new frmInvoice(), this);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            MoveSidePanel(button3);
            MyGeneralClass.AddControlToPanel(new frmSodor(), this);
        }

        private void button4_Click(object sender, EventArgs e)
        {
            MoveSidePanel(button4);
            MyGeneralClass.AddControlToPanel(new frmMoghayerat(), this);
        }

        /// <summary>
        /// The settings button opens its menu of three screens under the button.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            MoveSidePanel(button5);
            contextMenuStrip1.Show(button5, new Point(0, button5.Height));
        }

        /// <summary>
        /// The settings menu's screens keep the marker on button5, the button that opened the menu.
        /// </summary>
        private void tsmSetup_Click(object sender, EventArgs e)
        {
            MoveSidePanel(button5);
            MyGeneralClass.AddControlToPanel(new frmSetup(), this);
        }

        private void tsmSchedule_Click(object sender, EventArgs e)
        {
            MoveSidePanel(button5);
            MyGeneralClass.AddControlToPanel(new frmSchedule(), this);
        }

        private void tsmSendAzView_Click(object sender, EventArgs e)
        {
            MoveSidePanel(button5);
            MyGeneralClass.AddControlToPanel(new FormSendAzView(), this);
        }

        public bool bScroll
        {
            get
            {
                foreach (Button button in new Button[] { btnDashboard, button2, button3, button4, button5 })
                {
                    // A button counts as out of view when its Top is 10 or less or its Bottom
                    // reaches the form's Height; a Top of 8, for example, makes this true.
                    if (button.Top <= 10 || button.Bottom >= Height)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// When the menu overflows, only focus moves. Otherwise picSidePanel is aligned to the
        /// button's Top and shown above the other controls.
        /// </summary>
        public void MoveSidePanel(Control btn)
        {
            if (bScroll)
            {
                // While buttons are out of view the marker is not moved; instead focus goes to the
                // button and the window comes to the front.
                btn.Focus();
                BringToFront();
            }
            else
            {
                picSidePanel.Top = btn.Top;
                picSidePanel.Visible = true;
                picSidePanel.BringToFront();
            }
        }
    }
}

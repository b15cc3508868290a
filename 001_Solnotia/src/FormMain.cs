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
        /// {0} is a string.Format slot for the data source. The 600-second connect timeout and the
        /// pool cap of 200 apply to every connection built from this string.
        /// </summary>
        public static string ConnecTionStringDakheli = "Data Source={0};Initial Catalog=foro_cassie;Persist Security Info=True;User ID=<user>;Password=<password>;Pooling=true;Connection Timeout=600;Max Pool Size=200";
        public Panel MainPanel;
        public Button btnDashboard;
        public Label lblBroadCamp;
        private PictureBox picLogoutOpen;
        public PictureBox pictureBox1;
        public TabControl tabControl1;

        /// <summary>
        /// True when any of the five side-menu buttons is within 10 pixels of the top or reaches
        /// the form's bottom edge. Every listed button must be non-null or the loop throws.
        /// </summary>
        public bool bScroll
        {
            get
            {
                Button[] array = new Button[5] { btnDashboard, button2, button3, button4, button5 };
                foreach (Button button in array)
                {
                    if (button.Top <= 10 || button.Bottom >= base.Height)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// When the menu overflows, only focus moves. Otherwise picLogoutOpen is aligned to the
        /// button's Top and shown above the other controls.
        /// </summary>
        public void MoveSidePanel(Control btn)
        {
            if (bScroll)
            {
                btn.Focus();
                BringToFront();
            }
            else
            {
                picLogoutOpen.Top = btn.Top;
                picLogoutOpen.Visible = true;
                picLogoutOpen.BringToFront();
            }
        }
    }
}

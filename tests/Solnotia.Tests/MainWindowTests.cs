/*
 * Opens FormMain and presses its side buttons and menu items, checking after each one which form
 * MainPanel hosts. Screen uses Single, so it fails when the panel holds no form or more than one.
 * Every button must therefore replace the previous screen rather than add to it. Going to frmSodor
 * and back also shows that the invoice screen starts empty again.
 */
using System.Linq;
using System.Windows.Forms;
using Solnotia.UserControls;
using Xunit;

namespace Solnotia.Tests
{
    /// <summary>The main window starts on the dashboard; each menu button opens its screen.</summary>
    public class MainWindowTests : Ui
    {
        static Form Screen(FormMain main) => main.MainPanel.Controls.OfType<Form>().Single();

        [Fact]
        public void StartsOnTheDashboardAndEachMenuButtonOpensItsScreen()
        {
            var main = Shown(new FormMain());
            Assert.IsType<UC_Dashboard>(Screen(main));
            Assert.True(Find<PictureBox>(main, "picSidePanel").Visible);

            Click(main, "button2");
            Assert.IsType<frmInvoice>(Screen(main));
            // The breadcrumb repeats the hosted screen's title, and the side marker moves to the
            // top of the clicked button.
            Assert.Equal(Screen(main).Text, main.lblBreadcrumb.Text);
            Assert.Equal(Find<Button>(main, "button2").Top, Find<PictureBox>(main, "picSidePanel").Top);
            // A line is added here so that the empty grid after returning through button2 shows a
            // fresh invoice screen, not the old one.
            InvoiceTests.AddLine((frmInvoice)Screen(main), "1", "1000", "9");
            Click(main, "button3");
            Assert.IsType<frmSodor>(Screen(main));
            Click(main, "button2");
            Assert.Equal(0, Find<DataGridView>(Screen(main), "dataGridView1").Rows.Count);
            Click(main, "button3");
            Click(main, "button4");
            Assert.IsType<frmMoghayerat>(Screen(main));
            Click(main, "button5");
            Part<ToolStripMenuItem>(main, "tsmSetup").PerformClick();
            Assert.IsType<frmSetup>(Screen(main));
            Part<ToolStripMenuItem>(main, "tsmSchedule").PerformClick();
            Assert.IsType<frmSchedule>(Screen(main));
            Part<ToolStripMenuItem>(main, "tsmSendAzView").PerformClick();
            Assert.IsType<FormSendAzView>(Screen(main));
            Click(main, "btnDashboard");
            Assert.IsType<UC_Dashboard>(Screen(main));
            main.Close();
        }
    }
}

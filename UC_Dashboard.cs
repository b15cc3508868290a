using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Solnotia.Properties;
using Solnotia.UserControls;

namespace Solnotia
{
    /// <summary>
    /// A plain Form subclass whose only member sets its title, which the main window shows as
    /// the breadcrumb.
    /// </summary>
    public class UC_Dashboard : Form
    {
        public UC_Dashboard()
        {
            Text = "داشبورد";
        }
    }
}

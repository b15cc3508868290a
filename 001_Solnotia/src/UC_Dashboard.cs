using System.Windows.Forms;
using CefSharp.WinForms;
using CefSharp;
using System.Drawing.Drawing2D;
using Solnotia.Properties;
using Solnotia.UserControls;

namespace Solnotia
{
    /// <summary>
    /// A plain Form subclass with no members of its own.
    /// </summary>
    public class UC_Dashboard : Form
    {
    }
}

#nullable disable
using System.Data;
using System.Windows.Forms;

namespace Solnotia
{
    /// <summary>
    /// A lookup form that callers configure through these properties before showing it.
    /// </summary>
    public partial class frmF1 : Form
    {
    }
}

#nullable disable
using System.Data.SqlClient;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Solnotia.UserControls
{
    public partial class frmSetup : Form
    {
    }
}

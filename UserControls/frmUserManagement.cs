/*
 * A form exposing two public text boxes: the sender branch code and the mobile number.
 */
using System.Net.Http;
using System.Windows.Forms;
using Solnotia.Properties;

namespace Solnotia.UserControls
{
    public class frmUserManagement : Form
    {
        public TextBox txtSenderBranchCode;

        public TextBox txtMobil;
    }
}

/*
 * A form class that declares no members of its own.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Solnotia.UserControls
{
    public class frmPoshtibani : Form
    {
    }
}

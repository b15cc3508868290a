using System.Data.SqlClient;
using System.Windows.Forms;

namespace Solnotia.UserControls
{
    public partial class frmSchedule : Form
    {
    }
}

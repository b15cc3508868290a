/*
 * A form class that adds no members of its own.
 */
#nullable disable
using System.Windows.Forms;
using OfficeOpenXml;
using System.Data.SqlClient;

namespace Solnotia.UserControls
{
    public class frmXlsSetting : Form
    {
    }
}

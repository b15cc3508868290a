/*
 * A form class that declares no members of its own.
 */
#nullable disable
using OfficeOpenXml;
using System.Data.SqlClient;
using System.Windows.Forms;
using Solnotia.Properties;

namespace Solnotia.UserControls
{
    public class Form3_old : Form
    {
    }
}

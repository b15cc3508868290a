/*
 * A progress window whose info label and progress bar are public for others to set.
 */
#nullable disable
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Solnotia
{
    public class frmDownLoadStat : Form
    {
        public Label lblInfo;
        public ProgressBar prbProg;
    }
}

#nullable disable
using Microsoft.Win32;
using System.Data.SqlClient;
using System.Security;
using System.Windows.Forms;
using static Solnotia.UserControls.frmSetup;

namespace Solnotia.UserControls
{
    public class frmSodor : Form
    {
        /// <summary>
        /// These public fields let another form drive a scheduled send and read back its message.
        /// </summary>
        public bool bSendSchedule;
        public string sSendScheduleMsg;
        public string sPublicWher;
        /// <summary>
        /// These radio buttons are public so other forms can select a filter directly.
        /// </summary>
        public RadioButton rbNotSend;
        public RadioButton rbAll;
        public RadioButton rbPending;
        public RadioButton rbSendOk;
        public RadioButton rbError;

        /// <summary>
        /// Static, so all frmSodor instances share this value.
        /// </summary>
        public static string ConnectionString
        {
            get;
            set;
        }
        public bool bByView
        {
            get;
            set;
        }

        /// <summary>
        /// A private holder for one invoice's id, inno and taxid, visible only inside frmSodor.
        /// </summary>
        private class faktor
        {
            public string sId
            {
                get;
                set;
            }

            public string sInno
            {
                get;
                set;
            }

            public string sTaxid
            {
                get;
                set;
            }
        }
    }
}

using System.Data.SqlClient;
using System.Net;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Solnotia
{
    /// <summary>
    /// Holds SQL command text. The setters are protected, so only derived classes can fill it.
    /// </summary>
    public class MyGeneralClass
    {
        /// <summary>
        /// This is static, so all instances share one timer, and it stays null until assigned.
        /// </summary>
        public static Timer liveTimer = null;
        public string sInsertCommand
        {
            get;
            protected set;
        }

        public string sUpdateCommand
        {
            get;
            protected set;
        }

        public string sGIns
        {
            get;
            protected set;
        }

        public string sGVal
        {
            get;
            protected set;
        }
        public WebClient client;
    }
}

/*
 * Gives the booking form one static log4net logger that all instances share.
 */
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace VELVATO
{
    public partial class FormBookingNew : Form
    {
        /// <summary>
        /// Set in the type initializer, so the logger name is FormBookingNew's full name.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}

/*
 * Gives this form a logger named after its declaring type, for use across its partial files.
 */
using System.Windows.Forms;
using System.Reflection;

namespace VELVATO
{
    public partial class FormBookingViewEdit : Form
    {
        public static log4net.ILog Log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}

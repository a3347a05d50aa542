/*
 * Gives the payment form one shared log4net logger named after its class.
 */
using log4net;
using System.Reflection;
using System.Windows.Forms;

namespace VELVATO
{
    public partial class FormReceivePayment : Form
    {
        /// <summary>
        /// DeclaringType here resolves to FormReceivePayment, the class being initialized.
        /// </summary>
        public static log4net.ILog Log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod()
            .DeclaringType);
    }
}

/*
 * Gives the settings form one shared log4net logger named after its class.
 */
using System.Windows.Forms;
using System.Management;
using log4net;
using System.Reflection;

namespace VELVATO
{
    public partial class FormSystemSettings : Form
    {
		/// <summary>
		/// Static, so every form instance writes through this same logger.
		/// </summary>
		public static log4net.ILog Log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
	}
}

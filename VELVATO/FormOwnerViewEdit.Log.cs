/*
 * Gives this form partial class one shared log4net logger.
 */
namespace VELVATO {
    using System.Reflection;
    using System.Windows.Forms;



    using log4net;

    using TECHBD.UI.Forms;

    public partial class FormOwnerViewEdit : Form {
        /// <summary>
        /// Runs during static initialization, so the logger is named after FormOwnerViewEdit.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}

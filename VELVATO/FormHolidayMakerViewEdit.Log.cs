/*
 * Gives the form one static log4net logger shared by all its instances.
 */
using System.Windows.Forms;


using TECHBD.UI.Forms;

using System.Reflection;

namespace VELVATO {
    public partial class FormHolidayMakerViewEdit : Form {


        /// <summary>
        /// DeclaringType resolves to this form's class, so the logger is named after it.
        /// </summary>
        public static log4net.ILog Log =
        log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}

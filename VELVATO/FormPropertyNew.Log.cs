/*
 * Supplies one log4net logger to the FormPropertyNew partial class.
 */
using log4net;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace VELVATO
{
    public partial class FormPropertyNew : Form
    {
        /// <summary>
        /// Static, so all instances share it; DeclaringType names the logger after FormPropertyNew.
        /// </summary>
        public static log4net.ILog Log =
               log4net.LogManager.GetLogger(
                  System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}

#region

using System.Windows.Forms;
using log4net;
using log4net.Config;
using TECHBD.UI.Forms;

#endregion

namespace VELVATO
{
    public partial class FormPropertyViewEdit : Form
    {
#if DUPLICATE
        public static log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
#endif
    }
}

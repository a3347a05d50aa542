namespace VELVATO
{
    #region USING

    using System.Reflection;
    using System.Windows.Forms;


    #endregion

    public partial class FormBookingView : Form
    {
        #region Fields

        /// <summary>
        /// Log4net logger
        /// </summary>
        public static log4net.ILog Log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion
    }
}

using System;
using System.Windows.Forms;

namespace VELVATO
{
    /// <summary>
    /// The splash screen shown on its own thread while the program starts; the first window of the
    /// start (activation or login) ends it through Program.IsSplashThreadActive.
    /// </summary>
    public partial class FormSplash : Form
    {
        public FormSplash()
        {
            InitializeComponent();
            lblVersion.Text = "Version " + Program.AssemblyVersion;
        }
    }
}

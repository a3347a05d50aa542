using System.Threading;
using System.Windows.Forms;

namespace VELVATO
{
    /// <summary>
    /// The progress window that Program.ShowProgress opens on a thread of its own: it shows
    /// Program.MessageToShow until Program.HideProgress empties it.
    /// </summary>
    public partial class FormProgress : Form
    {
        public FormProgress()
        {
            InitializeComponent();
        }

        internal static void ShowProgress()
        {
            FormProgress form = new FormProgress();
            form.lblMessage.Text = Program.MessageToShow;
            form.Show();
            while (!string.IsNullOrEmpty(Program.MessageToShow))
            {
                if (form.lblMessage.Text != Program.MessageToShow)
                {
                    form.lblMessage.Text = Program.MessageToShow;
                }
                Application.DoEvents();
                Thread.Sleep(50);
            }
            form.Close();
        }
    }
}

/*
 * Settings window that keeps two empty string-keyed tables of string arrays and an integer
 * starting at -1.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace VELVATO
{
    public partial class FormSystemSettings : Form
    {
        Dictionary<string, string[]> SelectedLetters = new Dictionary<string, string[]>();
        Dictionary<string, string[]> SelectedSms = new Dictionary<string, string[]>();
        int RowNo = -1;
        public FormSystemSettings()
        {
            // Creates the designer-defined controls, so this must run before any control is
            // touched.
            InitializeComponent();
        }
    }
}

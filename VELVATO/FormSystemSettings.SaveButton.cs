/*
 * Handles the settings form's save click, which calls Save, and leaving the deposit box, which
 * records its text and marks unsaved changes.
 */
using System;
using System.Windows.Forms;



namespace VELVATO
{
 public partial class FormSystemSettings : Form
    {

        #region Events

        #region Control Events

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

              #endregion

        private void numericUpDownBookingPerDeposit_Leave(object sender, EventArgs e)
        {
           // Copies the control's Text string, not its Value, into Decimalvalue.
           Decimalvalue= numericUpDownBookingPerDeposit.Text;
           IsDirty = true;
        }
       #endregion
    }

}

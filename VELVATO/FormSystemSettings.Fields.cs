/*
 * Holds state shared by the settings form's handlers: a dirty flag that edits set and closing
 * checks, and the comma-joined letter and SMS names and IDs the event pickers build.
 */
namespace VELVATO
{
    public partial class FormSystemSettings
    {
        private bool IsDirty;
        private string Decimalvalue;
        private string LetterIDs = "";
        private string AllLetters = "";
        private string SmsIDs = "";
        private string AllSms = "";
        private string colorProvitional, colorDeposit, colorFullPaid, colorUnavailable, colorCancle, colorComplete, colorWebBooking;
        private string addColorOption1, addColorOption2;
    }
}

/*
 * Launches the screens that add a record, and closing it only hides it. Every entry hides the
 * launcher, then shows a modeless screen. Booking reuses the shared Program.SearchForm instead of
 * building a new form. Receive Payment first asks for an invoice and works out who paid it from
 * the RefNo prefix.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VELVATO
{
    /// <summary>
    /// Launcher of the screens that add a new record: each entry opens its screen.
    /// </summary>
    public partial class FormSelectNew : Form
    {
        public FormSelectNew()
        {
            InitializeComponent();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // the launcher is kept by Program and shown again: hide it instead of closing
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Hides first so only the opened screen is on view; the launcher object is kept for reuse.
        /// </summary>
        private void Open(Form form)
        {
            Hide();
            form.Show();
        }

        private void btnOwner_Click(object sender, EventArgs e) { Open(new FormOwnerNew()); }

        private void btnProperty_Click(object sender, EventArgs e) { Open(new FormPropertyNew()); }

        private void btnHolidayMaker_Click(object sender, EventArgs e) { Open(new FormHolidayMakerNew()); }

        /// <summary>
        /// The same shared instance is shown each time, so any state it holds carries over between
        /// uses.
        /// </summary>
        private void btnBooking_Click(object sender, EventArgs e) { Open(Program.SearchForm); }

        private void btnMaintenanceCompany_Click(object sender, EventArgs e) { Open(new FormMaintenanceCoNew()); }

        private void btnTask_Click(object sender, EventArgs e) { Open(new FormTaskNew()); }

        private void btnOwnerPayment_Click(object sender, EventArgs e) { Open(new FormPaymentsNew()); }

        private void btnJobSheetPayment_Click(object sender, EventArgs e) { Open(new FormJobSheetPayment()); }

        private void btnReceivePayment_Click(object sender, EventArgs e)
        {
            // The launcher is hidden before the invoice search, so it stays hidden even when no
            // invoice is chosen.
            Hide();
            Dictionary<string, string> invoice = FormSearchInvoiceForReceivePayment.SelectOne(null);
            if (invoice.Count > 0)
            {
                // The first letter decides the payer: "O12" gives Owner, "M5" gives Maintenance
                // Provider, and anything else, such as "H7", gives Holiday Maker; the test is
                // case-sensitive, so "o12" also falls to Holiday Maker.
                string receivedFrom = invoice["RefNo"].StartsWith("O") ? "Owner"
                    : invoice["RefNo"].StartsWith("M") ? "Maintenance Provider" : "Holiday Maker";
                new FormReceivePayment(invoice["InvoiceNo"], invoice["BookingRefNo"], invoice["RefNo"], invoice["ACName"],
                    invoice["Address"], receivedFrom, true, "").Show();
            }
        }
    }
}

using System;
using System.Data;
using System.Windows.Forms;

namespace VELVATO
{
    /// <summary>
    /// Receives a payment against one invoice: the receipt is a new tblReceivePayment row, its lines the
    /// invoice's tblReceiveDetails rows that no receipt holds yet (ReceiptNo 'Auto').
    /// </summary>
    public partial class FormReceivePayment : Form
    {
        string InvoiceNo = "";
        string BookingRefNo = "";
        string RefNo = "";
        string ReceiverName = "";
        string Address = "";
        string PropRef = "";
        string New = "";
        bool FixedInvoice;

        // invoice read at load: net amount and amount received so far, its line item and payment settings
        string Net = "";
        string Bal = "";
        string LineItem = "";
        object NetAmount;
        string Paymentmethod = "";
        string PaymenTType = "";
        string PaymentWay = "";
        string SelectedPaymentType = "";

        // receipt already made for this invoice, and the item descriptions it left unpaid
        string RecNo = "";
        string Desc = "";
        decimal deposit;
        decimal hiddenExtraTotal;
        decimal SurchargeTotal;
        string SurchargeSettings = "";

        // receipt report settings (tblDocumentations, AccountsType 'Receipt')
        string Pages = "";
        string LogoName = "";
        string LogoLinkReport = "";
        string HeaderLink = "";
        string FooterLink = "";

        bool IsDirty;
        bool IsAdjust;
        bool IsAmend;
        bool IsCheck;
        bool IsClose;
        bool IsCloseWithoutSave;
        bool IsCredit;
        bool IsDelete;
        bool IsFixedSurcharge;
        bool Issurcharge;
        bool isNoSurcharge;
        bool NoRowAdd;

        /// <summary>
        /// Opens the receipt of a payment for an invoice.
        /// </summary>
        /// <param name="invoiceNo">The invoice paid.</param>
        /// <param name="bookingRefNo">Its booking, if any.</param>
        /// <param name="refNo">The payer's reference (holiday maker, owner, maintenance provider).</param>
        /// <param name="receiverName">The payer's name.</param>
        /// <param name="address">The payer's address.</param>
        /// <param name="receivedFrom">Whom the money is from, as listed in Received From.</param>
        /// <param name="fixedInvoice">True when the invoice is given, so no other invoice can be chosen.</param>
        /// <param name="isNew">"New" when opened while a new booking is made.</param>
        public FormReceivePayment(string invoiceNo, string bookingRefNo, string refNo, string receiverName, string address, string receivedFrom, bool fixedInvoice, string isNew)
        {
            InitializeComponent();
            InvoiceNo = invoiceNo ?? "";
            BookingRefNo = bookingRefNo ?? "";
            RefNo = refNo ?? "";
            ReceiverName = receiverName ?? "";
            Address = address ?? "";
            FixedInvoice = fixedInvoice;
            New = isNew ?? "";

            // Setting the payer must not open the invoice search that choosing one by hand opens.
            cmbReceivedFrom.SelectedIndexChanged -= cmbReceivedFrom_SelectedIndexChanged;
            cmbReceivedFrom.Text = receivedFrom;
            cmbReceivedFrom.SelectedIndexChanged += cmbReceivedFrom_SelectedIndexChanged;
        }

        private void FormReceivePayment_Load(object sender, EventArgs e)
        {
            try
            {
                tblEnumCardTypesTableAdapter.Fill(dB.tblEnumCardTypes);
                tblInvoicesTableAdapter.Fill(dB.tblInvoices);
                allPropertiesTableAdapter.Fill(dBProc.AllProperties);

                tblReceivePaymentBindingSource.AddNew();
                txtReceiptNumber.Text = "Auto";
                txtMoniesHeld.Text = "0.00";
                txtReceiveOnAcc.Text = "0.00";

                DataRow[] docs = new DBTableAdapters.tblDocumentationsTableAdapter().GetData().Select("AccountsType='Receipt'");
                if (docs.Length > 0)
                {
                    Pages = docs[0]["Pages"].ToString();
                    LogoName = docs[0]["ImageName"].ToString();
                    LogoLinkReport = docs[0]["ImageLink"].ToString();
                    HeaderLink = docs[0]["HeaderLink"].ToString();
                    FooterLink = docs[0]["FooterLink"].ToString();
                }

                foreach (DataRow inv in dB.tblInvoices.Select("InvoiceNo='" + EscapeFilterValue(InvoiceNo) + "'"))
                {
                    Net = inv["NetAmount"].ToString();
                    Bal = inv["Received"].ToString();
                    NetAmount = inv["NetAmount"];
                    LineItem = inv["LineItem"].ToString();
                    PropRef = inv["PropertyRefNo"].ToString();
                    Paymentmethod = inv["PaymentMethod"].ToString();
                    PaymenTType = inv["PaymentType"].ToString();
                }
                PaymentWay = Paymentmethod;

                cmbReceivedFrom.Enabled = !FixedInvoice;
                txtAddress.Text = ReceiverName + "\r\n" + Address;
                propertyNameComboBox.DataSource = allPropertiesBindingSource;
                propertyNameComboBox.DisplayMember = "PropName";
                propertyNameComboBox.ValueMember = "RefNo";
                if (PropRef != "")
                {
                    propertyNameComboBox.SelectedValue = PropRef;
                }
                else
                {
                    propertyNameComboBox.SelectedIndex = -1;
                }
                if (Paymentmethod != "")
                {
                    cmbPaymentType.Text = Paymentmethod;
                    cmbCardType.Text = PaymenTType;
                }
                else
                {
                    cmbPaymentType.SelectedIndex = -1;
                    cmbCardType.SelectedIndex = -1;
                }

                tblBookingsBindingSource.Filter = "RefNo='" + EscapeFilterValue(BookingRefNo) + "'";
                tblBookingsTableAdapter.Fill(dB.tblBookings);

                // Credit the payer holds on other invoices can be set against this one.
                getHMakerInvOutstandingTableAdapter.Fill(dBProc.GetHMakerInvOutstanding, RefNo);
                DataRow[] outstanding = dBProc.GetHMakerInvOutstanding.Select("RefNo='" + EscapeFilterValue(RefNo) + "'");
                if (outstanding.Length != 0 && Convert.ToDecimal(outstanding[0]["Balance"]) > 0M)
                {
                    txtOutstandingAdjust.Text = outstanding[0]["Balance"].ToString();
                }
                else
                {
                    lblOutstanding.Visible = false;
                    txtOutstandingAdjust.Visible = false;
                    btnAdjust.Visible = false;
                }

                tblReceiveDetailsBindingSource.Filter = "InvNo='" + EscapeFilterValue(InvoiceNo) + "' and ReceiptNo='Auto'";
                tblReceiveDetailsTableAdapter.Fill(dB.tblReceiveDetails);

                chkPayment.Enabled = LineItem == "Manual";
                dtpReceiptDate.Value = DateTime.Today;
                ShowClearanceDate();
                CalculateTotal();
                IsDirty = false;
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }
    }
}

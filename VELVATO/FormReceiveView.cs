/*
 * Shows one stored receipt read-only and lets the user print it, email it as a PDF, or reverse it.
 * The constructor filters the receipt binding source to one receipt number. FormReceiveView_Load
 * then fills the data set, which populates the bound controls. It also works out the receiver's
 * name and address and reads the "Receipt" layout settings into fields. Print, mail and reverse
 * all read those fields and bound text boxes, so they rely on Load having run first. Reversal
 * posts a new receipt through stored procedures, lowers the invoice's received amount, and may
 * then change the linked booking's status.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;

namespace VELVATO
{
    public partial class FormReceiveView : Form
    {
        /// <summary>
        /// Shared logger for every instance of this form; errors and warnings from the handlers
        /// below are written here.
        /// </summary>
        public static log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Receipt number passed to the constructor; Load uses it to filter payments, details and
        /// register entries.
        /// </summary>
        string strReceiptNo = "";
        /// <summary>
        /// Filled in Load from the invoice search; also sent as the recipient name when mailing.
        /// </summary>
        string ReceiverName = "";
        string Address = "";
        private bool IsDirty;
        /// <summary>
        /// The layout fields from here to LogoName are copied from the first "Receipt"
        /// documentation row in Load and stay null if there is none; print and mail choose their
        /// report from them.
        /// </summary>
        string LogoLinkReport;
        string HeaderLink;
        string FooterLink;
        /// <summary>
        /// Read from the receipt's BokingNo column; reversal only updates booking status when this
        /// starts with "B".
        /// </summary>
        string BookingRefNo = "";
        string Pages;
        string LogoName;
        /// <summary>
        /// Receipt's invoice number, compared in btnReverse_Click with the booking's deposit and
        /// balance invoice references.
        /// </summary>
        string InvoiceNo = "";

        /// <summary>
        /// Initializes a new instance of the <see cref="FormReceiveView" /> class.
        /// </summary>
        /// <param name="receiptNo">The receipt no.</param>
        public FormReceiveView(string receiptNo)
        {
            // Must come first: the binding sources and controls used below are created here.
            InitializeComponent();

            try
            {
                // Sets only the filter, since no data is loaded yet; once Load fills
                // tblReceivePayment, the bound text boxes show this receipt's row.
                tblReceivePaymentBindingSource.Filter = "ReceiptNo='" + receiptNo + "'";
                strReceiptNo = receiptNo;
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        /// <summary>
        /// Support methods to load data & user operations.
        /// </summary>
        #region EVENT METHODS
        /// <summary>
        /// Handles the Load event of the FormReceiveView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void FormReceiveView_Load(object sender, EventArgs e)
        {
            tblDocumentationsTableAdapter.Fill(dB.tblDocumentations);
            // Filling this table pushes values into the bound controls, so txtInvoiceNo and
            // txtTotalReceive are read only after this call.
            tblReceivePaymentTableAdapter.Fill(dB.tblReceivePayment);
            // A payment row whose ReversedID equals this receipt means another receipt has
            // reversed it; the result is reused for hiding Reverse.
            var reversals = ((dB.tblReceivePayment.Select("ReversedID='" + strReceiptNo + "'")));
            if (reversals.Length > 0)
            {
                lblReversed.Visible = true;
            }
            // The filter is set before the fill so the grid only shows this receipt's detail
            // lines.
            tblReceiveDetailsBindingSource.Filter = "ReceiptNo='" + strReceiptNo + "'";
            tblReceiveDetailsTableAdapter.Fill(dB.tblReceiveDetails);
            var Status = "";
            tblInvoicesTableAdapter.Fill(dB.tblInvoices);
            // If several invoice rows match, the last one's IsUpdate wins; with none, Status stays
            // empty and the "Yes" search below is used.
            foreach (var dr1 in ((dB.tblInvoices.Select("InvoiceNo='" + txtInvoiceNo.Text + "'"))))
            {
                Status = dr1["IsUpdate"].ToString();
            }
            // Cancelled invoices are searched with the "Cancelled" flag, all others with "Yes".
            // Both branches read Rows[0], so the search must return at least one row or an
            // exception is thrown.
            if (Status == "Cancelled")
            {
                var tq1 = new DBProcTableAdapters.SearchInvoiceTableAdapter();
                var tds1 = new DBProc.SearchInvoiceDataTable();
                tq1.Fill(tds1, txtInvoiceNo.Text, null, null, null, null, null, "Cancelled");
                ReceiverName = tds1.Rows[0]["OwnerName"].ToString();
                Address = tds1.Rows[0]["OwnerAddress"].ToString();

            }
            else
            {
                var tq1 = new DBProcTableAdapters.SearchInvoiceTableAdapter();
                var tds1 = new DBProc.SearchInvoiceDataTable();
                tq1.Fill(tds1, txtInvoiceNo.Text, null, null, null, null, null, "Yes");
                ReceiverName = tds1.Rows[0]["OwnerName"].ToString();
                Address = tds1.Rows[0]["OwnerAddress"].ToString();
            }
            // Name and address go on separate lines of the multiline address box.
            txtAddress.Text = ReceiverName + "\r\n" + Address;
            tblDocumentationsTableAdapter.Fill(dB.tblDocumentations);
            // Only the first matching documentation row is used for the report layout.
            DataRow[] dr = dB.tblDocumentations.Select("AccountsType='Receipt'");
            if (dr.Length > 0)
            {
                Pages = dr[0]["Pages"].ToString();
                LogoName = dr[0]["ImageName"].ToString();
                LogoLinkReport = dr[0]["ImageLink"].ToString();
                HeaderLink = dr[0]["HeaderLink"].ToString();
                FooterLink = dr[0]["footerLink"].ToString();
            }
            var tq = new DBTableAdapters.tblRegisterTableAdapter();
            DB.tblRegisterDataTable tds = new DB.tblRegisterDataTable();
            tq.Fill(tds);
            // Register entries for this receipt are keyed by the InvoiceNo column and flagged with
            // IsReversedByAnother.
            var reversedEntries = (tds.Select("InvoiceNo='" + strReceiptNo + "'And IsReversedByAnother='Yes'"));
            // Reverse is hidden if another receipt reversed this one, if the register flags it, or
            // if the total is negative. Total is read from N2-formatted text such as "1,250.00",
            // which Convert.ToDecimal parses under the current culture.
            if (reversals.Length > 0 || reversedEntries.Length > 0 || (Convert.ToDecimal(txtTotalReceive.Text) < 0))
            {
                btnReverse.Visible = false;
            }

            // txtReceiptDate has no binding, so the date is taken from the row and formatted here.
            DataRow[] dr12 = dB.tblReceivePayment.Select("ReceiptNo='" + strReceiptNo + "'");
            if (dr12.Length > 0)
            {
                BookingRefNo = dr12[0]["BokingNo"].ToString();
                InvoiceNo = dr12[0]["InvoiceNo"].ToString();
                DateTime dd = Convert.ToDateTime(dr12[0]["ReceiptDate"]);
                txtReceiptDate.Text = dd.ToString("dd/MM/yyyy");

            }
            // Lines with a negative Amount show that amount as Apportion and Outstanding too; e.g.
            // -50.00 gives -50.00 in all three columns. ReverseInvoice skips such lines.
            foreach (DataGridViewRow gridRow in tblReceiveDetailsDataGridView.Rows)
            {
                decimal damt = Convert.ToDecimal(gridRow.Cells["Amount"].Value);
                if (damt < 0)
                {
                    gridRow.Cells["Apportion"].Value = damt;
                    gridRow.Cells["Outstanding"].Value = damt;

                }
            }
        }

        /// <summary>
        /// Print Report
        /// </summary>
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            // The receiver type picks between the holiday-maker report forms and the general
            // receipt forms.
            String receivedFrom = cmbReceivedFrom.Text;
            // Bound to ReceiptNo, so after Load this holds the loaded number rather than the
            // designer text.
            string receiptNo = txtReceiptNumber.Text;
            if (receivedFrom == "Holiday Maker")
            {
                // Layout rule: a logo with "Page 1" gives the first-page logo report, and a logo
                // with "Every Page" gives the logo-on-every-page report. Anything else uses the
                // header/footer report, which also receives Pages. The non-short-circuit &
                // evaluates both comparisons.
                if ((LogoName != "") & (Pages == "Page 1"))
                {
                    FormRptReceiptHMakerFPage newForm = new FormRptReceiptHMakerFPage(receiptNo, receivedFrom, LogoLinkReport);
                    newForm.Show();
                }
                else if ((LogoName != "") & (Pages == "Every Page"))
                {
                    FormRptReceiptHMaker newForm = new FormRptReceiptHMaker(receiptNo, receivedFrom, LogoLinkReport);
                    newForm.Show();
                }
                else if (Pages == "Every Page")
                {
                    FormRptReceiveHMakerHF newForm = new FormRptReceiveHMakerHF(receiptNo, receivedFrom, HeaderLink, FooterLink, Pages);
                    newForm.Show();
                }
                else
                {
                    FormRptReceiveHMakerHF newForm = new FormRptReceiveHMakerHF(receiptNo, receivedFrom, HeaderLink, FooterLink, Pages);
                    newForm.Show();
                }
            }
            else
            {
                if ((LogoName != "") & (Pages == "Page 1"))
                {
                    FormRptReceiptFPage newForm = new FormRptReceiptFPage(receiptNo, receivedFrom, LogoLinkReport);
                    newForm.Show();
                }
                else if ((LogoName != "") & (Pages == "Every Page"))
                {
                    FormRptReceipt newForm = new FormRptReceipt(receiptNo, receivedFrom, LogoLinkReport);
                    newForm.Show();
                }
                else if (Pages == "Every Page")
                {
                    FormRptReceiveHF newForm = new FormRptReceiveHF(receiptNo, receivedFrom, HeaderLink, FooterLink, Pages);
                    newForm.Show();
                }
                else
                {
                    FormRptReceiveHF newForm = new FormRptReceiveHF(receiptNo, receivedFrom, HeaderLink, FooterLink, Pages);
                    newForm.Show();
                }
            }

        }

        /// <summary>
        /// Close Form
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnSendMail_Click(object sender, EventArgs e)
        {
            // Renders the report in-process rather than through a viewer form. External images are
            // enabled so logo, header and footer links can be loaded.
            LocalReport rpt = new LocalReport();
            rpt.EnableExternalImages = true;
            String receivedFrom = cmbReceivedFrom.Text;
            // Same layout rule as btnPrint_Click, mapped directly to .rdlc files under the
            // application's Reports folder.
            if ((LogoName != "") & (Pages == "Page 1"))
            {
                rpt.ReportPath = AppDomain.CurrentDomain.BaseDirectory + @"\Reports\RptReceiveFPage.rdlc";
                // FileLocation comes from the FILE_SERVER system setting; FindBySystemKeyName must
                // return a row.
                ReportParameter p5 = new ReportParameter("FileLocation", Program.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString());
                ReportParameter p6 = new ReportParameter("LogoLink", LogoLinkReport);
                rpt.SetParameters(new ReportParameter[] { p5, p6 });
            }
            else if ((LogoName != "") & (Pages == "Every Page"))
            {
                rpt.ReportPath = AppDomain.CurrentDomain.BaseDirectory + @"\Reports\ReportReceipt.rdlc";
                ReportParameter p5 = new ReportParameter("FileLocation", Program.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString());
                ReportParameter p6 = new ReportParameter("LogoLink", LogoLinkReport);
                rpt.SetParameters(new ReportParameter[] { p5, p6 });
            }
            else 
            {
                rpt.ReportPath = AppDomain.CurrentDomain.BaseDirectory + @"\Reports\RptReceiveHF.rdlc";
                ReportParameter p5 = new ReportParameter("FileLocation", Program.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString());
                ReportParameter p6 = new ReportParameter("HeaderLogoLink", HeaderLink);
                ReportParameter p61 = new ReportParameter("FooterLogoLink", FooterLink);
                ReportParameter p7;
                // Both branches pass "FPage" for ShowLogo.
                if (Pages == "Page 1")
                {
                    p7 = new ReportParameter("ShowLogo", "FPage");
                }
                else
                {
                    p7 = new ReportParameter("ShowLogo", "FPage");
                }
                rpt.SetParameters(new ReportParameter[] { p5, p6, p61,p7 });
            }
            // Both procedures feed the dataset named "RptReceipt"; they are called with the
            // receipt number and receiver type.
            if (receivedFrom == "Holiday Maker")
            {
                var ta4 = new DBProcTableAdapters.RptReceiptHolidayMakerTableAdapter();
                DBProc.RptReceiptHolidayMakerDataTable tds4 = new DBProc.RptReceiptHolidayMakerDataTable();
                ta4.Fill(tds4, txtReceiptNumber.Text, cmbReceivedFrom.Text);
                rpt.DataSources.Add(new ReportDataSource("RptReceipt", tds4));
            }
            else
            {
                var ta4 = new DBProcTableAdapters.RptReceiptTableAdapter();
                DBProc.RptReceiptDataTable tds4 = new DBProc.RptReceiptDataTable();
                ta4.Fill(tds4, txtReceiptNumber.Text, cmbReceivedFrom.Text);
                rpt.DataSources.Add(new ReportDataSource("RptReceipt", tds4));
            }

            string path = Program.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString();
            // Joined without a separator, so the FILE_SERVER value must already end with one for
            // the folder to sit inside it.
            string folderName = path + "AccountReports";
            DirectoryInfo di = new DirectoryInfo(folderName);
            if (!di.Exists)
            {
                try
                {
                    di.Create();
                }
                catch (Exception ex)
                {
                    Log.Warn(ex.ToString());
                    MessageBox.Show("Unable to create folder at " + path, "Holiday Manager");
                    return;
                }
            }
            // A fresh GUID subfolder gives each export its own directory, so the fixed name
            // Receive.pdf never overwrites an earlier file.
            String GUID = Guid.NewGuid().ToString();
            String OutputFolder = folderName + "\\" + GUID;
            System.IO.Directory.CreateDirectory(OutputFolder);
            String outFile = OutputFolder + "\\Receive.pdf";
            FileStream fs = null;
            try
            {
                Warning[] warnings;
                string[] streamIds;
                string mimeType, encoding, extension;
                byte[] bytes = null;
                // Checks the three characters after the last dot; outFile ends in ".pdf" here, so
                // PDF rendering always runs.
                if (outFile.Substring(outFile.LastIndexOf(".") + 1, 3).ToUpper() == "PDF")
                {
                    bytes = rpt.Render("PDF", null, out mimeType, out encoding, out extension, out streamIds, out warnings);
                }
                // No file is written if rendering produced no bytes.
                if (bytes != null)
                {
                    fs = File.Create(outFile);
                    fs.Write(bytes, 0, bytes.Length);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
                return;
            }
            finally
            {
                // The stream is closed whether writing succeeded or threw.
                if (fs != null)
                {
                    fs.Close();
                }
            }
            var tq = new DBProcTableAdapters.GetNameNEmailTableAdapter();
            var tds = new DBProc.GetNameNEmailDataTable();
            // The recipient address is the Email of the first row found for the bound RefNo.
            tq.Fill(tds, txtRefNo.Text);
            string toEmail = tds.Rows[0]["Email"].ToString();
            String pdfName = "Receive.pdf";
            // Path relative to FILE_SERVER, matching the folder created above.
            String pdfPath = "AccountReports" + "\\" + GUID + "\\" + "Receive.pdf";
            var data = new Dictionary<string, string>();
            {
                data.Add("RefNo", txtRefNo.Text);
                data.Add("Email", toEmail);
                data.Add("Name", ReceiverName);
                data.Add("ReportName", pdfName);
                data.Add("BookingNo", BookingRefNo);
            };
            FormDocumentEmail.ShowEmailForAll(data, pdfPath);
            // Sending is limited to one email per opening of the form.
            btnSendMail.Enabled = false;
        }

        private void btnReverse_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to reverse the receipt?", "Holiday Manager", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ReverseInvoice();
                // ReverseInvoice disables btnReverse only on success, so booking status changes
                // only after a successful reversal and only for "B" booking references.
                if (!btnReverse.Enabled && BookingRefNo.StartsWith("B"))
                {
                    var tq = new DBTableAdapters.tblBookingsTableAdapter();
                    var tds = new DB.tblBookingsDataTable();
                    tq.Fill(tds);
                    DataRow[] dr = tds.Select("RefNo='" + BookingRefNo + "'");
                    // dr[0] assumes the booking exists in tblBookings.
                    string did = dr[0]["DepositInvRefNo"].ToString();
                    string fid = dr[0]["BalanceInvRefNo"].ToString();
                    // Deposit and balance invoices get the same rule. If Balance exceeds
                    // TotalReceived the status becomes "Deposit Received" (e.g. 1000 vs 300). If
                    // they are equal it becomes "Provisional Booking" (1000 vs 1000). Otherwise
                    // the status is left unchanged.
                    if (did == InvoiceNo)
                    {
                        foreach (DataRow dr2 in tds.Select("RefNo='" + BookingRefNo + "'"))
                        {
                            if (Convert.ToDecimal(txtBalance.Text) > Convert.ToDecimal(txtTotalReceive.Text))
                            {
                                dr2["BookingStatus"] = "Deposit Received";
                            }
                            else if (Convert.ToDecimal(txtBalance.Text) == Convert.ToDecimal(txtTotalReceive.Text))
                            {
                                dr2["BookingStatus"] = "Provisional Booking";
                            }
                        }
                        // Writes every pending change in the filled bookings table back to the
                        // database.
                        tq.Update(tds);
                    }
                    else if (fid == InvoiceNo)
                    {
                        foreach (DataRow dr2 in tds.Select("RefNo='" + BookingRefNo + "'"))
                        {
                            if (Convert.ToDecimal(txtBalance.Text) > Convert.ToDecimal(txtTotalReceive.Text))
                            {
                                dr2["BookingStatus"] = "Deposit Received";
                            }
                            else if (Convert.ToDecimal(txtBalance.Text) == Convert.ToDecimal(txtTotalReceive.Text))
                            {
                                dr2["BookingStatus"] = "Provisional Booking";
                            }
                        }
                        tq.Update(tds);
                    }
                }
            }
        }
        private void ReverseInvoice()
        {
            var tq11 = new DBTableAdapters.tblStatementDetailsTableAdapter();
            var tds11 = new DB.tblStatementDetailsDataTable();
            tq11.Fill(tds11);
            try
            {
                string Prefix = "REC";
                // The new receipt number is the prefix plus the next number padded to five digits,
                // e.g. 42 gives "REC00042". PadLeft does not shorten longer numbers.
                var NextNo = new DBProcTableAdapters.QueriesTableAdapter().GetNextReceiptNo(Prefix).ToString();
                var rid = Prefix + NextNo.PadLeft(5, '0');
                decimal totalamount = 0;
                string narration = "";
                string bookingno = "";
                string refno = "";
                string pid = "";
                string OldInvoiceNo = "";
                // Takes the booking, reference, property and invoice numbers from the loaded
                // receipt row; they stay empty if the row is missing.
                DataRow[] drPayment = dB.tblReceivePayment.Select("ReceiptNo='" + txtReceiptNumber.Text + "'");
                if (drPayment.Length > 0)
                {
                    bookingno = drPayment[0]["BokingNo"].ToString();
                    refno = drPayment[0]["RefNo"].ToString();
                    pid = drPayment[0]["PropertyRefNo"].ToString();
                    OldInvoiceNo = drPayment[0]["InvoiceNo"].ToString();
                }
                // Only lines with a positive Amount are reversed, each posted with its own
                // apportioned amount and description. The apportions are summed, e.g. 100 and 50
                // give a total of 150.
                foreach (DataGridViewRow dr in tblReceiveDetailsDataGridView.Rows)
                {
                    if (Convert.ToDecimal(dr.Cells["Amount"].Value) > 0)
                    {
                        totalamount += Convert.ToDecimal(dr.Cells["Apportion"].Value);
                        decimal tp = Convert.ToDecimal(dr.Cells["Apportion"].Value);
                        narration = dr.Cells["itemDescriptionTextBoxColumn"].Value.ToString();
                        new DBProcTableAdapters.QueriesTableAdapter().ReversedReceiptDetails(txtReceiptNumber.Text, rid, narration, tp);
                    }
                }
                // After the detail lines, recalculation and the payment reversal are posted, both
                // linking old and new receipt numbers; the payment call takes the summed total.
                new DBProcTableAdapters.QueriesTableAdapter().CalculateReversedReceived(txtReceiptNumber.Text, rid);

                new DBProcTableAdapters.QueriesTableAdapter().ReversedReceiptPayments(txtReceiptNumber.Text, rid, totalamount);

                decimal received = 0;

                tblInvoicesTableAdapter.Fill(dB.tblInvoices);
                // Subtracts the reversed total from the invoice's Received, e.g. 400 - 150 = 250,
                // and Update then saves it.
                foreach (DataRow dr1 in dB.tblInvoices.Select("InvoiceNo = '" + OldInvoiceNo + "'"))
                {
                    received = Convert.ToDecimal(dr1["Received"]);
                    dr1["Received"] = received - totalamount;
                }
                tblInvoicesTableAdapter.Update(dB.tblInvoices);

                // The reference prefix chooses the EmailHistoryR2 argument: "0" goes second, "M"
                // third, and "H" or any other prefix first.
                if (refno.StartsWith("0"))
                {
                    new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, refno, null, pid, bookingno, null, null, "Reversed Receipt", txtReceiptNumber.Text, Program.UserID, DateTime.Now, null);
                }
                else if (refno.StartsWith("H"))
                {
                    new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(refno, null, null, pid, bookingno, null, null, "Reversed Receipt", txtReceiptNumber.Text, Program.UserID, DateTime.Now, null);
                }
                else if (refno.StartsWith("M"))
                {
                    new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, null, refno, pid, bookingno, null, null, "Reversed Receipt", txtReceiptNumber.Text, Program.UserID, DateTime.Now, null);
                }
                else
                {
                    new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(refno, null, null, pid, bookingno, null, null, "Reversed Receipt", txtReceiptNumber.Text, Program.UserID, DateTime.Now, null);
                }
                MessageBox.Show("Reversed Successfully.", "Holiday Manager");
                // Disabling the button is how btnReverse_Click learns that reversal succeeded.
                btnReverse.Enabled = false;
            }
            catch (Exception ex)
            {
                // On failure the button stays enabled, so no booking update follows; database
                // calls that already ran are not undone here.
                Log.Error(ex.ToString());
                MessageBox.Show("Error Occurred.", "Holiday Manager");
            }

        }


        #endregion
    }
}

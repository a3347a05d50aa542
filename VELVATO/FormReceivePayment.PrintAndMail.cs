/*
 * Drives the receive-payment screen's handling of payer choice, grid edits, preview, print, email
 * and closing. Choosing a payer in cmbReceivedFrom loads its reference, booking, invoice, address
 * and outstanding balance, filters the property list, and loads the invoice's detail lines into
 * the grid. The grid handlers then fill apportion amounts and recalculate totals through
 * CalculateTotal. Preview copies the header fields and every grid row into temporary tables under
 * a fresh GUID receipt number, while Print and Send Mail work from the saved number in
 * txtReceiptNumber. Report choice throughout depends on whether the payer text is "Holiday Maker",
 * whether LogoName is set, and whether Pages is "Page 1" or "Every Page".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace VELVATO
{
    public partial class FormReceivePayment : Form
    {
        /// <summary>
        /// Reacts to a new payer choice. SelectOne returns a dictionary of the payer's fields,
        /// empty when nothing matches, and that dictionary drives RefNo, BookingRefNo, InvoiceNo,
        /// ReceiverName, the address box, the outstanding-balance controls, PropRef and finally the
        /// filtered booking and receive-detail rows.
        /// </summary>
        private void cmbReceivedFrom_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The lookup runs before the try, so the catch covers only the property-list setup
            // below it.
            Dictionary<string, string> select = FormSearchInvoiceForReceivePayment.SelectOne(this.cmbReceivedFrom.Text);
            try
            {
                // Index 4 restricts the property list to properties whose OwnerRefNo is the
                // payer's RefNo; every other index binds the list to all properties.
                if (this.cmbReceivedFrom.SelectedIndex == 4)
                {
                    this.propertyNameComboBox.Enabled = true;
                    // The data source is cleared first so the combo rebinds after the filter and
                    // refill change.
                    this.propertyNameComboBox.DataSource = null;
                    // Indexing throws when SelectOne found nothing; that lands in the catch and is
                    // logged, and the Count check below then handles the empty case.
                    this.RefNo = select["RefNo"];
                    // The filter is set before Fill so the binding source shows only matching
                    // rows, e.g. RefNo "R1" gives the filter OwnerRefNo='R1'.
                    this.getOwnerPropertyBindingSource.Filter = "OwnerRefNo='" + this.RefNo + "'";
                    this.getOwnerPropertyTableAdapter.Fill(this.dBProc.GetOwnerProperty);
                    this.propertyNameComboBox.DataSource = this.getOwnerPropertyBindingSource;
                    this.propertyNameComboBox.DisplayMember = "PropName";
                }
                else
                {
                    // RefNo is the value member here, which is what the later SelectedValue =
                    // PropRef matches against.
                    this.propertyNameComboBox.DataSource = this.allPropertiesBindingSource;
                    this.propertyNameComboBox.DisplayMember = "PropName";
                    this.propertyNameComboBox.ValueMember = "RefNo";
                }
            }
            catch (Exception exception)
            {
                Log.Error(exception.ToString());
            }
            // With a match the form fields come from the dictionary; with none, booking, invoice,
            // receiver and address are blanked and the property, payment and card selectors
            // cleared.
            if (select.Count > 0)
            {
                this.RefNo = select["RefNo"];
                this.BookingRefNo = select["BookingRefNo"];
                this.InvoiceNo = select["InvoiceNo"];
                this.ReceiverName = select["ACName"];
                // The account name goes on the first line of the address box and the address
                // follows after a CRLF.
                this.txtAddress.Text = select["ACName"] + "\r\n";
                this.txtAddress.Text += select["Address"];
                // Outstanding rows are filled for RefNo and selected again by RefNo; only the
                // first matching row's Balance is shown.
                this.getHMakerInvOutstandingTableAdapter.Fill(this.dBProc.GetHMakerInvOutstanding, this.RefNo);
                DataRow[] rowArray = this.dBProc.GetHMakerInvOutstanding.Select("RefNo='" + this.RefNo + "'");
                if (rowArray.Length != 0)
                {
                    this.txtOutstandingAdjust.Text = rowArray[0]["Balance"].ToString();
                    // A balance of zero or less hides the outstanding label, box and Adjust
                    // button, e.g. 0.00 hides all three; a positive balance such as 25.00 only
                    // makes the Adjust button visible again.
                    if (Convert.ToDecimal(this.txtOutstandingAdjust.Text) <= 0M)
                    {
                        this.lblOutstanding.Visible = false;
                        this.txtOutstandingAdjust.Visible = false;
                        this.btnAdjust.Visible = false;
                    }
                    else
                    {
                        this.btnAdjust.Visible = true;
                    }
                }
                else
                {
                    this.lblOutstanding.Visible = false;
                    this.txtOutstandingAdjust.Visible = false;
                    this.btnAdjust.Visible = false;
                }
            }
            else
            {
                // SelectedIndex -1 clears payment and card type so a previous payer's choice does
                // not remain.
                this.BookingRefNo = "";
                this.InvoiceNo = "";
                this.ReceiverName = "";
                this.txtAddress.Text = "";
                this.propertyNameComboBox.DataSource = null;
                this.cmbPaymentType.SelectedIndex = -1;
                this.cmbCardType.SelectedIndex = -1;
            }
            // This runs in both branches; with a blank BookingRefNo the filter matches only
            // booking rows whose RefNo is empty.
            this.tblBookingsBindingSource.Filter = "RefNo='" + this.BookingRefNo + "'";
            this.tblBookingsTableAdapter.Fill(this.dB.tblBookings);
            if (this.BookingRefNo != "")
            {
                // A reference starting with "B" takes property and payment method from the current
                // booking row; any other reference, or none, takes the property from the invoice
                // rows with this InvoiceNo.
                if (this.BookingRefNo.StartsWith("B"))
                {
                    // Current is the booking row selected by the filter and refill just above.
                    DataRowView current = this.tblBookingsBindingSource.Current as DataRowView;
                    this.PropRef = Convert.ToString(current["PropertyRefNo"]);
                    // A stored payment method is treated as a card payment: payment type becomes
                    // "Credit Card" and card type becomes that stored method.
                    if (Convert.ToString(current["PaymentMethod"]) != "")
                    {
                        this.cmbPaymentType.Text = "Credit Card";
                        this.cmbCardType.Text = Convert.ToString(current["PaymentMethod"]);
                    }
                    else
                    {
                        // With no stored method the payment type is cleared but the card type is
                        // left as it is.
                        this.cmbPaymentType.Text = "";
                    }
                }
                else
                {
                    // When several invoice rows match, the last one's PropertyRefNo wins; no match
                    // leaves PropRef unchanged.
                    foreach (DataRow row2 in this.dB.tblInvoices.Select("InvoiceNo='" + this.InvoiceNo + "'"))
                    {
                        this.PropRef = row2["PropertyRefNo"].ToString();
                    }
                }
            }
            else
            {
                foreach (DataRow row3 in this.dB.tblInvoices.Select("InvoiceNo='" + this.InvoiceNo + "'"))
                {
                    this.PropRef = row3["PropertyRefNo"].ToString();
                }
            }
            // A non-empty PropRef selects the property by value; an empty one clears the
            // selection.
            if (this.PropRef != string.Empty)
            {
                this.propertyNameComboBox.SelectedValue = this.PropRef;
            }
            else
            {
                this.propertyNameComboBox.SelectedIndex = -1;
            }
            // The filter is set before Fill, so the grid loads already restricted to this
            // invoice's lines whose ReceiptNo is 'Auto'.
            this.tblReceiveDetailsBindingSource.Filter = "InvNo='" + this.InvoiceNo + "' and ReceiptNo='Auto'";
            this.tblReceiveDetailsTableAdapter.Fill(this.dB.tblReceiveDetails);
        }

        /// <summary>
        /// While NoRowAdd is set, each added row is hidden rather than removed, so it still appears
        /// in the Rows collection that preview and closing iterate.
        /// </summary>
        private void tblReceiveDetailsDataGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (this.NoRowAdd)
            {
                this.tblReceiveDetailsDataGridView.Rows[e.RowIndex].Visible = false;
            }
        }

        /// <summary>
        /// Builds a receipt for preview only: one header row in tblTempReceivePayment and one
        /// detail row per grid row, all sharing a new GUID as ReceiptNo, saves both tables, then
        /// opens the matching report dialog for that GUID.
        /// </summary>
        private void btnPreview_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Validate commits a pending cell edit so the grid values read below are current.
                this.Validate();
                string receiptNo = Guid.NewGuid().ToString();
                DataRow row = this.dB.tblTempReceivePayment.NewRow();
                row["ReceiptNo"] = receiptNo;
                row["ReceivedFrom"] = this.cmbReceivedFrom.Text;
                row["RefNo"] = this.RefNo;
                row["BokingNo"] = this.BookingRefNo;
                row["PropertyName"] = this.propertyNameComboBox.Text;
                // The header's invoice number comes from the first grid row's third cell, so the
                // grid must hold at least one row for the preview to open.
                row["InvoiceNo"] = this.tblReceiveDetailsDataGridView.Rows[0].Cells[2].Value.ToString();
                row["ReceiptDate"] = this.dtpReceiptDate.Value.Date;
                row["PaymentType"] = this.cmbPaymentType.Text;
                row["PaymentRefNo"] = this.txtReferenceNumber.Text;
                row["CardType"] = this.cmbCardType.Text;
                row["TotalReceived"] = this.txtTotalReceive.Text;
                row["ReceiptNotes"] = this.txtReceiptNotes.Text;
                row["IsUpdate"] = "No";
                row["Outstanding"] = this.txtInvoiceOutstanding.Text;
                row["Balance"] = this.txtBalance.Text;
                row["CreatedBy"] = Program.UserID;
                row["CreatedDate"] = DateTime.Now;
                // LineItem comes from the first tblInvoices row with this InvoiceNo; at least one
                // such row must exist.
                string str2 = this.dB.tblInvoices.Select("InvoiceNo='" + this.InvoiceNo + "'")[0]["LineItem"].ToString();
                row["LineItem"] = str2;
                this.dB.tblTempReceivePayment.Rows.Add(row);
                // Every grid row becomes a detail row, hidden rows included. Cells are read by
                // position: 1 date, 2 invoice, 3 description, 4 property, 5 amount, 6 VAT, 8
                // outstanding, 9 apportion, 14 deposit, with cell 7 used in the Received and
                // Outstanding sums.
                foreach (DataGridViewRow row2 in this.tblReceiveDetailsDataGridView.Rows)
                {
                    DataRow row3 = this.dB.tblTempReceiveDetails.NewRow();
                    row3["ReceiptNo"] = receiptNo;
                    row3["Date"] = Convert.ToDateTime(row2.Cells[1].Value.ToString());
                    row3["InvNo"] = row2.Cells[2].Value.ToString();
                    string str3 = row2.Cells[3].Value.ToString();
                    row3["ItemDescription"] = row2.Cells[3].Value.ToString();
                    row3["PropName"] = row2.Cells[4].Value.ToString();
                    row3["Amount"] = row2.Cells[5].Value.ToString();
                    row3["VAT"] = row2.Cells[6].Value.ToString();
                    // With a positive apportion in cell 9, Outstanding becomes amount plus VAT
                    // minus apportion minus cell 7, e.g. 100 + 20 - (50 + 30) = 40; otherwise
                    // cells 7 and 8 are copied unchanged.
                    if (Convert.ToDecimal(row2.Cells[9].Value.ToString()) > 0M)
                    {
                        row3["Received"] = row3["Received"] + row2.Cells[9].Value.ToString();
                        row3["Outstanding"] = (Convert.ToDecimal(row2.Cells[5].Value.ToString()) + Convert.ToDecimal(row2.Cells[6].Value.ToString())) - (Convert.ToDecimal(row2.Cells[9].Value.ToString()) + Convert.ToDecimal(row2.Cells[7].Value.ToString()));
                    }
                    else
                    {
                        row3["Received"] = row2.Cells[7].Value.ToString();
                        row3["Outstanding"] = row2.Cells[8].Value.ToString();
                    }
                    // A ticked all-amount box or a positive apportion sets Received to apportion
                    // plus cell 7, e.g. 50 + 30 = 80, replacing the value set above.
                    if (Convert.ToBoolean(row2.Cells["allAmountCheckBoxColumn"].Value.ToString()))
                    {
                        row3["Received"] = Convert.ToDecimal(row2.Cells[9].Value.ToString()) + Convert.ToDecimal(row2.Cells[7].Value.ToString());
                    }
                    if (Convert.ToDecimal(row2.Cells["apportiondataTextBoxColumn"].Value.ToString()) > 0M)
                    {
                        row3["Received"] = Convert.ToDecimal(row2.Cells[9].Value.ToString()) + Convert.ToDecimal(row2.Cells[7].Value.ToString());
                    }
                    row3["Apportion"] = row2.Cells[9].Value.ToString();
                    row3["DepositAmount"] = row2.Cells[14].Value.ToString();
                    // Adjustment and card-surcharge lines get a null HiddenExtra; every other line
                    // copies the grid's HiddenExtra cell.
                    if ((str3 == "Adjustment of Holiday Cost") || (str3 == "Card Surcharge"))
                    {
                        row3["HiddenExtra"] = null;
                    }
                    else
                    {
                        row3["HiddenExtra"] = row2.Cells["HiddenExtra"].Value.ToString();
                    }
                    row3["LineType"] = row2.Cells["LineType"].Value.ToString();
                    this.dB.tblTempReceiveDetails.Rows.Add(row3);
                }
                // Both temp tables are saved before a report opens, because each report form
                // receives only the GUID receipt number.
                new VELVATO.DBTableAdapters.tblTempReceivePaymentTableAdapter().Update(this.dB.tblTempReceivePayment);
                new VELVATO.DBTableAdapters.tblTempReceiveDetailsTableAdapter().Update(this.dB.tblTempReceiveDetails);
                string text1 = this.cmbReceivedFrom.Text;
                // A set LogoName with Pages "Page 1" or "Every Page" picks a logo form given
                // LogoLinkReport. Anything else picks a header/footer form given HeaderLink and
                // FooterLink, with "FPage" passed only for "Page 1". Holiday Maker payers get
                // their own set of forms. Each form opens modally.
                if (text1 == "Holiday Maker")
                {
                    if ((this.LogoName != "") && (this.Pages == "Page 1"))
                    {
                        new FormRptTempReceiveHMakerFPage(receiptNo, text1, this.LogoLinkReport).ShowDialog();
                    }
                    else if ((this.LogoName != "") && (this.Pages == "Every Page"))
                    {
                        new FormReportTempReceiveHMaker(receiptNo, text1, this.LogoLinkReport).ShowDialog();
                    }
                    else if (this.Pages == "Page 1")
                    {
                        new FormRptTempReceiveHMakerHF(receiptNo, text1, this.HeaderLink, this.FooterLink, "FPage").ShowDialog();
                    }
                    else
                    {
                        new FormRptTempReceiveHMakerHF(receiptNo, text1, this.HeaderLink, this.FooterLink, "").ShowDialog();
                    }
                }
                else if ((this.LogoName != "") && (this.Pages == "Page 1"))
                {
                    new FormRptTempReceiveFPage(receiptNo, text1, this.LogoLinkReport).ShowDialog();
                }
                else if ((this.LogoName != "") && (this.Pages == "Every Page"))
                {
                    new FormReportTempReceive(receiptNo, text1, this.LogoLinkReport).ShowDialog();
                }
                else if (this.Pages == "Page 1")
                {
                    new FormRptTempReceiveHF(receiptNo, text1, this.HeaderLink, this.FooterLink, "FPage").ShowDialog();
                }
                else
                {
                    new FormRptTempReceiveHF(receiptNo, text1, this.HeaderLink, this.FooterLink, "").ShowDialog();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the report for the saved receipt in txtReceiptNumber without blocking. The choice
        /// of form follows the same payer, logo and page rules as the preview, but the
        /// header/footer forms receive Pages itself instead of "FPage".
        /// </summary>
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            string receivedFrom = this.cmbReceivedFrom.Text;
            string receiveNo = this.txtReceiptNumber.Text;
            if (receivedFrom == "Holiday Maker")
            {
                if ((this.LogoName != "") && (this.Pages == "Page 1"))
                {
                    new FormRptReceiptHMakerFPage(receiveNo, receivedFrom, this.LogoLinkReport).Show();
                }
                else if ((this.LogoName != "") && (this.Pages == "Every Page"))
                {
                    new FormRptReceiptHMaker(receiveNo, receivedFrom, this.LogoLinkReport).Show();
                }
                else if (this.Pages == "Every Page")
                {
                    new FormRptReceiveHMakerHF(receiveNo, receivedFrom, this.HeaderLink, this.FooterLink, this.Pages).Show();
                }
                else
                {
                    new FormRptReceiveHMakerHF(receiveNo, receivedFrom, this.HeaderLink, this.FooterLink, this.Pages).Show();
                }
            }
            else if ((this.LogoName != "") && (this.Pages == "Page 1"))
            {
                new FormRptReceiptFPage(receiveNo, receivedFrom, this.LogoLinkReport).Show();
            }
            else if ((this.LogoName != "") && (this.Pages == "Every Page"))
            {
                new FormRptReceipt(receiveNo, receivedFrom, this.LogoLinkReport).Show();
            }
            else if (this.Pages == "Every Page")
            {
                new FormRptReceiveHF(receiveNo, receivedFrom, this.HeaderLink, this.FooterLink, this.Pages).Show();
            }
            else
            {
                new FormRptReceiveHF(receiveNo, receivedFrom, this.HeaderLink, this.FooterLink, this.Pages).Show();
            }
        }

        /// <summary>
        /// Renders the saved receipt to PDF and hands it to the email form. It picks an .rdlc file
        /// and parameters by payer, logo and page setting, fills the report data from the receipt
        /// number and payer, and writes Receive.pdf into a new GUID folder under AccountReports. It
        /// then looks up the payer's email by RefNo and opens the email form.
        /// </summary>
        private void btnSendMail_Click(object sender, EventArgs e)
        {
            Microsoft.Reporting.WinForms.LocalReport localReport = new Microsoft.Reporting.WinForms.LocalReport();
            // EnableExternalImages lets the report load images from outside the report file.
            localReport.EnableExternalImages = true;
            if (this.cmbReceivedFrom.Text == "Holiday Maker")
            {
                if ((this.LogoName != "") && (this.Pages == "Page 1"))
                {
                    localReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + @"\Reports\RptReceiveHMakerFPage.rdlc";
                    // The FILE_SERVER setting passed as FileLocation is the same one used below as
                    // the base folder for the PDF.
                    Microsoft.Reporting.WinForms.ReportParameter[] reportParameters = new Microsoft.Reporting.WinForms.ReportParameter[] { new Microsoft.Reporting.WinForms.ReportParameter("FileLocation", Program.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString()), new Microsoft.Reporting.WinForms.ReportParameter("LogoLink", this.LogoLinkReport) };
                    localReport.SetParameters(reportParameters);
                }
                else if ((this.LogoName != "") && (this.Pages == "Every Page"))
                {
                    localReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + @"\Reports\ReportReceiptHMaker.rdlc";
                    Microsoft.Reporting.WinForms.ReportParameter[] reportParameters2 = new Microsoft.Reporting.WinForms.ReportParameter[] { new Microsoft.Reporting.WinForms.ReportParameter("FileLocation", Program.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString()), new Microsoft.Reporting.WinForms.ReportParameter("LogoLink", this.LogoLinkReport) };
                    localReport.SetParameters(reportParameters2);
                }
                else
                {
                    localReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + @"\Reports\RptReceiveHMakerHF.rdlc";
                    // The array is built with an empty fourth slot, which is filled with ShowLogo
                    // before SetParameters: "FPage" when Pages is "Page 1", an empty string
                    // otherwise.
                    Microsoft.Reporting.WinForms.ReportParameter[] reportParameters3 = new Microsoft.Reporting.WinForms.ReportParameter[] { new Microsoft.Reporting.WinForms.ReportParameter("FileLocation", Program.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString()), new Microsoft.Reporting.WinForms.ReportParameter("HeaderLogoLink", this.HeaderLink), new Microsoft.Reporting.WinForms.ReportParameter("FooterLogoLink", this.FooterLink), null };
                    Microsoft.Reporting.WinForms.ReportParameter item = null;
                    if (this.Pages == "Page 1")
                    {
                        item = new Microsoft.Reporting.WinForms.ReportParameter("ShowLogo", "FPage");
                    }
                    else
                    {
                        item = new Microsoft.Reporting.WinForms.ReportParameter("ShowLogo", "");
                    }
                    reportParameters3[3] = item;
                    localReport.SetParameters(reportParameters3);
                }
                // Holiday Maker receipts use a different table adapter, but both branches register
                // their table under the data source name RptReceipt.
                VELVATO.DBProcTableAdapters.RptReceiptHolidayMakerTableAdapter adapter = new VELVATO.DBProcTableAdapters.RptReceiptHolidayMakerTableAdapter();
                DBProc.RptReceiptHolidayMakerDataTable table = new DBProc.RptReceiptHolidayMakerDataTable();
                adapter.Fill(table, this.txtReceiptNumber.Text, this.cmbReceivedFrom.Text);
                localReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("RptReceipt", (DataTable)table));
            }
            else
            {
                if ((this.LogoName != "") && (this.Pages == "Page 1"))
                {
                    localReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + @"\Reports\RptReceiveFPage.rdlc";
                    Microsoft.Reporting.WinForms.ReportParameter[] reportParameters4 = new Microsoft.Reporting.WinForms.ReportParameter[] { new Microsoft.Reporting.WinForms.ReportParameter("FileLocation", Program.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString()), new Microsoft.Reporting.WinForms.ReportParameter("LogoLink", this.LogoLinkReport) };
                    localReport.SetParameters(reportParameters4);
                }
                else if ((this.LogoName != "") && (this.Pages == "Every Page"))
                {
                    localReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + @"\Reports\ReportReceipt.rdlc";
                    Microsoft.Reporting.WinForms.ReportParameter[] reportParameters5 = new Microsoft.Reporting.WinForms.ReportParameter[] { new Microsoft.Reporting.WinForms.ReportParameter("FileLocation", Program.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString()), new Microsoft.Reporting.WinForms.ReportParameter("LogoLink", this.LogoLinkReport) };
                    localReport.SetParameters(reportParameters5);
                }
                else
                {
                    localReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + @"\Reports\RptReceiveHF.rdlc";
                    Microsoft.Reporting.WinForms.ReportParameter[] reportParameters6 = new Microsoft.Reporting.WinForms.ReportParameter[] { new Microsoft.Reporting.WinForms.ReportParameter("FileLocation", Program.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString()), new Microsoft.Reporting.WinForms.ReportParameter("HeaderLogoLink", this.HeaderLink), new Microsoft.Reporting.WinForms.ReportParameter("FooterLogoLink", this.FooterLink), null };
                    Microsoft.Reporting.WinForms.ReportParameter parameter2 = null;
                    if (this.Pages == "Page 1")
                    {
                        parameter2 = new Microsoft.Reporting.WinForms.ReportParameter("ShowLogo", "FPage");
                    }
                    else
                    {
                        parameter2 = new Microsoft.Reporting.WinForms.ReportParameter("ShowLogo", "");
                    }
                    reportParameters6[3] = parameter2;
                    localReport.SetParameters(reportParameters6);
                }
                VELVATO.DBProcTableAdapters.RptReceiptTableAdapter adapter2 = new VELVATO.DBProcTableAdapters.RptReceiptTableAdapter();
                DBProc.RptReceiptDataTable table2 = new DBProc.RptReceiptDataTable();
                adapter2.Fill(table2, this.txtReceiptNumber.Text, this.cmbReceivedFrom.Text);
                localReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("RptReceipt", (DataTable)table2));
            }
            // The folder is the FILE_SERVER value joined to "AccountReports" without a separator,
            // e.g. "D:\Files\" gives "D:\Files\AccountReports", so the value needs its trailing
            // backslash.
            string text = Program.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString();
            string folder = text + "AccountReports";
            DirectoryInfo info = new DirectoryInfo(folder);
            // If the folder is missing and cannot be created, the user is told and nothing is
            // rendered or sent.
            if (!info.Exists)
            {
                try
                {
                    info.Create();
                }
                catch (Exception exception)
                {
                    Log.Warn(exception.ToString());
                    MessageBox.Show("Unable to create folder at " + text, "Holiday Manager");
                    return;
                }
            }
            // Each send gets a new GUID subfolder, so repeated sends write separate copies of
            // Receive.pdf.
            string str3 = Guid.NewGuid().ToString();
            string path = folder + @"\" + str3;
            Directory.CreateDirectory(path);
            string filename = path + @"\Receive.pdf";
            FileStream stream = null;
            try
            {
                if (filename.Substring(filename.LastIndexOf(".") + 1, 3).ToUpper() == "PDF")
                {
                    Microsoft.Reporting.WinForms.Warning[] warnings;
                    string[] streamIds;
                    string str6;
                    string str7;
                    string str8;
                    // Render returns the whole PDF as a byte array; mime type, encoding,
                    // extension, stream ids and warnings are not used.
                    byte[] pdfreport = localReport.Render("PDF", null, out str6, out str7, out str8, out streamIds, out warnings);
                    if (pdfreport != null)
                    {
                        // File.Create replaces any existing file of that name; the finally below
                        // closes the stream even if Write fails.
                        stream = System.IO.File.Create(filename);
                        stream.Write(pdfreport, 0, pdfreport.Length);
                    }
                }
            }
            catch (Exception exception2)
            {
                // A render or write failure is logged and ends the send before the email form is
                // shown.
                Log.Error(exception2.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
                return;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }
            VELVATO.DBProcTableAdapters.GetNameNEmailTableAdapter adapter3 = new VELVATO.DBProcTableAdapters.GetNameNEmailTableAdapter();
            DBProc.GetNameNEmailDataTable table3 = new DBProc.GetNameNEmailDataTable();
            adapter3.Fill(table3, this.RefNo);
            // Only the first GetNameNEmail row for RefNo is used, so the lookup must return at
            // least one row.
            string str9 = ((DataRow)table3[0])["Email"].ToString();
            string str10 = "Receive.pdf";
            // The attachment path is relative to the file server root and matches where the PDF
            // was written.
            string str11 = @"AccountReports\" + str3 + @"\" + str10;
            Dictionary<string, string> row = new Dictionary<string, string>();
            row.Add("RefNo", this.RefNo);
            row.Add("Email", str9);
            row.Add("Name", this.ReceiverName);
            row.Add("ReportName", str10);
            row.Add("BookingNo", this.BookingRefNo);
            FormDocumentEmail.ShowEmailForAll(row, str11);
            this.btnSendMail.Enabled = false;
        }

        /// <summary>
        /// On closing, invoices are reloaded, then unsaved changes are handled according to the
        /// user's Yes, No or Cancel answer, and finally a booking-event form may open for a saved
        /// receipt.
        /// </summary>
        private void FormReceivePayment_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.tblInvoicesTableAdapter.Fill(this.dB.tblInvoices);
            if (this.IsDirty)
            {
                switch (MessageBox.Show("There are unsaved changes, do you want to save?", "Holiday Manager", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        // Answering Yes with "Credit Card" but no card type cancels the close and
                        // keeps the chosen payment type in SelectedPaymentType.
                        if ((this.cmbPaymentType.Text == "Credit Card") && (this.cmbCardType.Text == ""))
                        {
                            MessageBox.Show("Please select Card Type", "Holiday Manager");
                            this.SelectedPaymentType = this.cmbPaymentType.Text;
                            e.Cancel = true;
                            return;
                        }
                        if (this.IsCredit || !this.IsCredit)
                        {
                            // The first row with a ticked all-amount box or a positive apportion
                            // hands saving to btnUpdate_Click and returns at once, skipping the
                            // invoice update and the booking-event check. Each row before it
                            // triggers surcharge removal or addition once.
                            foreach (DataGridViewRow row in this.tblReceiveDetailsDataGridView.Rows)
                            {
                                if (Convert.ToBoolean(row.Cells["allAmountCheckBoxColumn"].Value) || (Convert.ToDecimal(row.Cells["apportiondataTextBoxColumn"].Value) > 0M))
                                {
                                    this.btnUpdate_Click(sender, e);
                                    return;
                                }
                                if (this.IsDelete)
                                {
                                    this.SurchargeDelete();
                                }
                                else if (this.IsCredit && !this.isNoSurcharge)
                                {
                                    this.AddSurcharge();
                                }
                            }
                            // Invoices are reloaded before the payment fields are written to every
                            // row with this InvoiceNo and saved back.
                            this.tblInvoicesTableAdapter.Fill(this.dB.tblInvoices);
                            foreach (DataRow row2 in this.dB.tblInvoices.Select("InvoiceNo='" + this.InvoiceNo + "'"))
                            {
                                row2["PaymentMethod"] = this.cmbPaymentType.Text;
                                row2["PaymentType"] = this.cmbCardType.Text;
                            }
                            this.tblInvoicesTableAdapter.Update(this.dB.tblInvoices);
                        }
                        e.Cancel = false;
                        break;

                    // Cancel keeps the form open and sets IsAmend.
                    case DialogResult.Cancel:
                        this.IsAmend = true;
                        e.Cancel = true;
                        return;

                    // Any answer other than Yes or Cancel restores the payment fields, re-applies
                    // or deletes the surcharge for credit payments, and writes NetAmount,
                    // PaymentWay and PaymenTType back to the invoice. When IsCheck has been set by
                    // a grid click, all of this is skipped.
                    default:
                        try
                        {
                            if (!this.IsCheck)
                            {
                                this.IsClose = true;
                                // A stored Paymentmethod wins, with card type cleared when
                                // PaymenTType is empty; otherwise PaymentWay is used and the card
                                // type is blanked.
                                if (this.Paymentmethod != "")
                                {
                                    this.cmbPaymentType.Text = this.Paymentmethod;
                                    if (this.PaymenTType == "")
                                    {
                                        this.cmbCardType.SelectedIndex = -1;
                                    }
                                    else
                                    {
                                        this.cmbCardType.Text = this.PaymenTType;
                                    }
                                }
                                else
                                {
                                    this.cmbPaymentType.Text = this.PaymentWay;
                                    this.cmbCardType.Text = "";
                                }
                                this.Paymentmethod = this.cmbPaymentType.Text;
                                if (this.IsCredit)
                                {
                                    // With Issurcharge set, AddSurcharge runs unless isNoSurcharge
                                    // is set; without Issurcharge, the surcharge is deleted.
                                    if (this.Issurcharge)
                                    {
                                        if (!this.isNoSurcharge)
                                        {
                                            this.IsCloseWithoutSave = true;
                                            this.AddSurcharge();
                                        }
                                    }
                                    else
                                    {
                                        this.SurchargeDelete();
                                    }
                                    this.tblInvoicesTableAdapter.Fill(this.dB.tblInvoices);
                                    foreach (DataRow row4 in this.dB.tblInvoices.Select("InvoiceNo='" + this.InvoiceNo + "'"))
                                    {
                                        row4["NetAmount"] = this.NetAmount;
                                        row4["PaymentMethod"] = this.PaymentWay;
                                        row4["PaymentType"] = this.PaymenTType;
                                    }
                                    this.tblInvoicesTableAdapter.Update(this.dB.tblInvoices);
                                }
                            }
                        }
                        catch (Exception exception)
                        {
                            Log.Error(exception.ToString());
                        }
                        break;
                }
            }
            // This is reached on every path that has not returned, the No answer included. A saved
            // receipt (number not "Auto"), an empty New and a CheckBookingEvents count above zero
            // open the booking-event form modally.
            if ((this.txtReceiptNumber.Text != "Auto") && ((this.New == "") && (Convert.ToInt32(new VELVATO.DBProcTableAdapters.QueriesTableAdapter().CheckBookingEvents()) > 0)))
            {
                new FormBookingSystemEvent(this.BookingRefNo, this.ReceiverName, this.RefNo, this.PropRef, "").ShowDialog();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the save prompt there still applies.
            base.Close();
        }

        /// <summary>
        /// Handles clicks on the checkbox column at index 10. Ticking copies the row's outstanding
        /// into apportion and locks its deposit box; unticking zeroes apportion and unlocks it. For
        /// an ordinary line (empty HiddenExtra, not an adjustment), the same change is applied to
        /// every row flagged HiddenExtra "Y".
        /// </summary>
        private void tblReceiveDetailsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // CommitEdit pushes the checkbox's new state into the cell before it is read;
            // otherwise Value would still hold the state from before the click.
            this.tblReceiveDetailsDataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
            // Header clicks (row -1) and read-only cells are ignored, but totals are still
            // recalculated at the end.
            if (((e.ColumnIndex == 10) && (e.RowIndex >= 0)) && !this.tblReceiveDetailsDataGridView[e.ColumnIndex, e.RowIndex].ReadOnly)
            {
                string str = this.tblReceiveDetailsDataGridView.Rows[e.RowIndex].Cells["itemDescriptionTextBoxColumn"].Value.ToString();
                string str2 = this.tblReceiveDetailsDataGridView.Rows[e.RowIndex].Cells["HiddenExtra"].Value.ToString();
                if (Convert.ToBoolean(this.tblReceiveDetailsDataGridView[e.ColumnIndex, e.RowIndex].Value))
                {
                    if ((str2 == "") && (str != "Adjustment of Holiday Cost"))
                    {
                        this.tblReceiveDetailsDataGridView.Rows[e.RowIndex].Cells["apportiondataTextBoxColumn"].Value = this.tblReceiveDetailsDataGridView.Rows[e.RowIndex].Cells["OutstandingTextBoxColumn"].Value;
                        this.tblReceiveDetailsDataGridView.Rows[e.RowIndex].Cells["depositCheckBoxColumn"].ReadOnly = true;
                        foreach (DataGridViewRow current in this.tblReceiveDetailsDataGridView.Rows)
                        {
                            if (current.Cells["HiddenExtra"].Value.ToString() == "Y")
                            {
                                current.Cells["allAmountCheckBoxColumn"].Value = true;
                                if (Convert.ToBoolean(current.Cells["allAmountCheckBoxColumn"].Value))
                                {
                                    current.Cells["apportiondataTextBoxColumn"].Value = current.Cells["OutstandingTextBoxColumn"].Value;
                                    // hiddenExtraTotal grows by each flagged row's outstanding,
                                    // e.g. flagged rows of 15 and 10 add 25; unticking sets it
                                    // back to 0.
                                    this.hiddenExtraTotal += Convert.ToDecimal(current.Cells["apportiondataTextBoxColumn"].Value);
                                    current.Cells["depositCheckBoxColumn"].ReadOnly = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        this.tblReceiveDetailsDataGridView.Rows[e.RowIndex].Cells["apportiondataTextBoxColumn"].Value = this.tblReceiveDetailsDataGridView.Rows[e.RowIndex].Cells["OutstandingTextBoxColumn"].Value;
                        this.tblReceiveDetailsDataGridView.Rows[e.RowIndex].Cells["depositCheckBoxColumn"].ReadOnly = true;
                    }
                }
                else
                {
                    if ((str2 == "") && (str != "Adjustment of Holiday Cost"))
                    {
                        this.tblReceiveDetailsDataGridView.Rows[e.RowIndex].Cells["apportiondataTextBoxColumn"].Value = 0d;
                        this.tblReceiveDetailsDataGridView.Rows[e.RowIndex].Cells["depositCheckBoxColumn"].ReadOnly = false;
                        foreach (DataGridViewRow current2 in this.tblReceiveDetailsDataGridView.Rows)
                        {
                            if (current2.Cells["HiddenExtra"].Value.ToString() == "Y")
                            {
                                current2.Cells["allAmountCheckBoxColumn"].Value = false;
                                if (!Convert.ToBoolean(current2.Cells["allAmountCheckBoxColumn"].Value))
                                {
                                    current2.Cells["apportiondataTextBoxColumn"].Value = 0d;
                                    this.hiddenExtraTotal = 0M;
                                    current2.Cells["depositCheckBoxColumn"].ReadOnly = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        this.tblReceiveDetailsDataGridView.Rows[e.RowIndex].Cells["apportiondataTextBoxColumn"].Value = 0d;
                        this.tblReceiveDetailsDataGridView.Rows[e.RowIndex].Cells["depositCheckBoxColumn"].ReadOnly = false;
                    }
                }
                // IsCheck records that a selection was changed, which makes the No branch of
                // FormClosing skip restoring payment fields.
                this.IsCheck = true;
            }
            this.CalculateTotal();
        }

        /// <summary>
        /// After an edit, an apportion above the row's outstanding or below zero is reset to 0 with
        /// a message, e.g. outstanding 40 and apportion 50 becomes 0. Both checks run in order
        /// before totals are recalculated.
        /// </summary>
        private void tblReceiveDetailsDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (Convert.ToDecimal(this.tblReceiveDetailsDataGridView.Rows[e.RowIndex].Cells["OutstandingTextBoxColumn"].Value) < Convert.ToDecimal(this.tblReceiveDetailsDataGridView.Rows[e.RowIndex].Cells["apportiondataTextBoxColumn"].Value))
            {
                MessageBox.Show("Apportion not more than Outstanding.", "Holiday Manager");
                this.tblReceiveDetailsDataGridView.Rows[e.RowIndex].Cells["apportiondataTextBoxColumn"].Value = 0;
            }
            if (Convert.ToDecimal(this.tblReceiveDetailsDataGridView.Rows[e.RowIndex].Cells["apportiondataTextBoxColumn"].Value) < 0M)
            {
                MessageBox.Show("Invalid apportion amount.", "Holiday Manager");
                this.tblReceiveDetailsDataGridView.Rows[e.RowIndex].Cells["apportiondataTextBoxColumn"].Value = 0;
            }
            this.CalculateTotal();
        }
    }
}

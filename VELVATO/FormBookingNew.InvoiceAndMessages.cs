using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TECHBD.UI.Forms;
namespace VELVATO
{
    /// <summary>
    /// Summary description for FormBookingNew.
    /// </summary>
    public partial class FormBookingNew : Form
    {
#if DUPLICATE
        public static log4net.ILog Log;
#endif
        
        void CreateOneInvoice(string BInvoiceNo)
        {
            string IsMoneyToOwnerCom = "";
            string IsMoneyToOwnerNoCom = "";
            string IsMoneyToHMakerDeposit = "";
            string IsMoneyToMainProvs = "";
            string IsMoneyToAgents = "";
            string ExtraRecipient = "";
            string ExtraRecipientID = "";

            VELVATO.DBTableAdapters.tblInvoicesTableAdapter tblInvoicesTableAdapter = new VELVATO.DBTableAdapters.tblInvoicesTableAdapter();
            DB.tblInvoicesDataTable tblInvoices = new VELVATO.DB.tblInvoicesDataTable();
            tblInvoicesTableAdapter.Fill(tblInvoices);
            DataRow row = null;

            VELVATO.DBTableAdapters.tblInvoiceDetailsTableAdapter tblInvoiceDetailsTableAdapter = new VELVATO.DBTableAdapters.tblInvoiceDetailsTableAdapter();
            DB.tblInvoiceDetailsDataTable tblInvoiceDetails = new VELVATO.DB.tblInvoiceDetailsDataTable();
            tblInvoiceDetailsTableAdapter.Fill(tblInvoiceDetails);
            DataRow rowIn = null;


            tblBookingDetailsTableAdapter.Fill(dB.tblBookingDetails);

            decimal intRentPrice = 0;
            decimal intRentVat=0;
            DataRow[] rentadj = dB.tblBookingDetails.Select("BookingRefNo='" + bookingRefNoTextBox.Text + "' AND ItemDescription = 'Rent Adjustment'");
            if (rentadj.Length > 0)
            {
                intRentPrice = Convert.ToDecimal(rentadj[0]["SellPricePrice"].ToString());
                intRentVat = Convert.ToDecimal(rentadj[0]["VAT"].ToString());
            }

            
            #region Save in tblInvoices
            
            row = tblInvoices.NewRow();

            row["InvoiceNo"] = BInvoiceNo;
            row["InvFor"] = "Holiday Maker";

            row["RefNo"] = lnkHolidayMakerRefNo.Text;
            
            row["BookingRefNo"] = this.bookingRefNoTextBox.Text;
            row["InvDate"] = DateTime.Now.Date;
            row["DueDate"] = balanceofDueDateDateTimePicker.Value.Date;
            row["IsUpdate"] = "Yes";

            if (intRentPrice != 0)
            {
                row["NetAmount"] =Convert.ToDecimal(balanceofTextBox.Text);
            }
            else
            {
                row["NetAmount"] = Convert.ToDecimal(txtNetTotal.Text);
            }

            row["Received"] = 0;
            row["CreatedBy"] = Program.UserID;
            row["CreatedDate"] = DateTime.Now;
            row["LineItem"] = "Balance";
            row["PropertyRefNo"] = this.propertyRefNoTextBox.Text;

            if (paymentMethodComboBox.Text != "")
            {
                row["PaymentMethod"] = "Credit Card";
                row["PaymentType"] = paymentMethodComboBox.Text;
            }
            else
            {
                row["PaymentMethod"] = "Cash";
                row["PaymentType"] = "";
            }


            tblInvoices.Rows.Add(row);

            tblInvoicesTableAdapter.Update(tblInvoices);
           
            #endregion

            #region Save in tblInvoiceDetails

            rowIn = tblInvoiceDetails.NewRow();
            rowIn["InvoiceNo"] = BInvoiceNo;
            rowIn["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
            rowIn["InvDescription"] = "Holiday Cost";
            rowIn["Qty"] = 1;
            rowIn["Price"] = Convert.ToDecimal(txtRentSummary.Text) + intRentPrice;
            rowIn["Discount"] = txtDiscount.Text;
            rowIn["Total"] = Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text) + intRentPrice;
            if (IsApplyVat == "Yes")
            {
                rowIn["Vat"] = VATRate * (Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text)) / 100 + intRentVat;
                rowIn["NetAmount"] = Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text) + intRentPrice + (VATRate * (Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text)) / 100) + intRentVat;
            }
            else
            {
                rowIn["Vat"] = "0.00";
                rowIn["NetAmount"] = Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text) + intRentPrice ;
            }
            
            rowIn["CreatedBy"] = Program.UserID;
            rowIn["CreatedDate"] = DateTime.Now;
            rowIn["HiddenExtra"] = "";
            rowIn["LineType"] = "Rent";

            tblInvoiceDetails.Rows.Add(rowIn);

            foreach (DataGridViewRow r in tblBookingDetailsDataGridViewSummary.Rows)
            {
                rowIn = tblInvoiceDetails.NewRow();
                rowIn["InvoiceNo"] = BInvoiceNo;
                rowIn["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
                rowIn["InvDescription"] = r.Cells["ItemDescription"].Value.ToString();
                rowIn["Qty"] = r.Cells["Quantity"].Value.ToString();
                rowIn["Price"] = r.Cells[3].Value.ToString();
                rowIn["Discount"] = r.Cells[5].Value.ToString();
                rowIn["Total"] =  ( Convert.ToDecimal(r.Cells[3].Value) * Convert.ToDecimal(r.Cells["Quantity"].Value)  - Convert.ToDecimal(r.Cells[5].Value)).ToString();
                rowIn["NetAmount"] = (Convert.ToDecimal(r.Cells[3].Value) * Convert.ToDecimal(r.Cells["Quantity"].Value) - Convert.ToDecimal(r.Cells[5].Value) + Convert.ToDecimal(r.Cells[6].Value)).ToString();
                rowIn["Vat"] = r.Cells[6].Value.ToString();
                rowIn["CreatedBy"] = Program.UserID;
                rowIn["CreatedDate"] = DateTime.Now;
                rowIn["HiddenExtra"] = r.Cells["HiddenExtra"].Value.ToString(); ;

                ExtraRecipient = "";
                ExtraRecipientID = "";
                IsMoneyToOwnerCom = r.Cells["IsMoneyToOwnerCom"].Value.ToString();
                IsMoneyToOwnerNoCom = r.Cells["IsMoneyToOwnerNoCom"].Value.ToString();
                IsMoneyToHMakerDeposit = r.Cells["IsMoneyToHMakerDeposit"].Value.ToString();
                IsMoneyToMainProvs = r.Cells["IsMoneyToMainProvs"].Value.ToString();
                IsMoneyToAgents = r.Cells["IsMoneyToAgents"].Value.ToString();

                if (IsMoneyToOwnerCom == "Y")
                {
                    ExtraRecipient = "Owner";
                    ExtraRecipientID = OwnerRefNo;
                }
                if (IsMoneyToOwnerNoCom == "Y")
                {
                    ExtraRecipient = "Owner";
                    ExtraRecipientID = OwnerRefNo;
                }
                if (IsMoneyToHMakerDeposit == "Y")
                {
                    ExtraRecipient = "Holiday Maker";
                    ExtraRecipientID = lnkHolidayMakerRefNo.Text;
                }
                if (IsMoneyToMainProvs == "Y")
                {
                    ExtraRecipient = "Maintenance Provider";
                    ExtraRecipientID = r.Cells["MainProvidersRefNo"].Value.ToString();
                }
                if (IsMoneyToAgents == "Y")
                {
                    ExtraRecipient = "Agent";
                    ExtraRecipientID="1";
                }


                rowIn["LineType"] = "Extra";
                rowIn["ExtraRecipient"] = ExtraRecipient;
                rowIn["ExtraRecipientID"] = ExtraRecipientID;

                rowIn["IsSurcharge"] = r.Cells["IsSurchargeView"].Value.ToString();

                tblInvoiceDetails.Rows.Add(rowIn);
            }

            if (txtCardSurchargeBalance.Text != "0.00")
            {
                rowIn = tblInvoiceDetails.NewRow();
                rowIn["InvoiceNo"] = BInvoiceNo;
                rowIn["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
                rowIn["InvDescription"] = "Card Surcharge";
                rowIn["Qty"] = 1;
                rowIn["Price"] = txtCardSurCharge.Text;
                rowIn["Discount"] = "0.00";
                rowIn["Total"] = txtCardSurCharge.Text;
                rowIn["Vat"] = "0.00";
                rowIn["NetAmount"] = txtCardSurCharge.Text;
                rowIn["CreatedBy"] = Program.UserID;
                rowIn["CreatedDate"] = DateTime.Now;
                rowIn["HiddenExtra"] = "N";
                rowIn["LineType"] = "Surcharge";

                tblInvoiceDetails.Rows.Add(rowIn);
            }
            tblInvoiceDetailsTableAdapter.Update(tblInvoiceDetails);

            new VELVATO.DBProcTableAdapters.QueriesTableAdapter().Register_Invoice(BInvoiceNo);
            #endregion

            VELVATO.DBTableAdapters.tblBookingsTableAdapter tblBookingsTableAdapter = new VELVATO.DBTableAdapters.tblBookingsTableAdapter();
            VELVATO.DB.tblBookingsDataTable tblBookings = new VELVATO.DB.tblBookingsDataTable();
            tblBookingsTableAdapter.Fill(tblBookings);
            tblBookings.Select("RefNo='"+bookingRefNoTextBox.Text+"'")[0]["BalanceInvRefNo"]=BInvoiceNo;
            tblBookingsTableAdapter.Update(tblBookings);
            IsEdit = true;
        }

        private void chkDisOverride_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDisOverride.Checked)
            {
                txtDiscount.Focus();
                txtDiscount.ReadOnly = false;
            }
            else
            {
                txtDiscount.ReadOnly = true;
            }
            CalculateDetails();
        }

        private void chkRentOverride_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRentOverride.Checked)
            {
                txtRentSummary.Focus();
                txtRentSummary.ReadOnly = false;
            }
            else
            {
                txtRentSummary.ReadOnly = true;
            }
        }

        private void lnkDiscountClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            discountCodeComboBox.SelectedIndex = -1;
            CalculateDetails();
        }

        void txtCardSurChargeDeposit_TextChanged(object sender, EventArgs e)
        {
            if (paymentMethodComboBox.SelectedIndex == 2)
            {
                depositofTextBox.Text = (
                    Convert.ToDecimal(txtPerHolidayCost.Text) +
                    Convert.ToDecimal(txtExtraDeposit.Text) +
                    Convert.ToDecimal(txtCardSurChargeDeposit.Text) +
                    Convert.ToDecimal(txtVATDeposit.Text)).ToString("0.00");
            }
        }

        void txtCardSurchargeBalance_TextChanged(object sender, EventArgs e)
        {
            if (paymentMethodComboBox.SelectedIndex == 2)
            {
                balanceofTextBox.Text = (
                    Convert.ToDecimal(txtBalancHolidayCost.Text) +
                    Convert.ToDecimal(txtExtraBalance.Text) +
                    Convert.ToDecimal(txtCardSurchargeBalance.Text) +
                    Convert.ToDecimal(txtVATBalance.Text)).ToString("0.00");
            }
        }

        void txtRentSummary_TextChanged(object sender, EventArgs e)
        {
            this.txtRentSummary.TextChanged -= new System.EventHandler(this.txtRentSummary_TextChanged);
            if (txtRentSummary.Text == "")
            {
                txtRentSummary.Text = "0.00";
                txtRentSummary.Select(0, 4);
            }
            if (txtRentSummary.Text == ".")
            {
                txtRentSummary.Text = "0.";
                txtRentSummary.Select(2, 0);
            }
            if (this.IsDirty)
            {
                this.CalculateDetails();
                this.ValueChanged(sender, e);
            }
            this.txtRentSummary.TextChanged += new System.EventHandler(this.txtRentSummary_TextChanged);
        }

        void discountCodeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (discountCodeComboBox.SelectedIndex == -1)
            {
                lblDiscountPer.Text = "0.00";
                lblDiscountFixed.Text = "0.00";
            }
            else
            {
                lblDiscountPer.Text = Convert.ToDecimal(((DataRowView)discountCodeComboBox.SelectedItem)["DiscountRate"]).ToString("0.00");
                lblDiscountFixed.Text = Convert.ToDecimal(((DataRowView)discountCodeComboBox.SelectedItem)["FixedAmount"]).ToString("0.00");
            }
            CalculateDetails();
        }

        void paymentMethodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (paymentMethodComboBox.SelectedIndex != -1)
            {
                CalculateDetails();
            }
        }

        private void btnBook_Click(object sender, System.EventArgs e)
        {

            this.SaveBooking();
            this.IsEdit = true;

        }

        private void Send(string smsIds)
        {
            if (string.IsNullOrEmpty(txtHTelephone.Text))
            {
                return;
            }
            string msg = "";
            string recipValue = "";
            string mobileNoValue = "";
            string messageSize = "";
            string templateName = "";


            VELVATO.DBTableAdapters.tblCreateSmsTableAdapter tblCreateSmsTableAdapter = new VELVATO.DBTableAdapters.tblCreateSmsTableAdapter();
            DB.tblCreateSmsDataTable tblCreateSms = new VELVATO.DB.tblCreateSmsDataTable();
            tblCreateSmsTableAdapter.Fill(tblCreateSms);

            char[] sepSms = { ',' };
            foreach (string smsId in smsIds.Split(sepSms, StringSplitOptions.RemoveEmptyEntries))
            {
                foreach (DataRow r in tblCreateSms.Select("CreateSmsID='" + smsId + "'"))
                {
                    recipValue = r["Recipient"].ToString();
                    msg = r["Message"].ToString();
                    messageSize = r["MsgSize"].ToString();
                    templateName = r["TemplateName"].ToString();
                }

                char[] sepRecips = { ',' };
                foreach (string recip in recipValue.Split(sepRecips, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (recip.StartsWith("O"))
                    {
                        msg = MergeCodes.ReplaceAllValuesOwner("", msg, "");
                    }
                    if (recip.StartsWith("H"))
                    {
                        msg = MergeCodes.ReplaceAllValuesHoliday(lnkHolidayMakerRefNo.Text, msg);
                    }
                    if (recip.StartsWith("P"))
                    {
                        msg = MergeCodes.ReplaceAllValuesProperty(propertyRefNoTextBox.Text, msg, "", "");
                        mobileNoValue = MergeCodes.ReplaceAllValuesProperty(propertyRefNoTextBox.Text, "#o_mobile", "", "");
                    }
                    if (recip.StartsWith("M"))
                    {
                        msg = MergeCodes.ReplaceAllValuesMain(recip, msg, "");
                    }
                    if (bookingRefNoTextBox.Text != "")
                    {
                        msg = MergeCodes.ReplaceAllValuesProperty(propertyRefNoTextBox.Text, msg, "", "");
                        mobileNoValue = MergeCodes.ReplaceAllValuesProperty(propertyRefNoTextBox.Text, "#o_mobile", "", "");
                        msg = MergeCodes.ReplaceAllValuesHoliday(lnkHolidayMakerRefNo.Text, msg);
                        msg = MergeCodes.ReplaceAllValuesBooking(bookingRefNoTextBox.Text, msg, "");
                    }
                    msg = MergeCodes.ReplaceAllValuesCompany(Program.UserID, msg);
                }


                string smsRecipients = txtHTelephone.Text + "," + msg + "<br/>";
                smsRecipients += mobileNoValue + "," + msg;

                string smsProvider = "";

                VELVATO.DBTableAdapters.tblSmsProviderTableAdapter tblSmsProviderTableAdapter = new VELVATO.DBTableAdapters.tblSmsProviderTableAdapter();
                DB.tblSmsProviderDataTable tblSmsProvider = new VELVATO.DB.tblSmsProviderDataTable();
                tblSmsProviderTableAdapter.Fill(tblSmsProvider);
                foreach (DataRow rsms in tblSmsProvider.Select("IsDefaultProvider=" + true.ToString()))
                {
                    smsProvider = rsms["ProviderName"].ToString();
                }
                if (!string.IsNullOrEmpty(smsProvider))
                {
                    if (MergeCodes.SendSms(smsProvider, smsRecipients) > 0)
                    {
                        MessageBox.Show("Sms sent successfully.", "Holiday Manager");

                        string extraId = MergeCodes.SaveSMS(txtHTelephone.Text + "," + mobileNoValue, msg, messageSize);

                        //sms history log
                        new VELVATO.DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(
                            lnkHolidayMakerRefNo.Text
                            , null, null,
                            propertyRefNoTextBox.Text,
                            bookingRefNoTextBox.Text,
                            smsId, templateName,
                            txtHolidayMaker.Text +"(" +txtHTelephone.Text + ")",
                            "SMS", Program.UserID, DateTime.Now, extraId);
                    }
                    else
                    {
                        MessageBox.Show("Sms sent failed. Please check system settings or consult with your administrator.", "Holiday Manager");
                    }
                }
                else
                {
                    MessageBox.Show("Please select sms provider from system settings.", "Holiday Manager");
                }
            }
        }


        private void btnSendMail_Click(object sender, EventArgs e)
        {
            Program.ShowProgress("Loading");

            string strPages = "";
            string strImageName = "";
            string strImageLink = "";
            string strHeaderLink = "";
            string strFooterLink = "";

            VELVATO.DBTableAdapters.tblDocumentationsTableAdapter tblDocumentationsTableAdapter = new VELVATO.DBTableAdapters.tblDocumentationsTableAdapter();
            DB.tblDocumentationsDataTable tblDocumentations = new VELVATO.DB.tblDocumentationsDataTable();

            tblDocumentationsTableAdapter.Fill(tblDocumentations);
            DataRow[] rowsIn = tblDocumentations.Select("AccountsType='Booking'");
            if (rowsIn.Length > 0)
            {
                strPages = rowsIn[0]["Pages"].ToString();
                strImageName = rowsIn[0]["ImageName"].ToString();
                strImageLink = rowsIn[0]["ImageLink"].ToString();
                strHeaderLink = rowsIn[0]["HeaderLink"].ToString();
                strFooterLink = rowsIn[0]["FooterLink"].ToString();
            }
            if (strImageLink == "") strImageLink = Program.GetBlankImage();
            if (strHeaderLink == "") strHeaderLink = Program.GetBlankImage();
            if (strFooterLink == "") strFooterLink = Program.GetBlankImage();

            Microsoft.Reporting.WinForms.LocalReport report = new Microsoft.Reporting.WinForms.LocalReport();
            report.EnableExternalImages = true;

            Microsoft.Reporting.WinForms.ReportParameter para1 = new Microsoft.Reporting.WinForms.ReportParameter("FileLocation", Program.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString());
            Microsoft.Reporting.WinForms.ReportParameter para5;
            if (depositofTextBox.Text != "0.00")
            {
                para5 = new Microsoft.Reporting.WinForms.ReportParameter("DepositOf", "Y");

            }
            else
            {
                para5 = new Microsoft.Reporting.WinForms.ReportParameter("DepositOf", "");

            }



            if (strImageName != "")
            {
                if (strPages == "Page 1")
                {
                    report.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "\\Reports\\ReportBookingPrintFPage.rdlc";
                    
                }
                else
                {
                    report.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "\\Reports\\ReportBookingPrint.rdlc";
                    
                }
                Microsoft.Reporting.WinForms.ReportParameter para2 = new Microsoft.Reporting.WinForms.ReportParameter("logoLink", strImageLink);
                    report.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { para1, para2, para5 });
                
            }
            else
            {
                report.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "\\Reports\\ReportBookingPrintHF.rdlc";

                Microsoft.Reporting.WinForms.ReportParameter para2;
                if (strPages == "Page 1")
                {
                    para2 = new Microsoft.Reporting.WinForms.ReportParameter("ShowLogo", "FPage");
                }
                else
                {
                    para2 = new Microsoft.Reporting.WinForms.ReportParameter("ShowLogo", "");
                }
                Microsoft.Reporting.WinForms.ReportParameter para3 = new Microsoft.Reporting.WinForms.ReportParameter("HeaderLogoLink", strHeaderLink);
                Microsoft.Reporting.WinForms.ReportParameter para4 = new Microsoft.Reporting.WinForms.ReportParameter("FooterLogoLink", strFooterLink);
                report.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { para1, para3, para4, para2, para5 });
            }

            VELVATO.DBProcTableAdapters.RptBookingPrintR2TableAdapter RptBookingPrintR2TableAdapter = new VELVATO.DBProcTableAdapters.RptBookingPrintR2TableAdapter();
            VELVATO.DBProc.RptBookingPrintR2DataTable RptBookingPrintR2 = new VELVATO.DBProc.RptBookingPrintR2DataTable();
            RptBookingPrintR2TableAdapter.Fill(RptBookingPrintR2, bookingRefNoTextBox.Text);
            report.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DBProc_RptBookingPrintR2TableAdapter", RptBookingPrintR2));

            string strFileServer = Program.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString();
            string bookingInvoicePath = strFileServer + "AccountReports";

            System.IO.DirectoryInfo dir = new System.IO.DirectoryInfo(bookingInvoicePath);
            if (dir.Exists == false)
            {
                try
                {
                    dir.Create();
                }
                catch(Exception ex1)
                {
                    Log.Warn(ex1.ToString());
                    MessageBox.Show("Unable to create folder at " + strFileServer, "Holiday Manager");
                    Program.HideProgress();
                    return;
                }
            }
            string uniqid = System.Guid.NewGuid().ToString();
            string folderPath = bookingInvoicePath + "\\" + uniqid;
            System.IO.Directory.CreateDirectory(folderPath);

            string filePath = folderPath + "\\Holiday Invoice.pdf";
            System.IO.FileStream fileStream = null;
            try
            {
                Microsoft.Reporting.WinForms.Warning[] warnings;
                string[] streams;
                string mimeType, encoding, extension;
                byte[] reportBytesBill = null;

                if (filePath.Substring(filePath.LastIndexOf(".") + 1, 3).ToUpper() == "PDF")
                {
                    reportBytesBill = report.Render("PDF", null, out mimeType, out encoding, out extension, out streams, out warnings);
                }

                if (reportBytesBill != null)
                {
                    fileStream = System.IO.File.Create(filePath);
                    fileStream.Write(reportBytesBill, 0, reportBytesBill.Length);
                }
            }
            catch(Exception ex1)
            {
                Log.Error(ex1.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
                Program.HideProgress();
                return;
            }
            finally
            {
                if (fileStream != null)
                    fileStream.Close();
            }

            string strReportName = "Holiday Invoice.pdf";
            string invoiceDestinationPath = "AccountReports\\" + uniqid + "\\Holiday Invoice.pdf";

            Dictionary<string, string> refValues = new Dictionary<string, string> 
            {
				{"RefNo" , lnkHolidayMakerRefNo.Text},
                {"Email" , txtHEmail.Text},
                {"Name" , txtHolidaymakerName.Text},
                {"ReportName" , strReportName},
                {"BookingNo" , bookingRefNoTextBox.Text}
			};

            FormDocumentEmail.ShowEmailForAll(refValues, invoiceDestinationPath);
            Program.HideProgress();
            IsDirty = false;
        }

        private void btnReceive_Click(object sender, EventArgs e)
        {
            string extraStatus = "";
            string tmpRefNo = this.bookingRefNoTextBox.Text;

            VELVATO.DBTableAdapters.tblInvoicesTableAdapter tblInvoicesTableAdapter = new VELVATO.DBTableAdapters.tblInvoicesTableAdapter();
            DB.tblInvoicesDataTable tblInvoices = new VELVATO.DB.tblInvoicesDataTable();
            tblInvoicesTableAdapter.Fill(tblInvoices);

            VELVATO.DBTableAdapters.tblReceiveDetailsTableAdapter tblReceiveDetailsTableAdapter = new VELVATO.DBTableAdapters.tblReceiveDetailsTableAdapter();
            DB.tblReceiveDetailsDataTable tblReceiveDetails = new VELVATO.DB.tblReceiveDetailsDataTable();
            tblReceiveDetailsTableAdapter.Fill(tblReceiveDetails);

            string refPropertyNo = "";



            DataRow[] rowsPro;

            decimal totalInvAmount;

            DataRow[] rowsInv;


            rowsPro = dbProc.GetOwnerProperty.Select("RefNo='" + propertyRefNoTextBox.Text + "'");
            OwnerRefNo = rowsPro[0]["OwnerRefNo"].ToString();
            refPropertyNo = propertyRefNoTextBox.Text;

            if (!string.IsNullOrEmpty(DInvoiceNo))
            {
                rowsInv = tblInvoices.Select("InvoiceNo='" + DInvoiceNo + "'");
                try
                {
                    totalInvAmount = Convert.ToDecimal(rowsInv[0]["NetAmount"]);
                    if (Convert.ToDecimal(rowsInv[0]["Received"]) < totalInvAmount)
                    {
                        FormReceivePayment frm = new FormReceivePayment(DInvoiceNo, this.bookingRefNoTextBox.Text, lnkHolidayMakerRefNo.Text, txtHolidayMaker.Text, txtHAddress.Text, "Holiday Maker", true, New);
                        frm.ShowDialog();
                        this.IsReceive = true;

                        tblBookingsTableAdapter.Fill(dB.tblBookings);
                        extraStatus = dB.tblBookings.Select("RefNo='" + tmpRefNo + "'")[0]["BookingStatus"].ToString();
                        if (this.cmbStatus.Text != extraStatus)
                        {
                            new VELVATO.DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(
                                HolidayMrefNo, OwnerRefNo, null, refPropertyNo, tmpRefNo, null, "Change of booking status", "Change to " + extraStatus, null, Program.UserID, DateTime.Now, null);
                            cmbStatus.Text = extraStatus;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex.ToString());
                    MessageBox.Show("Error occurred.", "Holiday Manager");
                    totalInvAmount = 0;
                }
            }

            if (BInvoiceNo != "")
            {
                rowsInv = tblInvoices.Select("InvoiceNo='" + BInvoiceNo + "'");
                try
                {
                    totalInvAmount = Convert.ToDecimal(rowsInv[0]["NetAmount"]);
                    if (Convert.ToDecimal(rowsInv[0]["Received"]) < totalInvAmount)
                    {
                        FormReceivePayment frm = new FormReceivePayment(BInvoiceNo, tmpRefNo, HolidayMrefNo, HolidayMname, txtHAddress.Text, "Holiday Maker", true, New);
                        frm.ShowDialog();
                        this.IsReceive = true;

                        tblBookingsTableAdapter.Fill(dB.tblBookings);
                        extraStatus = dB.tblBookings.Select("RefNo='" + tmpRefNo + "'")[0]["BookingStatus"].ToString();
                        if (this.cmbStatus.Text != extraStatus)
                        {
                            new VELVATO.DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(
                                HolidayMrefNo, OwnerRefNo, null, refPropertyNo, tmpRefNo, null, "Change of booking status", "Change to " + extraStatus, null, Program.UserID, DateTime.Now, null);
                            cmbStatus.Text = extraStatus;
                        }
                    }
                    this.IsReceive = true;

                    this.tblBookingsBindingSource.Filter = "RefNo='" + tmpRefNo + "'";
                    this.tblBookingDetailsBindingSource.Filter = "BookingRefNo='" + tmpRefNo + "'";

                    DataRow[] rowsRent = dB.tblBookingDetails.Select("BookingRefNo='" + tmpRefNo + "'And LineType='RENT' And Status='Active'");
                    if (rowsRent.Length > 0)
                    {
                        decimal rentFixed = Convert.ToDecimal(rowsRent[0]["SellPricePrice"].ToString());
                        txtRentSummary.Text = rentFixed.ToString("0.00");
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex.ToString());
                    MessageBox.Show("Error occurred.", "Holiday Manager");
                    totalInvAmount = 0;
                }
            }
            IsDirty = false;
        }

    }
}

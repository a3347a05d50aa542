/*
 * Builds a payment statement for one payee (owner, agent, holiday maker, maintenance provider, VAT
 * or surcharge). Two grids show the income (credit) and expenditure (debit) rows of
 * dB.tblIncomeOrExpenditure for the payee's RefNo, and ticked rows feed the totals. Preview copies
 * the ticked rows into temporary statement tables under a GUID and opens a report form. Update
 * first runs Save, which writes a "Temp-" numbered header and detail rows, then gives the
 * statement its final "S:" number, creates an owner invoice, marks register rows as allocated and
 * runs the stored queries. Print and Send Mail read the saved statement back by StNo, so they only
 * work after Update has succeeded. Shared state is RefNo, StNo, the property lists, bookingNo and
 * IsDirty.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;

using log4net;
using Microsoft.Reporting.WinForms;

#endregion

namespace VELVATO
{
    public partial class FormPaymentsNew : Form
    {
        #region Logger

        /// <summary>
        /// One logger for the class, resolved through reflection on the declaring type. Every catch
        /// block in this form writes the full exception text to it before showing a generic message
        /// box.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion

        # region Variable

        decimal total;
        /// <summary>
        /// Payee reference used in every grid filter. The payment-to handler sets it to "1" for
        /// Agent, "VAT" for VAT and "SURCHARGE" for Others, and to the searched record's RefNo
        /// otherwise. btnUpdate_Click reads its first letter (O, M or H) to choose which event and
        /// email history to record.
        /// </summary>
        string RefNo = "";
        /// <summary>
        /// LogoLink, HeaderLink, FooterLink, Pages and LogoName are copied in Load from the first
        /// tblDocumentations row whose AccountsType is 'Statement'. Preview, Print and Send Mail
        /// compare Pages with "Page 1" and "Every Page" and test LogoName against "" to pick a
        /// report variant. If no such row exists, all five stay null.
        /// </summary>
        string LogoLink;
        string HeaderLink;
        string FooterLink;
        string Pages;
        string LogoName;
        /// <summary>
        /// Payee display name. It is shown at the top of the address box, passed to
        /// SystemEvents.NewEvents and used as "Name" when the statement is emailed.
        /// </summary>
        string StName = "";
        /// <summary>
        /// PropRefNo and PropName come only from the constructor. They are written into the preview
        /// header row, into the owner invoice's PropertyRefNo and into the email history for
        /// maintenance and holiday-maker payments.
        /// </summary>
        string PropRefNo = "";
        string PropName = "";
        /// <summary>
        /// Comma-separated property reference numbers of the checked owner properties, for example
        /// "P1,P3". It is rebuilt on every ItemCheck, and the final list is passed to
        /// Register_Payment and EmailHistoryR2.
        /// </summary>
        string PropertyNo;//Property Which Statement
        /// <summary>
        /// Comma-separated names matching PropertyNo in the same order. Only Register_Payment uses
        /// it.
        /// </summary>
        string PropertyName;
        /// <summary>
        /// Payee type given to the constructor, compared with "Owner" and "VAT" to shape the form
        /// before it is shown.
        /// </summary>
        string AcFor = "";
        /// <summary>
        /// Statement number. It is "" until Save succeeds, then "Temp-n", then the final "S:…-nnn"
        /// after Update. btnUpdate_Click treats "" as "not yet saved", and the error paths inside
        /// Save reset it to "" so that Update stops.
        /// </summary>
        string StNo = "";
        string Address = "";
        /// <summary>
        /// Unsaved-changes flag. ValueChanged sets it from control events. CalculateTotal, the end
        /// of Load and a successful Update clear it. FormClosing reads it to decide whether to ask
        /// before closing.
        /// </summary>
        bool IsDirty;
        /// <summary>
        /// Comma-separated booking references of the included income rows, collected during Save.
        /// Register_Payment receives it, and the email form receives it as "BookingNo". It is not
        /// cleared between calls.
        /// </summary>
        string bookingNo="";
        #endregion

        # region Constructor


        /// <summary>
        /// formpayments constructor
        /// </summary>
        /// <param name="refNo">selected refno from data grid</param>
        /// <param name="name">selected name from data grid</param>
        /// <param name="propertyRefNo">property refno of the selected payment whithin data grid</param>
        /// <param name="acFor">If payment is for Owner or For Hoilday Maker</param>


        public FormPaymentsNew(string refNo, string name,string propertyRefNo,string propertyName ,string acFor, string address)
        {
            // The controls and binding sources must exist before anything below touches them.
            // AddNew then opens a blank tblPaymentStatements row that the bound header controls
            // edit. The EndEdit in Save commits that row so it can be addressed as Rows[0].
            InitializeComponent();
            tblPaymentStatementsBindingSource.AddNew();

            // Any failure while loading the payee's data is logged and reported with one generic
            // message. The form still opens, with whatever was set before the failure.
            try
            {
                // The arguments are stored in fields because Load, Save, Update and the report
                // buttons read them long after the constructor has finished.
                PropName = propertyName;
                RefNo = refNo;
                StName = name;
                PropRefNo = propertyRefNo;
                Address = address;
                // A "SURCHARGE" reference has no payee record, so it is forced to the "Others"
                // payee and the address box is made editable for the user to type an address.
                if (RefNo == "SURCHARGE")
                {
                    AcFor = "Others";
                    // Setting Text selects the matching combo item. The SelectedIndexChanged
                    // handler is attached only in Load, so no search dialog opens and no
                    // refiltering happens here.
                    cmbPaymentTo.Text = AcFor;
                    addressTextBox.ReadOnly = false;
                }
                else
                {
                    AcFor = acFor;
                    cmbPaymentTo.Text = AcFor;
                }
               

                // The reference box shows RefNo as passed in, which for surcharge statements is
                // the literal "SURCHARGE".
                refNoTextBox.Text = RefNo;

                // Owners can hold several registered properties. GetRegisterProperty is filled for
                // the owner's RefNo and becomes the source of the checkable property list.
                if(AcFor=="Owner")
                {
                    getRegisterPropertyTableAdapter.Fill(dBProc.GetRegisterProperty, RefNo, false);//Get Owner Property from Register for Property Name
                    // Select() with no filter returns every row of the filled table, in table
                    // order.
                    foreach (System.Data.DataRow row1 in (dBProc.GetRegisterProperty as System.Data.DataTable).Select())
                    {
                        // The lists are built by appending with a trailing comma: rows P1/Alpha
                        // and P2/Beta give "P1,P2," and "Alpha,Beta,", and the commas are trimmed
                        // below.
                        PropertyNo = PropertyNo + row1["PropertyRefNo"].ToString() + ",";
                        PropertyName = PropertyName + row1["PropertyName"].ToString() + ",";
                    }

                    // When the owner has no properties the loop never runs and both fields are
                    // still null. The null-coalescing turns that into "" before the trim.
                    PropertyNo = (PropertyNo ?? "").TrimEnd(',');
                    PropertyName = (PropertyName ?? "").TrimEnd(',');
                    // DisplayMember shows the property name and ValueMember keeps the reference
                    // number. The ItemCheck handler, however, reads the row view by column
                    // position, not by these members.
                    propNameCheckedListBox.DataSource = getRegisterPropertyBindingSource;
                    propNameCheckedListBox.DisplayMember = "PropertyName";
                    propNameCheckedListBox.ValueMember = "PropertyRefNo";

                    // Every property starts checked. ItemCheck is not subscribed yet, so checking
                    // items here does not rebuild PropertyNo or change the grid filters; the lists
                    // built above stay in force.
                    int count = propNameCheckedListBox.Items.Count;
                    if (count > 0)
                    {
                        for (int i = 0; i < count; i++)
                        {
                            propNameCheckedListBox.SetItemChecked(i, true);
                        }
                    }
                    else
                    {
                        // An owner with no registered property gets no property selector at all,
                        // instead of an empty list.
                        PropertyLabel.Visible = false;
                        propNameCheckedListBox.Visible = false;
                    }

                    // Owner statements use the "Include Transactions" radio panel to choose rows
                    // by booking dates, so the invoice-date range pickers are hidden for them.
                    pnlOwner.Visible = true;
                    lblInvoice.Visible = false;
                    lblInvoiceTo.Visible = false;
                    dtpInvoiceFrom.Visible = false;
                    dtpInvoiceTo.Visible = false;

                }
                else
                {
                    // Only owners pick properties. For every other payee the label and list stay
                    // hidden.
                    PropertyLabel.Visible = false;
                    propNameCheckedListBox.Visible = false;
                }

                // With the Update button hidden, a VAT statement can be previewed but not
                // finalised from this form.
                if(AcFor=="VAT")
                {
                    btnUpdate.Visible = false;
                }

                //Data grid View fill with refrence number
                tblIncomeBindingSource.Filter = "RefNo ='" + RefNo + "' and CrAccount <> '0.00' ";

                // Both binding sources view the same DataTable with different filters. Income rows
                // are those with CrAccount not '0.00', and expenditure rows those with DrAccount
                // not '0.00'. Fill runs with ClearBeforeFill set, so the second call reloads the
                // table rather than adding duplicate rows.
                tblIncomeOrExpenditureTableAdapter.Fill(dB.tblIncomeOrExpenditure);
                // The grid is rebound to the binding source after the fill so that it shows the
                // reloaded, filtered rows.
                IncomeDataGridView.DataSource = tblIncomeBindingSource;

                tblExpenditureBindingSource.Filter = "RefNo ='" + RefNo + "' and DrAccount <> '0.00'";

                tblIncomeOrExpenditureTableAdapter.Fill(dB.tblIncomeOrExpenditure);
                // Rebinding here likewise shows the reloaded expenditure rows; the totals are
                // worked out later in Load.
                ExpenditureDataGridView.DataSource = tblExpenditureBindingSource;

            }
            catch (Exception Ex)
            {
                // ToString keeps the stack trace in the log, while the user sees only a generic
                // message.
                Log.Error(Ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        /// <summary>
        /// Overloaded form payments contructor
        /// </summary>
        public FormPaymentsNew()
        {
            // Without arguments RefNo stays "", so Load selects the "Select...." placeholder and
            // the user must pick a payee, which opens that payee's search dialog.
            InitializeComponent();
            tblPaymentStatementsBindingSource.AddNew();
        }

        # endregion

        # region Events

        /// <summary>
        /// new payment form loading
        /// </summary>

        private void FormPaymentsNew_Load(object sender, EventArgs e)
        {
            // tblRegister is filled here because btnUpdate_Click writes receive dates and
            // allocation flags into this copy of the table.
            tblDocumentationsTableAdapter.Fill(dB.tblDocumentations);
            tblRegisterTableAdapter.Fill(dB.tblRegister);

            // "Auto" is a marker rather than a number. Save checks for it to generate a "Temp-"
            // statement number, and Save puts it back after writing.
            statementNoTextBox.Text = "Auto";
            // The reference box stays read-only until the payment method is set to Cheque or
            // Credit Card.
            referenceTextBox.ReadOnly = true;

            refNoTextBox.Text = RefNo;
            // Only the parameterless constructor leaves RefNo empty. Index 0 is the "Select...."
            // placeholder, and no handler is attached yet to react to it.
            if (RefNo == "")
            {
                cmbPaymentTo.SelectedIndex = 0;
            }
           
            // The address box shows the name on the first line and the passed address below it.
            // For the parameterless form both parts are empty.
            addressTextBox.Text = StName + "\r\n" + Address;

            if (cmbPaymentTo.Text == "Owner")
            {
                // Both ID columns are already hidden by InitializeComponent. Here they are hidden
                // again by name, which relies on the column names "ID" and "IdExpenditure".
                IncomeDataGridView.Columns["ID"].Visible = false;
                ExpenditureDataGridView.Columns["IdExpenditure"].Visible = false;
            }

            //Event Handler
            cmbPaymentTo.SelectedIndexChanged += cmbPaymentTo_SelectedIndexChanged;
            // Both handlers are attached only now, after the constructor has set the combo and
            // checked all properties. Those programmatic changes therefore neither open search
            // dialogs nor refilter the grids.
            propNameCheckedListBox.ItemCheck += propNameCheckedListBox_ItemCheck;
            tblDocumentationsTableAdapter.Fill(dB.tblDocumentations);
            // The first 'Statement' documentation row supplies the report settings. With no such
            // row the fields stay null and every report branch later falls through to the
            // header/footer variant with an empty ShowLogo value.
            DataRow[] drDoc = dB.tblDocumentations.Select("AccountsType='Statement'");
            if (drDoc.Length > 0)
            {
                Pages = drDoc[0]["Pages"].ToString();
                LogoName = drDoc[0]["ImageName"].ToString();
                LogoLink = drDoc[0]["ImageLink"].ToString();
                HeaderLink = drDoc[0]["HeaderLink"].ToString();
                FooterLink = drDoc[0]["footerLink"].ToString();
            }

            // TickCheckBoxes recomputes the grid totals over all rows and ticks the cleared ones.
            // CalculateTotal then derives the statement total and the payment from those totals.
            TickCheckBoxes();
            CalculateTotal();
            // The surcharge option only applies when index 1, "Agent", is selected.
            chkIncludeSurcharge.Visible = cmbPaymentTo.SelectedIndex == 1;


            // Only owner statements can choose between Detailed and Summary. Index 0 ("Detailed")
            // is the default, and other payees never see the choice.
            if(cmbPaymentTo.Text=="Owner")
            {
                cmbLayout.SelectedIndex = 0;
            }
            else
            {
                cmbLayout.Visible = false;
                lblLayout.Visible = false;
            }

            
            // Building the form fires TextChanged on several controls, and those events set
            // IsDirty through ValueChanged. Clearing it last means a form opened and closed
            // unchanged does not prompt to save.
            IsDirty = false;
        }

        /// <summary>
        /// propname check list box chech event
        /// </summary>

        void propNameCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck is raised before the item's check state changes, so CheckedItems still
            // holds the old selection. This handler therefore rebuilds the new selection itself,
            // starting from empty lists.
            PropertyNo = "";
            PropertyName = "";

            int indUncheck = e.Index;
            // The row view is read by position, with column 0 as the property reference and column
            // 1 as the name. Reordering the GetRegisterProperty columns would break the filters
            // built here.
            string s = ((DataRowView)propNameCheckedListBox.Items[indUncheck])[0].ToString();
            int totalChecked = 0;

            string febSQL = "PropertyRefNo IN (";
            DataRowView view = null;

            // Every currently checked item except the one being toggled is added to the IN list
            // and to the property lists. The toggled item is decided after the loop.
            foreach (object o in propNameCheckedListBox.CheckedItems)
            {
                view = (DataRowView)o;

                string refNo = view[0].ToString();
                string pname = view[1].ToString();
                if (s == refNo)
                {
                    if (e.CurrentValue == CheckState.Unchecked)
                    {
                        febSQL = febSQL + "'" + refNo + "',";
                        totalChecked++;

                    }
                }
                else
                {
                    febSQL = febSQL + "'" + refNo + "',";
                    totalChecked++;
                    PropertyNo = PropertyNo + refNo + ",";
                    PropertyName = PropertyName + pname + ",";
                }

            }

            // The toggled item joins the lists only when it is becoming checked. Example: P1, P2
            // and P3 are checked and P2 is unchecked, giving "PropertyRefNo IN ('P1','P3')" and
            // PropertyNo "P1,P3".
            if (e.NewValue == CheckState.Checked)
            {
                febSQL = febSQL + "'" + s + "',";
                totalChecked++;
                PropertyNo = PropertyNo + s + ",";
                PropertyName = PropertyName + ((DataRowView)propNameCheckedListBox.Items[indUncheck])[1].ToString() + ",";
            }

            // The trailing comma is removed before the list is closed, so "IN ('P1','P3',"+")"
            // becomes "IN ('P1','P3')".
            febSQL = febSQL.TrimEnd(',') + ")";

            PropertyNo = PropertyNo.TrimEnd(',') ?? "";
            PropertyName = PropertyName.TrimEnd(',') ?? "";

            // When nothing remains checked, "1=2" is a filter that matches no row, so both grids
            // go empty instead of showing every row for the payee.
            if (totalChecked > 0)
            {
                // The property restriction is added to the usual payee and non-zero-amount
                // conditions. The reference is taken from the text box, which holds the same value
                // as RefNo.
                tblIncomeBindingSource.Filter = "RefNo ='" + refNoTextBox.Text + "' and CrAccount <> '0.00' and " + febSQL;
                tblExpenditureBindingSource.Filter = "RefNo ='" + refNoTextBox.Text + "' and DrAccount <> '0.00' and " + febSQL;

            }
            else
            {
                tblIncomeBindingSource.Filter = "1=2";
                tblExpenditureBindingSource.Filter = "1=2";
            }
            IncomeDataGridView_DataBindingComplete(null, null); // the totals of the refiltered lists, as on .NET
            ExpenditureDataGridView_DataBindingComplete(null, null);

            // Totals are recalculated from the refiltered grids. The Include ticks are not
            // reapplied here.
            CalculateTotal();
        }

        private void cmbPaymentTo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The placeholder clears the payee so that no previous reference or properties remain.
            // RefNo itself keeps its old value, and that value is used in the filters below.
            if (cmbPaymentTo.SelectedIndex == 0)
            {
                refNoTextBox.Text = "";
                addressTextBox.Text = "";
                propNameCheckedListBox.DataSource = null;
                PropertyLabel.Visible = false;
                propNameCheckedListBox.Visible = false;
            }

            else if (cmbPaymentTo.SelectedIndex == 5)
            {
                // The owner search returns an empty dictionary when nothing is chosen. RefNo then
                // keeps its previous value, and the grids below are refiltered with it.
                Dictionary<string, string> dic = FormSearchOwner.SelectOne();

                if (dic.Count > 0)
                {
                    refNoTextBox.Text = dic["RefNo"];
                    RefNo = refNoTextBox.Text;
                    // The address combines the first name, surname, town and postcode. StName gets
                    // only the first name.
                    addressTextBox.Text = dic["OwnerName"] + " " + dic["SurName"] + "\r\n";
                    addressTextBox.Text += dic["Town"] + "-" + dic["PostCode"];
                    // Each SetItemChecked call below raises the ItemCheck handler, attached in
                    // Load, which rebuilds PropertyNo and PropertyName. The filters it sets are
                    // then replaced by the RefNo-only filters at the end of this handler.
                    getRegisterPropertyTableAdapter.Fill(dBProc.GetRegisterProperty, RefNo, false);//Get Owner Property 
                    propNameCheckedListBox.DataSource = getRegisterPropertyBindingSource;
                    propNameCheckedListBox.DisplayMember = "PropertyName";
                    propNameCheckedListBox.ValueMember = "PropertyRefNo";

                    int count = propNameCheckedListBox.Items.Count;
                    if (count > 0)
                    {
                        for (int i = 0; i < count; i++)
                        {
                            propNameCheckedListBox.SetItemChecked(i, true);
                        }
                    }
                    else
                    {
                        // As in the constructor, an owner without properties gets no selector.
                        PropertyLabel.Visible = false;
                        propNameCheckedListBox.Visible = false;
                    }
                    StName = dic["OwnerName"];
                }
            }

            else if (cmbPaymentTo.SelectedIndex == 3)
            {
                // Maintenance providers are addressed by company name. They have no property
                // selector, so any earlier owner's property list is unbound.
                Dictionary<string, string> dic = FormSearchMaintenanceProvider.SelectOne();
                if (dic.Count > 0)
                {
                    refNoTextBox.Text = dic["RefNo"];
                    RefNo = refNoTextBox.Text;
                    addressTextBox.Text = dic["CompanyName"] + "\r\n";
                    addressTextBox.Text += dic["Town"] + " - " + dic["PostCode"];
                    StName = dic["CompanyName"];
                    propNameCheckedListBox.DataSource = null;
                    PropertyLabel.Visible = false;
                    propNameCheckedListBox.Visible = false;
                }

            }
            else if (cmbPaymentTo.SelectedIndex == 2)
            {
                // Holiday makers follow the same pattern, using the HolidayMakerName field for
                // both the address and StName.
                Dictionary<string, string> dic = FormSearchHolidayMaker.SelectOne();
                if (dic.Count > 0)
                {
                    refNoTextBox.Text = dic["RefNo"];
                    RefNo = refNoTextBox.Text;
                    addressTextBox.Text = dic["HolidayMakerName"] + "\r\n";
                    addressTextBox.Text += dic["Town"] + " - " + dic["PostCode"];
                    StName = dic["HolidayMakerName"];
                    propNameCheckedListBox.DataSource = null;
                    PropertyLabel.Visible = false;
                    propNameCheckedListBox.Visible = false;
                }
            }
            else if (cmbPaymentTo.SelectedIndex == 1)
            {
                // For Agent the company itself is the payee, and its details are read from system
                // setup keys. If a key is missing, FindBySystemKeyName yields null and the indexer
                // throws out of this handler.
                string company = (Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME") as System.Data.DataRow)["SystemKeyValue"].ToString();
                string address1 = (Program.SystemSetups.FindBySystemKeyName("COMPANY_ADDRESS_L1") as System.Data.DataRow)["SystemKeyValue"].ToString();
                string address2 = (Program.SystemSetups.FindBySystemKeyName("COMPANY_ADDRESS_L2") as System.Data.DataRow)["SystemKeyValue"].ToString();
                string town = (Program.SystemSetups.FindBySystemKeyName("COMPANY_TOWN") as System.Data.DataRow)["SystemKeyValue"].ToString();
                string country = (Program.SystemSetups.FindBySystemKeyName("COMPANY_COUNTRY") as System.Data.DataRow)["SystemKeyValue"].ToString();

                addressTextBox.Text = company + "\r\n";
                addressTextBox.Text += address1 + ", " + address2 + "\r\n";
                addressTextBox.Text += town + " - " + country;
                // The agent ledger uses reference "1". CreateOneInvoice writes the same "1" as
                // RecipientID when it records fees paid to Agent.
                RefNo = "1";
                refNoTextBox.Text = "1";
                propNameCheckedListBox.DataSource = null;
                PropertyLabel.Visible = false;
                propNameCheckedListBox.Visible = false;

            }
            else if(cmbPaymentTo.SelectedIndex==6)
            {
                // VAT has no payee record, so the address is left blank and editable, and the
                // literal "VAT" becomes the reference.
                addressTextBox.ReadOnly = false;
                RefNo = "VAT";
                refNoTextBox.Text = "VAT";
                addressTextBox.Text = "";
                addressTextBox.ReadOnly = false;
                propNameCheckedListBox.DataSource = null;
                PropertyLabel.Visible = false;
                propNameCheckedListBox.Visible = false;
            }
            else
            {
                // Every remaining index lands here, including 4 ("Others") and -1. The surcharge
                // ledger is used, with a free-text address.
                RefNo = "SURCHARGE";
                refNoTextBox.Text="SURCHARGE";
                addressTextBox.ReadOnly = false;
                addressTextBox.Text = "";
                propNameCheckedListBox.DataSource = null;
                PropertyLabel.Visible = false;
                propNameCheckedListBox.Visible = false;

            }
            // Both grids are refiltered for the new RefNo and reloaded. Any property restriction
            // made by ItemCheck is replaced by the plain payee filter.
            tblIncomeBindingSource.Filter = "RefNo ='" + RefNo + "' and CrAccount <> '0.00'";
            tblIncomeOrExpenditureTableAdapter.Fill(dB.tblIncomeOrExpenditure);
            IncomeDataGridView.DataSource = tblIncomeBindingSource;

            tblExpenditureBindingSource.Filter = "RefNo ='" + RefNo + "' and DrAccount <> '0.00'";
            tblIncomeOrExpenditureTableAdapter.Fill(dB.tblIncomeOrExpenditure);
            ExpenditureDataGridView.DataSource = tblExpenditureBindingSource;
            // Ticks and totals are redone for the new rows. The surcharge option is shown only for
            // Agent.
            TickCheckBoxes();
            chkIncludeSurcharge.Visible = cmbPaymentTo.SelectedIndex == 1;
            CalculateTotal();
        }

        private void btnSave_Click(object sender, EventArgs e) // btn_Save.Click
        {
            // Only one statement per payee reference is allowed through this button. The count
            // comes from the CountStatement query and is converted to Int16 before the comparison.
            if (Convert.ToInt16(new DBProcTableAdapters.QueriesTableAdapter().CountStatement(RefNo)) > 0)
            {
                MessageBox.Show("Statement already exist.Update previous statement.", "Holiday Manager");
                return;
            }
            // Totals are recalculated right before saving so that the bound text boxes hold
            // current values when Save commits them.
            CalculateTotal();
            Save();

        }

        void CalculateTotal()
        {
            // The local total hides the field of the same name; all the arithmetic below uses the
            // local.
            decimal total = 0;
            decimal toalPayment = 0;

            // Empty boxes are set to "0.00" so that the Convert.ToDecimal calls below never see an
            // empty string.
            if (statementTotalTextBox.Text == "")
            {
                statementTotalTextBox.Text = "0.00";
            }

            if (withheldMoniesTextBox.Text == "")
            {
                withheldMoniesTextBox.Text = "0.00";
            }

            if (toalIncomeTextBox.Text == "")
            {
                toalIncomeTextBox.Text = "0.00";
            }

            if (totalExpenditureTextBox.Text == "")
            {
                totalExpenditureTextBox.Text = "0.00";
            }

            // Net position = income total − expenditure total. Example: income 800.00 and
            // expenditure 300.00 give 500.00.
            total = Convert.ToDecimal(toalIncomeTextBox.Text) - Convert.ToDecimal(totalExpenditureTextBox.Text);

            // A negative net means the payee owes money. Example: income 500.00 and expenditure
            // 650.00 show Monies Due -150.00 and statement total -150.00, and with withheld 0.00
            // the payment is -150.00.
            if(total < 0)
            {
                txtMoniesDue.Text = total.ToString("0.00");
                statementTotalTextBox.Text = total.ToString("0.00");
                toalPayment = Convert.ToDecimal(statementTotalTextBox.Text) - Convert.ToDecimal(withheldMoniesTextBox.Text);
                toalPaymentTextBox.Text = toalPayment.ToString("0.00");
                lblDue.Visible = true;
                txtMoniesDue.Visible = true;
            }
            else if (Convert.ToDecimal(withheldMoniesTextBox.Text) >= 0)
            {
                statementTotalTextBox.Text = total.ToString("0.00");
                toalPayment = Convert.ToDecimal(statementTotalTextBox.Text) - Convert.ToDecimal(withheldMoniesTextBox.Text);
                toalPaymentTextBox.Text = toalPayment.ToString("0.00");
                lblDue.Visible = false;
                txtMoniesDue.Visible = false;
                btnUpdate.Enabled = true;

            }

            // Writing the totals raises TextChanged, which sets IsDirty through ValueChanged. This
            // line clears the flag again, so a recalculation alone never counts as an unsaved
            // change.
            IsDirty = false;

            // A negative statement total blocks Update. Only the non-negative branch above enables
            // the button again.
            if(Convert.ToDecimal(statementTotalTextBox.Text) < 0)
            {
                btnUpdate.Enabled = false;
            }
        }

        ///Save data Into database
        private void Save()//Save Data in TempTable
        {
            //Fill Payment Statement
            if (cmbPaymentTo.SelectedIndex == -1)
            {
                // SelectedIndex is -1 only when nothing is selected. The "Select...." placeholder
                // at index 0 passes this check.
                MessageBox.Show("Please select payment to.", "Holiday Manager");
                cmbPaymentTo.Focus();
                return;
            }


            // The statement date picker shows a checkbox and starts unchecked, so the user must
            // tick it to confirm a date.
            if (!statementDateDateTimePicker.Checked)
            {
                MessageBox.Show("Please select statement date.", "Holiday Manager");
                return;
            }

            // CalculateTotal fills an empty total with "0.00", so this message shows only if the
            // box was cleared after the last recalculation.
            if (statementTotalTextBox.Text == "")
            {
                MessageBox.Show("Please enter statement total.", "Holiday Manager");
                statementTotalTextBox.Focus();
                return;

            }

            // A payment method must be chosen from the fixed list before anything is written.
            if (cmbPaymentMethod.SelectedIndex == -1)
            {
                MessageBox.Show("Please select payment method.", "Holiday Manager");
                cmbPaymentMethod.Focus();
                return;
            }

            // A cheque needs a reference number. Credit Card also unlocks the reference box but
            // does not require it.
            if (cmbPaymentMethod.Text == "Cheque" && referenceTextBox.Text.Trim() == "")
            {
                MessageBox.Show("Please enter Reference Number.", "Holiday Manager");
                referenceTextBox.Focus();
                return;

            }

            foreach (Binding b in BindingContext[tblPaymentStatementsBindingSource].Bindings) b.WriteValue(); // as .NET's EndEdit does (Mono's takes no values from the controls)
            // EndEdit commits the row opened by AddNew in the constructor. The form never fills
            // tblPaymentStatements, so that row is Rows[0] in every statement below.
            tblPaymentStatementsBindingSource.EndEdit();
            tblStatementDetailsBindingSource.EndEdit();

            try
            {
                // A statement still marked "Auto" gets a temporary number, "Temp-" followed by the
                // GetNextStatementNo result: a result of 17 gives "Temp-17". btnUpdate_Click later
                // replaces it with the final number.
                if (statementNoTextBox.Text == "Auto")
                {
                    string prefix = "Temp-";//automatic statement no
                    string nextInvoiceNumber = new DBProcTableAdapters.QueriesTableAdapter().GetNextStatementNo(prefix).ToString();
                    StNo = prefix + nextInvoiceNumber;

                    dB.tblPaymentStatements.Rows[0]["StatementNo"] = StNo;

                }

              
                // PaymentTo and Recipient both store the combo's text, such as "Owner" or "Agent".
                dB.tblPaymentStatements.Rows[0]["PaymentTo"] = cmbPaymentTo.Text;

                // The header's property comes from the first income row and is overwritten by the
                // first expenditure row when there is one. With both grids empty, the bound
                // PropertyName value stays.
                if (IncomeDataGridView.Rows.Count > 0)
                {
                    dB.tblPaymentStatements.Rows[0]["PropertyName"] = IncomeDataGridView.Rows[0].Cells["propNameDataColumn"].Value.ToString();
                    dB.tblPaymentStatements.Rows[0]["PropertyRefNo"] = IncomeDataGridView.Rows[0].Cells["propRefDataColumn"].Value.ToString();
                }

                if (ExpenditureDataGridView.Rows.Count > 0)
                {
                    dB.tblPaymentStatements.Rows[0]["PropertyName"] = ExpenditureDataGridView.Rows[0].Cells["PropertyNameView"].Value.ToString();
                    dB.tblPaymentStatements.Rows[0]["PropertyRefNo"] = ExpenditureDataGridView.Rows[0].Cells["PropertyRefNo"].Value.ToString();
                }
                // For owners the Include flag is "Yes" only when more than one property is
                // checked. Every other payee always gets "Yes".
                if(cmbPaymentTo.Text=="Owner")
                {
                    if(propNameCheckedListBox.CheckedItems.Count > 1)
                    {
                        dB.tblPaymentStatements.Rows[0]["Include"] = "Yes";
                    }
                    else
                    {
                        dB.tblPaymentStatements.Rows[0]["Include"] = "No";
                    }
                }
                else
                {
                    dB.tblPaymentStatements.Rows[0]["Include"] = "Yes";
                }

                dB.tblPaymentStatements.Rows[0]["CreatedDate"] = DateTime.Now;
                dB.tblPaymentStatements.Rows[0]["CreatedBy"] = Program.UserID;
                // "No" marks the statement as not finalised. btnUpdate_Click sets it to "Yes"
                // after renumbering.
                dB.tblPaymentStatements.Rows[0]["IsUpdate"] = "No";

                dB.tblPaymentStatements.Rows[0]["Recipient"] = cmbPaymentTo.Text;
                dB.tblPaymentStatements.Rows[0]["RecipientID"] = RefNo;
                // The header is inserted before any detail row. If this fails the method returns,
                // but StNo already holds the temporary number.
                tblPaymentStatementsTableAdapter.Update(dB.tblPaymentStatements);
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occured.", "Holiday Manager");
                return;
            }
            //Fill Payment Details
            try
            {
                // statementNumber and vat are counters and lists that are only accumulated here;
                // nothing later in Save reads them.
                int statementNumber = 0;
                string expenditureitems = "";
                string depositItems = "";
                string vat = "";
                // serialNo counts the detail lines since the last reset and decides whether a line
                // carries the booking's hidden-extras total.
                int serialNo = 0;

                // Only rows whose Include cell is ticked become statement detail lines. A null
                // cell converts to false.
                foreach (DataGridViewRow rw in IncomeDataGridView.Rows)
                {
                    if (Convert.ToBoolean(rw.Cells["Include"].Value))
                    {
                        DataRow tblStatementDetails;
                        tblStatementDetails = dB.tblStatementDetails.NewRow();
                        tblStatementDetails["StatementNo"] = StNo;

                        // Income lines are dated by their receive date, even when that cell is
                        // empty.
                        tblStatementDetails["StDate"] = rw.Cells["ReceiveDate"].Value;
                        tblStatementDetails["IncomeRefNo"] = rw.Cells["BookingRefNo"].Value.ToString();//BookingRefNo
                        string BookingNo = rw.Cells["BookingRefNo"].Value.ToString();

                        string incomeRefNo=tblStatementDetails["IncomeRefNo"].ToString();

                        // Booking references are added once each to the field list. The duplicate
                        // check is a substring Contains on the comma list.
                        if(!bookingNo.Contains(incomeRefNo))
                        {
                            bookingNo = bookingNo + incomeRefNo + ",";
                        }

                        tblStatementDetails["PropRefNo"] = rw.Cells["propRefDataColumn"].Value.ToString();
                        tblStatementDetails["PropName"] = rw.Cells["propNameDataColumn"].Value.ToString();
                        tblStatementDetails["StDescription"] = rw.Cells["itemDescriptionDataColumn"].Value.ToString();
                        string desc = rw.Cells["itemDescriptionDataColumn"].Value.ToString();

                        // The condition holds when the description lacks "%" or lacks "Cost", and
                        // the inner test then requires "Cost". Together they reset serialNo only
                        // for lines that contain "Cost" but no "%".
                        if (!desc.Contains("%") || !desc.Contains("Cost"))  //Changed needs for balance include with deposit
                        {
                            if (desc.Contains("Cost"))
                            {
                                serialNo = 0;
                            }
                        }

                        // Income lines carry the credit amount and a zero debit. The amounts are
                        // copied as text and converted by the DataTable column.
                        tblStatementDetails["Credit"] = rw.Cells["crAccountDataGridViewTextBoxColumn"].Value.ToString();
                        tblStatementDetails["Debit"] = 0;
                        tblStatementDetails["VAT"] = rw.Cells["VAT"].Value.ToString();
                        tblStatementDetails["HiddenExtra"] = rw.Cells["IsIncludeExtra"].Value.ToString();
                        tblStatementDetails["Recipient"] = rw.Cells["Recipient"].Value.ToString();
                        tblStatementDetails["RecipientID"] = rw.Cells["RecipientID"].Value.ToString();

                        tblStatementDetails["CreatedDate"] = DateTime.Now;
                        tblStatementDetails["CreatedBy"] = Program.UserID;
                        tblStatementDetails["InvoiceNo"] = rw.Cells["InvoiceNodataGridView"].Value.ToString();

                        // On the first line for a booking, the booking's HiddenExtra='Y' details
                        // are summed, counting only positive SellPricePrice values. Example:
                        // extras of 40.00, 25.00 and -10.00 give 65.00. Later lines for the same
                        // booking sum again only when their description has both "%" and "Cost".
                        // The whole tblBookingDetails table is reloaded each time.
                        decimal totalextras = 0;

                        if (!expenditureitems.Contains(BookingNo))
                        {
                            DBTableAdapters.tblBookingDetailsTableAdapter tblBookingDetailsAdapter = new DBTableAdapters.tblBookingDetailsTableAdapter();
                            DB.tblBookingDetailsDataTable tblBookingDetails = new DB.tblBookingDetailsDataTable();
                            tblBookingDetailsAdapter.Fill(tblBookingDetails);


                            foreach (DataRow dr in tblBookingDetails.Select("BookingRefNo='" + BookingNo + "'and HiddenExtra='Y'"))
                            {
                                if (Convert.ToDecimal(dr["SellPricePrice"].ToString()) > 0)
                                {
                                    totalextras = totalextras + Convert.ToDecimal(dr["SellPricePrice"].ToString());
                                }

                            }
                            // The booking is added to the list of bookings already summed. The
                            // check above uses substring Contains on this comma list.
                            expenditureitems = expenditureitems + BookingNo + ",";
                        }
                        else
                        {
                            if (desc.Contains("%") && desc.Contains("Cost"))
                            {
                                DBTableAdapters.tblBookingDetailsTableAdapter tblBookingDetailsAdapter = new DBTableAdapters.tblBookingDetailsTableAdapter();
                                DB.tblBookingDetailsDataTable tblBookingDetails = new DB.tblBookingDetailsDataTable();
                                tblBookingDetailsAdapter.Fill(tblBookingDetails);


                                foreach (DataRow dr in tblBookingDetails.Select("BookingRefNo='" + BookingNo + "'and HiddenExtra='Y'"))
                                {
                                    if (Convert.ToDecimal(dr["SellPricePrice"].ToString()) > 0)
                                    {
                                        totalextras = totalextras + Convert.ToDecimal(dr["SellPricePrice"].ToString());
                                    }

                                }

                            }
                        }

                        // TotalIncludeExtra rule: a "%"+"Cost" line gets 0 at serialNo 0 and the
                        // extras total after that. Because serialNo was just reset, a "Cost" line
                        // without "%" always takes the third branch and gets the extras. All other
                        // lines get 0.
                        if (desc.Contains("%") && desc.Contains("Cost") && serialNo == 0)
                        {
                            tblStatementDetails["TotalIncludeExtra"] = 0;
                        }
                        else if (desc.Contains("%") && desc.Contains("Cost") && serialNo > 0)
                        {
                            tblStatementDetails["TotalIncludeExtra"] = totalextras;
                        }
                        else if (desc.Contains("Cost") && serialNo == 0)
                        {
                            tblStatementDetails["TotalIncludeExtra"] = totalextras;
                        }
                        else
                        {
                            tblStatementDetails["TotalIncludeExtra"] = 0;
                        }



                        // The full bookings table is loaded for each detail line, to read that
                        // booking's deposit and balance invoice numbers.
                        DBTableAdapters.tblBookingsTableAdapter AdapterBooking = new DBTableAdapters.tblBookingsTableAdapter();
                        DB.tblBookingsDataTable tblBooking = new DB.tblBookingsDataTable();
                        AdapterBooking.Fill(tblBooking);
                        try
                        {
                            DataRow[] drBkg = tblBooking.Select("RefNo='" + BookingNo + "'");
                            if (drBkg.Length > 0)
                            {
                                string DepositInvNo = drBkg[0]["DepositInvRefNo"].ToString();
                                string BalanceInvNo = drBkg[0]["BalanceInvRefNo"].ToString();

                                string InvNo = "";
                                // When the row's invoice number contains "R", the receive number
                                // is compared with the deposit and balance invoice numbers instead
                                // of the invoice number.
                                if (rw.Cells["InvoiceNodataGridView"].Value.ToString().Contains("R"))
                                {
                                    InvNo = rw.Cells["ReceiveNo"].Value.ToString();
                                    
                                }
                                else
                                {
                                    InvNo = rw.Cells["InvoiceNodataGridView"].Value.ToString();
                                }

                                // A "%" line whose invoice matches the booking's deposit invoice
                                // is marked Deposit, and one matching the balance invoice is
                                // marked Balance. Other lines keep an empty LineType.
                                if (InvNo == DepositInvNo && desc.Contains("%"))
                                {
                                    tblStatementDetails["LineType"] = "Deposit";
                                    depositItems = depositItems + BookingNo + ",";
                                    

                                }
                                else if (InvNo == BalanceInvNo && desc.Contains("%"))
                                {
                                    tblStatementDetails["LineType"] = "Balance";
                                }
                            }
                        }
                        catch(Exception Ex)
                        {
                            // On a lookup failure StNo is cleared so that btnUpdate_Click stops.
                            // The header already written stays in the database, and the detail
                            // rows gathered so far are not written.
                            Log.Error(Ex.ToString());
                            StNo = "";
                            MessageBox.Show("Error occured.", "Holiday Manager");
                            return;
                        }
                        

                        // serialNo increases after every included line, so a "%"+"Cost" line that
                        // directly follows a plain "Cost" line sees serialNo 1 and receives the
                        // extras total.
                        serialNo++;

                        dB.tblStatementDetails.Rows.Add(tblStatementDetails);
                    }

                }

               // Drops the trailing comma, so "B7,B9," becomes "B7,B9" for Register_Payment and
               // the email form.
               bookingNo=bookingNo.TrimEnd(',') ?? "";

                // The counters and the booking list are reset so the expenditure pass starts
                // fresh. bookingNo keeps only the income bookings.
                serialNo = 0;
                expenditureitems = "";
                depositItems = "";

                foreach (DataGridViewRow rw in ExpenditureDataGridView.Rows)
                {
                    if (Convert.ToBoolean(rw.Cells["IncludeExpenditure"].Value))
                    {
                        DataRow tblStatementDetails;
                        tblStatementDetails = dB.tblStatementDetails.NewRow();
                        tblStatementDetails["StatementNo"] = StNo;
                        // An expenditure line falls back to its invoice date when no receive date
                        // was recorded.
                        if (string.IsNullOrEmpty(rw.Cells["ReceiveDateView"].Value.ToString()))
                        {
                            tblStatementDetails["StDate"] = rw.Cells["InvoiceDate"].Value;
                        }
                        else
                        {
                            tblStatementDetails["StDate"] = rw.Cells["ReceiveDateView"].Value;
                        }
                        // The JobsheeteRefNo column is bound to BookingRefNo, so this is the
                        // booking reference used for the extras and booking lookups.
                        tblStatementDetails["IncomeRefNo"] = rw.Cells["JobsheeteRefNo"].Value.ToString();//JobsheeteRefNo
                        string BookingNo = rw.Cells["JobsheeteRefNo"].Value.ToString();
                        tblStatementDetails["PropRefNo"] = rw.Cells["PropertyRefNo"].Value.ToString();
                        tblStatementDetails["PropName"] = rw.Cells["propertyNameView"].Value.ToString();
                        tblStatementDetails["StDescription"] = rw.Cells["itemDescription"].Value.ToString();
                        string desc = rw.Cells["itemDescription"].Value.ToString();

                        if (!desc.Contains("%") || !desc.Contains("Cost"))  //Changed needs for balance include with deposit
                        {
                            if (desc.Contains("Cost"))
                            {
                                serialNo = 0;
                            }
                        }

                        // Expenditure lines mirror income lines, with a zero credit and the debit
                        // amount.
                        tblStatementDetails["Credit"] = 0;
                        tblStatementDetails["Debit"] = rw.Cells["drAccountDataGridViewTextBoxColumn"].Value.ToString();
                        tblStatementDetails["VAT"] = rw.Cells["VATTextBoxColumn"].Value.ToString();
                        tblStatementDetails["HiddenExtra"] = rw.Cells["IsIncludeExtraTextBoxColumn"].Value.ToString();
                        tblStatementDetails["Recipient"] = rw.Cells["RecipientEx"].Value.ToString();
                        tblStatementDetails["RecipientID"] = rw.Cells["RecipientIDEx"].Value.ToString();
                        tblStatementDetails["CreatedDate"] = DateTime.Now;
                        tblStatementDetails["CreatedBy"] = Program.UserID;
                        tblStatementDetails["InvoiceNo"] = rw.Cells["InvoiceNo"].Value.ToString();

                        decimal totalextras = 0;

                        // Hidden extras are worked out exactly as in the income pass, using the
                        // reset booking list.
                        if (!expenditureitems.Contains(BookingNo))
                        {
                            DBTableAdapters.tblBookingDetailsTableAdapter tblBookingDetailsAdapter = new DBTableAdapters.tblBookingDetailsTableAdapter();
                            DB.tblBookingDetailsDataTable tblBookingDetails = new DB.tblBookingDetailsDataTable();
                            tblBookingDetailsAdapter.Fill(tblBookingDetails);


                            foreach (DataRow dr in tblBookingDetails.Select("BookingRefNo='" + BookingNo + "'and HiddenExtra='Y'"))
                            {
                                if (Convert.ToDecimal(dr["SellPricePrice"].ToString()) > 0)
                                {
                                    totalextras = totalextras + Convert.ToDecimal(dr["SellPricePrice"].ToString());
                                }

                            }
                            expenditureitems = expenditureitems + BookingNo + ",";
                        }
                        else
                        {
                            if (desc.Contains("%") && desc.Contains("Cost"))
                            {
                                DBTableAdapters.tblBookingDetailsTableAdapter tblBookingDetailsAdapter = new DBTableAdapters.tblBookingDetailsTableAdapter();
                                DB.tblBookingDetailsDataTable tblBookingDetails = new DB.tblBookingDetailsDataTable();
                                tblBookingDetailsAdapter.Fill(tblBookingDetails);


                                foreach (DataRow dr in tblBookingDetails.Select("BookingRefNo='" + BookingNo + "'and HiddenExtra='Y'"))
                                {
                                    if (Convert.ToDecimal(dr["SellPricePrice"].ToString()) > 0)
                                    {
                                        totalextras = totalextras + Convert.ToDecimal(dr["SellPricePrice"].ToString());
                                    }

                                }

                            }
                        }

                        if (desc.Contains("%") && desc.Contains("Cost") && serialNo == 0)
                        {
                            tblStatementDetails["TotalIncludeExtra"] = 0;
                        }
                        else if (desc.Contains("%") && desc.Contains("Cost") && serialNo > 0)
                        {
                            tblStatementDetails["TotalIncludeExtra"] = totalextras;
                        }
                        else if (desc.Contains("Cost") && serialNo == 0)
                        {
                            tblStatementDetails["TotalIncludeExtra"] = totalextras;
                        }
                        else
                        {
                            tblStatementDetails["TotalIncludeExtra"] = 0;
                        }

                        DBTableAdapters.tblBookingsTableAdapter AdapterBooking = new DBTableAdapters.tblBookingsTableAdapter();
                        DB.tblBookingsDataTable tblBooking = new DB.tblBookingsDataTable();
                        AdapterBooking.Fill(tblBooking);
                        try
                        {
                            // The booking is looked up by the row's JobsheeteRefNo cell, which
                            // holds the same value as BookingNo.
                            DataRow[] drBkg = tblBooking.Select("RefNo='" + rw.Cells["JobsheeteRefNo"].Value.ToString() + "'");
                            if (drBkg.Length > 0)
                            {
                                string DepositInvNo = drBkg[0]["DepositInvRefNo"].ToString();
                                string BalanceInvNo = drBkg[0]["BalanceInvRefNo"].ToString();

                                string InvNo = "";
                                if (rw.Cells["InvoiceNo"].Value.ToString().Contains("R"))
                                {
                                    InvNo = rw.Cells["ReceiveNoDataGrid"].Value.ToString();
                                }
                                else
                                {
                                    InvNo = rw.Cells["InvoiceNo"].Value.ToString();
                                }

                                // Management fee and commission lines never get a Deposit or
                                // Balance LineType. Only the remaining "%" lines are classified by
                                // invoice number.
                                if (!desc.Contains("Management fee from") && !desc.Contains("Commission"))
                                {
                                    if (desc.Contains("%") && InvNo == DepositInvNo)
                                    {
                                        tblStatementDetails["LineType"] = "Deposit";
                                        depositItems = depositItems + BookingNo + ",";


                                    }
                                    else if (InvNo == BalanceInvNo && desc.Contains("%"))
                                    {
                                        tblStatementDetails["LineType"] = "Balance";
                                        statementNumber = statementNumber + 1;

                                    }
                                }

                                // Management fee lines have their description rewritten to
                                // "Management fee from (Deposit, B7)" or "(Balance, B7)". These
                                // comparisons use the raw InvoiceNo cell, not the receive-number
                                // substitution above.
                                if(desc.Contains("Management fee from"))
                                {
                                    if (desc.Contains("%") && rw.Cells["InvoiceNo"].Value.ToString() == DepositInvNo)
                                    {
                                        tblStatementDetails["StDescription"] = "Management fee from (Deposit, " + BookingNo  +")";

                                        vat = vat + BookingNo + ",";

                                    }
                                    else if (rw.Cells["InvoiceNo"].Value.ToString() == BalanceInvNo && desc.Contains("%"))
                                    {
                                        tblStatementDetails["StDescription"] = "Management fee from (Balance, " + BookingNo + ")";
                                        statementNumber = statementNumber + 1;
                                    }
                                }
                                
                            }
                        }
                        catch (Exception Ex)
                        {
                            // Same failure handling as the income pass: StNo is cleared, the
                            // details are not written and Update will stop.
                            Log.Error(Ex.ToString());
                            StNo = "";
                            MessageBox.Show("Error occured.", "Holiday Manager");
                            return;
                        }
                        serialNo++;
                        dB.tblStatementDetails.Rows.Add(tblStatementDetails);
                    }

                }

                // All detail lines, income and expenditure, are inserted in one adapter update.
                tblStatementDetailsTableAdapter.Update(dB.tblStatementDetails);
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occured.", "Holiday Manager");
                return;
            }

            // The header binding source is narrowed to the saved statement, and the number box
            // returns to "Auto" while StNo keeps the temporary number.
            tblPaymentStatementsBindingSource.Filter = "StatementNo='" + StNo + "'";
            statementNoTextBox.Text = "Auto";
        }

        private decimal CellAmount(object value)
        {
            // Null, DBNull and blank text count as 0, so an empty amount cell adds nothing. Any
            // other non-numeric text makes Convert.ToDecimal throw, and the callers catch that.
            if (value == null || value == DBNull.Value || value.ToString().Trim() == "")
            {
                return 0;
            }
            return Convert.ToDecimal(value);
        }

        /// <summary>
        /// Total of debit + VAT over every visible expenditure row, ticked or not. Example: rows
        /// (100.00, 20.00) and (50.00, blank) give 170.00. Any conversion failure shows 0.00
        /// instead.
        /// </summary>
        private void ExpenditureDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                decimal total = 0;

                for (int i = 0; i < ExpenditureDataGridView.RowCount; i++)
                {
                    total = total + CellAmount(ExpenditureDataGridView["drAccountDataGridViewTextBoxColumn", i].Value) + CellAmount(ExpenditureDataGridView["VATTextBoxColumn", i].Value);
                }
                totalExpenditureTextBox.Text = total.ToString("0.00");
            }
            catch
            {
                totalExpenditureTextBox.Text = "0.00";
            }
        }

        /// <summary>
        /// Income counterpart: credit + VAT over every visible row, whatever the Include state. Any
        /// failure shows 0.00.
        /// </summary>
        private void IncomeDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                decimal total = 0;

                for (int i = 0; i < IncomeDataGridView.RowCount; i++)
                {
                    total = total + CellAmount(IncomeDataGridView["crAccountDataGridViewTextBoxColumn", i].Value) + CellAmount(IncomeDataGridView["VAT", i].Value);
                }
                toalIncomeTextBox.Text = total.ToString("0.00");
            }
            catch
            {
                toalIncomeTextBox.Text = "0.00";
            }
        }

        void ValueChanged(object sender, EventArgs e)
        {
            // One handler for text, value and selection changes on the header controls. It only
            // marks the form dirty; it saves nothing.
            IsDirty = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which asks to save if IsDirty is set.
            this.Close();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // no keeps the temporary number so the header and detail rows can be renamed to the
            // final number.
            string no = "";
            try
            {
                string invNo = "";
                string expNo = "";
                // A statement not yet saved is saved first. Save leaves StNo empty after a
                // validation stop or a detail failure, and then nothing else happens.
                if (StNo == "")
                {
                    Save();
                    if (StNo == "")
                    {
                        return;
                    }
                }

                string prefix;

                // Owners, maintenance providers, holiday makers and agents get "their reference-"
                // as prefix; everything else gets "V/T-". Only owners get a fee invoice.
                if (cmbPaymentTo.Text == "Owner")
                {
                    prefix = refNoTextBox.Text + "-";
                    invNo = CreateOneInvoice();

                }
                else if (cmbPaymentTo.Text == "Maintenance Provider")
                {
                    prefix = refNoTextBox.Text + "-";
                }
                else if (cmbPaymentTo.Text == "Holiday Maker")
                {
                    prefix = refNoTextBox.Text + "-";
                }
                else if (cmbPaymentTo.Text == "Agent")
                {
                    prefix = refNoTextBox.Text + "-";
                }
                else
                {
                    prefix = "V/T-";
                }
                // The final number is "S:" + prefix + counter padded to three digits. Example:
                // owner O123 with next number 5 gives "S:O123-005"; a counter of 1234 is not
                // shortened.
                prefix = "S:" + prefix;
                no = StNo;
                string nextInvoiceNumber = new DBProcTableAdapters.QueriesTableAdapter().GetNextStatementNo(prefix).ToString();
                StNo = prefix + nextInvoiceNumber.PadLeft(3, '0');

                // The saved header, still under its temporary number, is stamped as updated and
                // given the owner invoice number. For other payees that invoice number is "".
                foreach (DataRow rw in dB.tblPaymentStatements.Select("StatementNo='" + no + "'"))
                {
                    rw["ModifiedDate"] = DateTime.Now;
                    rw["ModifiedBy"] = Program.UserID;
                    rw["IsUpdate"] = "Yes";
                    rw["InvoiceNo"] = invNo;
                }

                tblPaymentStatementsTableAdapter.Update(dB.tblPaymentStatements);

                DBProcTableAdapters.QueriesTableAdapter qAdapter = new DBProcTableAdapters.QueriesTableAdapter();
                // UpdateStatementNo swaps the temporary number for the final one.
                qAdapter.UpdateStatementNo(no, StNo);
                // The box shows the text after the first hyphen: "S:O123-005" shows "005" and
                // "S:V/T-005" also shows "005".
                statementNoTextBox.Text = StNo.Split('-')[1];


                DBTableAdapters.tblInvoicesTableAdapter invAdapter = new DBTableAdapters.tblInvoicesTableAdapter();
                DB.tblInvoicesDataTable tblInv = new DB.tblInvoicesDataTable();
                // The whole invoice table is loaded once and updated row by row in the loop below.
                invAdapter.Fill(tblInv);
                tblRegisterTableAdapter.Fill(dB.tblRegister);
                string invItems = "";
                string rcvitems = "";
                // Each ticked expenditure row first has Cancel_Invoices run for its booking, so a
                // booking with several rows is processed once per row.
                foreach (DataGridViewRow row in ExpenditureDataGridView.Rows)
                {
                    if (Convert.ToBoolean(row.Cells["IncludeExpenditure"].Value))
                    {
                        decimal vatexpend = 0;

                        expNo = row.Cells["JobsheeteRefNo"].Value.ToString();
                        DBProcTableAdapters.QueriesTableAdapter queryAdapter_cancel = new DBProcTableAdapters.QueriesTableAdapter();
                        queryAdapter_cancel.Cancel_Invoices(expNo);

                        string InvoiceNo = row.Cells["InvoiceNo"].Value.ToString();
                        // An empty IsNegativeAmount value marks a normal row; only those rows are
                        // settled below.
                        rcvitems = row.Cells["IsNegativeAmountGrid"].Value.ToString();
                        foreach (DataRow r in tblInv.Select("InvoiceNo='" + InvoiceNo + "'"))
                        {
                            // Each invoice number is settled once, tracked by substring Contains
                            // on invItems. Only "manual" or "job" line items, compared
                            // case-insensitively, are settled.
                            if (!invItems.Contains(InvoiceNo))
                            {


                                if (r["LineItem"].ToString().ToLower() == "manual" || r["LineItem"].ToString().ToLower() == "job")
                                {
                                    if (rcvitems == "")// check negitive is yes or no.
                                    {
                                        vatexpend = Convert.ToDecimal(row.Cells["VATTextBoxColumn"].Value);
                                        // Settling sets Received equal to NetAmount, stamps the
                                        // statement date as receive date on the matching register
                                        // rows, then calls the manual-receive and extras
                                        // procedures with the row's VAT.
                                        r["Received"] = r["NetAmount"];
                                        invAdapter.Update(tblInv);

                                        foreach (DataRow r1 in dB.tblRegister.Select("InvoiceNo = '" + InvoiceNo + "'"))
                                        {
                                            r1["ReceiveDate"] = statementDateDateTimePicker.Value.Date;
                                        }


                                        queryAdapter_cancel.Register_ManualReceive(InvoiceNo, vatexpend);
                                        queryAdapter_cancel.CalculateExtraForManualInvoice(InvoiceNo);
                                    }
                                }

                            }
                            invItems = invItems + InvoiceNo + ",";

                        }


                    }
                }
                // Writes the receive dates changed in the loop above.
                tblRegisterTableAdapter.Update(dB.tblRegister);

               
                    // Records the payment against the final statement number, the property lists
                    // and the income booking list gathered by Save.
                    qAdapter.Register_Payment(StNo, PropertyName, PropertyNo, bookingNo);


            }
            catch (Exception Ex)
            {
                // A failure anywhere above stops here. Steps already written to the database, such
                // as the renumbering, are not undone.
                Log.Error(Ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
                return;
            }


            // The register is reloaded so the allocation flags below apply to current rows.
            tblRegisterTableAdapter.Fill(dB.tblRegister);

            foreach (DataGridViewRow rw in IncomeDataGridView.Rows)
            {
                DataRow[] drReg = dB.tblRegister.Select("ID =" + rw.Cells["ID"].Value);
                // A ticked row with exactly one matching register ID is marked allocated and
                // unpaid. A "Yes" negative-amount flag is reset to "No".
                if (Convert.ToBoolean(rw.Cells["Include"].Value) && drReg.Length == 1)
                {
                    DataRow r1 = null;
                    r1 = drReg[0];
                    r1["IsAllocate"] = 1;
                    r1["IsPaid"] = "No";
                    if (r1["IsNegativeAmount"].ToString() == "Yes")
                    {
                        r1["IsNegativeAmount"] = "No";
                    }
                }
            }

            foreach (DataGridViewRow rw in ExpenditureDataGridView.Rows)
            {
                // Expenditure rows are matched to the register through their hidden IdExpenditure
                // column.
                DataRow[] drReg = dB.tblRegister.Select("ID =" + rw.Cells["IdExpenditure"].Value);
                if (Convert.ToBoolean(rw.Cells["IncludeExpenditure"].Value) && drReg.Length == 1)
                {
                    DataRow r1 = null;
                    r1 = drReg[0];
                    r1["IsAllocate"] = 1;
                    r1["IsPaid"] = "No";
                    if (r1["IsNegativeAmount"].ToString() == "Yes")
                    {
                        r1["IsNegativeAmount"] = "No";
                    }
                }

            }

            tblRegisterTableAdapter.Update(dB.tblRegister);

            DBProcTableAdapters.QueriesTableAdapter queryAdapter = new DBProcTableAdapters.QueriesTableAdapter();
            // Calculate_WitheldMoney runs on the final statement number once all register changes
            // have been saved.
            queryAdapter.Calculate_WitheldMoney(StNo);
            // The first letter of RefNo picks the logging: O for owner, M for maintenance company,
            // H for holiday maker. References such as "1", "VAT" or "SURCHARGE" log no event and
            // no email history.
            if (RefNo.StartsWith("O"))
            {

                SystemEvents.NewEvents("Payment to Owner", null, null, null, StName, RefNo, null, null, null, null);
                DBProcTableAdapters.QueriesTableAdapter queryadapter = new DBProcTableAdapters.QueriesTableAdapter();
                queryadapter.EmailHistoryR2(null, RefNo, null, PropertyNo, null, null, null, "Statements produced", StNo, Program.UserID, DateTime.Now, null);

            }
            else if (RefNo.StartsWith("M"))
            {
                SystemEvents.NewEvents("Payment to Maintenance Company", null, null, null, null, null, StName, RefNo, null, null);
                DBProcTableAdapters.QueriesTableAdapter queryadapter = new DBProcTableAdapters.QueriesTableAdapter();
                queryadapter.EmailHistoryR2(null, null, RefNo, PropRefNo, null, null, null, "Statements produced", StNo, Program.UserID, DateTime.Now, null);

            }
            else if (RefNo.StartsWith("H"))
            {
                SystemEvents.NewEvents("Refund to Holidaymaker", null, StName, RefNo, null, null, null, null, null, null);
                DBProcTableAdapters.QueriesTableAdapter queryadapter = new DBProcTableAdapters.QueriesTableAdapter();
                queryadapter.EmailHistoryR2(RefNo, null, null, PropRefNo, null, null, null, "Statements produced", StNo, Program.UserID, DateTime.Now, null);

            }
          
            MessageBox.Show("Updated successfully.", "Holiday Manager");
            // Update and Preview are hidden and Print and Send Mail take their places. From now on
            // the form works only on the saved StNo.
            btnUpdate.Visible = false;
            btnSendMail.Visible = true;
            btnPreview.Visible = false;
            btnPrint.Visible = true;
            pnlOwner.Enabled = false;
            // Clearing the flag lets FormClosing treat a finalised statement as saved.
            IsDirty = false;

        }

        /// <summary>
        /// When owner payment update fired , for all include item consider as one invoice
        /// </summary>
        /// <returns>invoice no, geneated by this method</returns>
        string CreateOneInvoice()
        {
            // Invoices and invoice details are loaded in full so that a new row can be appended to
            // each and written back.
            DBTableAdapters.tblInvoicesTableAdapter invAdapter = new DBTableAdapters.tblInvoicesTableAdapter();
            DB.tblInvoicesDataTable tblInv = new DB.tblInvoicesDataTable();
            invAdapter.Fill(tblInv);
            DBTableAdapters.tblInvoiceDetailsTableAdapter detAdapter = new DBTableAdapters.tblInvoiceDetailsTableAdapter();
            DB.tblInvoiceDetailsDataTable tblInvDetails = new DB.tblInvoiceDetailsDataTable();
            detAdapter.Fill(tblInvDetails);

            string prefix = "INV";
            string nextInvoiceNumber = new DBProcTableAdapters.QueriesTableAdapter().GetNextInvoiceNo(prefix).ToString();
            // The invoice number is "INV" plus the next number padded to five digits: 42 gives
            // "INV00042".
            string newInvoiceNo = prefix + nextInvoiceNumber.PadLeft(5, '0');
            //Create Invoice// Invoice For T0 Be Owner
            DataRow tblInv1;
            tblInv1 = tblInv.NewRow();
            tblInv1["InvoiceNo"] = newInvoiceNo;
            tblInv1["InvFor"] = "Owner";
            tblInv1["RefNo"] = refNoTextBox.Text;//ownerRef
            tblInv1["InvDate"] = DateTime.Now.Date;
            tblInv1["DueDate"] = DateTime.Now.Date;
            tblInv1["IsUpdate"] = "Yes";
            // NetAmount and Received are taken from the expenditure total box. That box holds
            // either the all-rows total or the ticked-rows total, depending on which routine last
            // wrote it.
            tblInv1["NetAmount"] = totalExpenditureTextBox.Text;
            tblInv1["Received"] = totalExpenditureTextBox.Text;

            tblInv1["CreatedBy"] = Program.UserID;
            tblInv1["CreatedDate"] = DateTime.Now;
            tblInv1["LineItem"] = "Fee";
            tblInv1["PropertyRefNo"] = PropRefNo;
         
           
           
            tblInv1["ModifiedBy"] = Program.UserID;
            tblInv1["ModifiedDate"] = DateTime.Now;

            tblInv.Rows.Add(tblInv1);
            invAdapter.Update(tblInv);


            //tblInvoiceDetails
            DataRow tblInvDetails1;
            tblInvDetails1 = tblInvDetails.NewRow();
            tblInvDetails1["InvoiceNo"] = newInvoiceNo;
            tblInvDetails1["InvDescription"] = "Fees";
            tblInvDetails1["Qty"] = 1;
            decimal priceamount = 0;
            decimal vatamount = 0;
            // The detail line sums debit and VAT of the ticked expenditure rows only. A DBNull
            // amount here makes Convert.ToDecimal throw, and btnUpdate_Click's catch handles it.
            for (int i = 0; i < ExpenditureDataGridView.RowCount; i++)
            {
                if (Convert.ToBoolean(ExpenditureDataGridView.Rows[i].Cells["IncludeExpenditure"].Value))
                {
                    priceamount = priceamount + Convert.ToDecimal(ExpenditureDataGridView["drAccountDataGridViewTextBoxColumn", i].Value);
                    vatamount = vatamount + Convert.ToDecimal(ExpenditureDataGridView["VATTextBoxColumn", i].Value);
                }
            }

            tblInvDetails1["Price"] = priceamount;
            tblInvDetails1["Discount"] = 0;
            tblInvDetails1["Total"] = priceamount;
            tblInvDetails1["Vat"] = vatamount;
            tblInvDetails1["NetAmount"] = priceamount + vatamount;

            // The fee is recorded as paid to Agent, with RecipientID "1" matching the agent
            // reference and the company name from the system setup.
            tblInvDetails1["PaymentTo"] = "Agent";
            tblInvDetails1["RecipientID"] = "1";
            tblInvDetails1["Recipient"] = (Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME") as System.Data.DataRow)["SystemKeyValue"].ToString();
            tblInvDetails1["CreatedBy"] = Program.UserID;
            tblInvDetails1["CreatedDate"] = DateTime.Now;
            tblInvDetails1["ModifiedBy"] = Program.UserID;
            tblInvDetails1["ModifiedDate"] = DateTime.Now;
            tblInvDetails.Rows.Add(tblInvDetails1);
            detAdapter.Update(tblInvDetails);


            return newInvoiceNo;
        }

        private bool isNumeric(string str)
        {

            // Parsing uses Convert.ToSingle with the current culture. An empty string fails, and
            // every failure is also written to the log as an error.
            try
            {
                Convert.ToSingle(str);
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                return false;
            }
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {

            // Validate pushes the focused control's pending value to its binding before the values
            // are read below.
            this.Validate();

            // A GUID number keeps each preview's temporary rows separate from real statement
            // numbers and from other previews.
            string tempStatementNumber = Guid.NewGuid().ToString();

            DataRow tblTempPaymentStatements;
            tblTempPaymentStatements = dB.tblTempPaymentStatements.NewRow();
            tblTempPaymentStatements["StatementNo"] = tempStatementNumber;
            tblTempPaymentStatements["PaymentTo"] = cmbPaymentTo.Text;
            tblTempPaymentStatements["RefNo"] = refNoTextBox.Text;

            // The preview header takes its property from the constructor arguments, whereas Save
            // takes it from the first grid row.
            tblTempPaymentStatements["PropertyRefNo"] = PropRefNo;
            tblTempPaymentStatements["PropertyName"] = PropName;

            if (cmbPaymentTo.Text == "Owner")
            {
                if (propNameCheckedListBox.CheckedItems.Count > 1)
                {
                    tblTempPaymentStatements["Include"] = "Yes";
                }
                else
                {
                    tblTempPaymentStatements["Include"] = "No";
                }
            }
            else
            {
                tblTempPaymentStatements["Include"] = "Yes";
            }
            tblTempPaymentStatements["StatementDate"] = statementDateDateTimePicker.Value;
            tblTempPaymentStatements["StatementTotal"] = statementTotalTextBox.Text;

            // When the statement total is exactly zero and Monies Due still holds a negative
            // value, that value is shown as the withheld amount in place of the withheld box.
            if (Convert.ToDecimal(statementTotalTextBox.Text) == 0)
            {
                if (txtMoniesDue.Text != "" && Convert.ToDecimal(txtMoniesDue.Text) < 0)
                {
                    tblTempPaymentStatements["WithheldMonies"] = txtMoniesDue.Text;

                }
                else
                {
                    tblTempPaymentStatements["WithheldMonies"] = withheldMoniesTextBox.Text;
                }
            }
            else
            {
                tblTempPaymentStatements["WithheldMonies"] = withheldMoniesTextBox.Text;
            }
            
            tblTempPaymentStatements["TotalPayment"] = toalPaymentTextBox.Text;
            tblTempPaymentStatements["StatementNotes"] = statementNotestTextBox.Text;
            tblTempPaymentStatements["PaymentType"] = cmbPaymentMethod.Text;
            tblTempPaymentStatements["PaymentRefNo"] = referenceTextBox.Text;
            tblTempPaymentStatements["IsUpdate"] = "No";
            tblTempPaymentStatements["CreatedBy"] = Program.UserID;
            tblTempPaymentStatements["CreatedDate"] = DateTime.Now;
            dB.tblTempPaymentStatements.Rows.Add(tblTempPaymentStatements);
            DBTableAdapters.tblTempPaymentStatementsTableAdapter tblTempPaymentStatementsTableAdapter = new DBTableAdapters.tblTempPaymentStatementsTableAdapter();
            // The temporary header is written before the details, so a failure in the details
            // leaves a header with no detail lines.
            tblTempPaymentStatementsTableAdapter.Update(dB.tblTempPaymentStatements);



            //Fill Payment Details
            try
            {
                int serialNo = 0;

                string expenditureitems = "";
                string vat = "";

                foreach (DataGridViewRow rw in IncomeDataGridView.Rows)
                {
                    if (Convert.ToBoolean(rw.Cells["Include"].Value))
                    {
                        DataRow tblTempStatementDetails;
                        tblTempStatementDetails = dB.tblTempStatementDetails.NewRow();
                        tblTempStatementDetails["StatementNo"] = tempStatementNumber;
                        // Unlike Save, an empty receive date leaves StDate unset for income lines
                        // in the preview.
                        if (!string.IsNullOrEmpty(rw.Cells["ReceiveDate"].Value.ToString()))
                        {
                            tblTempStatementDetails["StDate"] = rw.Cells["ReceiveDate"].Value;
                        }
                        tblTempStatementDetails["IncomeRefNo"] = rw.Cells["BookingRefNo"].Value.ToString();//BookingRefNo
                        string BookingNo = rw.Cells["BookingRefNo"].Value.ToString();
                        tblTempStatementDetails["PropRefNo"] = rw.Cells["propRefDataColumn"].Value.ToString();
                        tblTempStatementDetails["PropName"] = rw.Cells["propNameDataColumn"].Value.ToString();
                        tblTempStatementDetails["StDescription"] = rw.Cells["itemDescriptionDataColumn"].Value.ToString();
                        string desc = rw.Cells["itemDescriptionDataColumn"].Value.ToString();

                        if (!desc.Contains("%") || !desc.Contains("Cost"))  //Changed needs for balance include with deposit
                        {
                            if (desc.Contains("Cost"))
                            {
                                serialNo = 0;
                            }
                        }

                        tblTempStatementDetails["Credit"] = rw.Cells["crAccountDataGridViewTextBoxColumn"].Value.ToString();
                        tblTempStatementDetails["Debit"] = 0;
                        tblTempStatementDetails["VAT"] = rw.Cells["VAT"].Value.ToString();
                        tblTempStatementDetails["HiddenExtra"] = rw.Cells["IsIncludeExtra"].Value.ToString();
                        tblTempStatementDetails["InvoiceNo"] = rw.Cells["InvoiceNodataGridView"].Value.ToString();

                        decimal totalextras = 0;

                        // Hidden extras and TotalIncludeExtra follow exactly the rules used in
                        // Save, so the preview matches the saved statement.
                        if (!expenditureitems.Contains(BookingNo))
                        {
                            DBTableAdapters.tblBookingDetailsTableAdapter tblBookingDetailsAdapter = new DBTableAdapters.tblBookingDetailsTableAdapter();
                            DB.tblBookingDetailsDataTable tblBookingDetails = new DB.tblBookingDetailsDataTable();
                            tblBookingDetailsAdapter.Fill(tblBookingDetails);


                            foreach (DataRow dr in tblBookingDetails.Select("BookingRefNo='" + BookingNo + "'and HiddenExtra='Y'"))
                            {
                                if (Convert.ToDecimal(dr["SellPricePrice"].ToString()) > 0)
                                {
                                    totalextras = totalextras + Convert.ToDecimal(dr["SellPricePrice"].ToString());
                                }

                            }
                            expenditureitems = expenditureitems + BookingNo + ",";

                        }
                        else
                        {
                            if (desc.Contains("%") && desc.Contains("Cost"))
                            {
                                DBTableAdapters.tblBookingDetailsTableAdapter tblBookingDetailsAdapter = new DBTableAdapters.tblBookingDetailsTableAdapter();
                                DB.tblBookingDetailsDataTable tblBookingDetails = new DB.tblBookingDetailsDataTable();
                                tblBookingDetailsAdapter.Fill(tblBookingDetails);


                                foreach (DataRow dr in tblBookingDetails.Select("BookingRefNo='" + BookingNo + "'and HiddenExtra='Y'"))
                                {
                                    if (Convert.ToDecimal(dr["SellPricePrice"].ToString()) > 0)
                                    {
                                        totalextras = totalextras + Convert.ToDecimal(dr["SellPricePrice"].ToString());
                                    }

                                }

                            }

                        }

                        if (desc.Contains("%") && desc.Contains("Cost") && serialNo == 0)
                        {
                            tblTempStatementDetails["TotalIncludeExtra"] = 0;
                        }
                        else if (desc.Contains("%") && desc.Contains("Cost") && serialNo > 0)
                        {
                            tblTempStatementDetails["TotalIncludeExtra"] = totalextras;
                        }
                        else if (desc.Contains("Cost") && serialNo == 0)
                        {
                            tblTempStatementDetails["TotalIncludeExtra"] = totalextras;
                        }
                        else
                        {
                            tblTempStatementDetails["TotalIncludeExtra"] = 0;
                        }


                        DBTableAdapters.tblBookingsTableAdapter AdapterBooking = new DBTableAdapters.tblBookingsTableAdapter();
                        DB.tblBookingsDataTable tblBooking = new DB.tblBookingsDataTable();
                        AdapterBooking.Fill(tblBooking);
                        // This lookup has no inner try, unlike Save; a failure jumps to the outer
                        // catch and no report opens.
                        DataRow[] drBkg = tblBooking.Select("RefNo='" + BookingNo + "'");

                        if (drBkg.Length > 0)
                        {
                            string DepositInvNo = drBkg[0]["DepositInvRefNo"].ToString();
                            string BalanceInvNo = drBkg[0]["BalanceInvRefNo"].ToString();

                            string InvNo = "";
                            if (rw.Cells["InvoiceNodataGridView"].Value.ToString().Contains("R"))
                            {
                              InvNo = rw.Cells["ReceiveNo"].Value.ToString();
                            }
                            else
                            {
                                InvNo = rw.Cells["InvoiceNodataGridView"].Value.ToString();
                            }

                            // Income lines are classified as Deposit or Balance exactly as in
                            // Save.
                            if (InvNo == DepositInvNo && desc.Contains("%"))
                            {
                                tblTempStatementDetails["LineType"] = "Deposit";

                            }
                            else if (InvNo == BalanceInvNo && desc.Contains("%"))
                            {
                                tblTempStatementDetails["LineType"] = "Balance";
                            }

                        }

                        serialNo++;


                        dB.tblTempStatementDetails.Rows.Add(tblTempStatementDetails);


                    }

                }


                serialNo = 0;
                expenditureitems = "";



                foreach (DataGridViewRow rw in ExpenditureDataGridView.Rows)
                {
                    if (Convert.ToBoolean(rw.Cells["IncludeExpenditure"].Value))
                    {
                        DataRow tblTempStatementDetails;
                        tblTempStatementDetails = dB.tblTempStatementDetails.NewRow();
                        tblTempStatementDetails["StatementNo"] = tempStatementNumber;
                        // Expenditure lines are dated by receive date when present, otherwise by
                        // invoice date, as in Save.
                        if (string.IsNullOrEmpty(rw.Cells["ReceiveDateView"].Value.ToString()))
                        {
                            tblTempStatementDetails["StDate"] = rw.Cells["InvoiceDate"].Value;
                        }
                        else
                        {
                            tblTempStatementDetails["StDate"] = rw.Cells["ReceiveDateView"].Value;
                        }
                        tblTempStatementDetails["IncomeRefNo"] = rw.Cells["JobsheeteRefNo"].Value.ToString();//JobsheeteRefNo
                        string BookingNo = rw.Cells["JobsheeteRefNo"].Value.ToString();
                        tblTempStatementDetails["PropRefNo"] = rw.Cells["PropertyRefNo"].Value.ToString();
                        tblTempStatementDetails["PropName"] = rw.Cells["PropertyNameView"].Value.ToString();
                        tblTempStatementDetails["StDescription"] = rw.Cells["itemDescription"].Value.ToString();
                        string desc = rw.Cells["itemDescription"].Value.ToString();

                        if (!desc.Contains("%") || !desc.Contains("Cost"))  //Changed needs for balance include with deposit
                        {
                            if (desc.Contains("Cost"))
                            {
                                serialNo = 0;
                            }
                        }

                        tblTempStatementDetails["Credit"] = 0;
                        tblTempStatementDetails["Debit"] = rw.Cells["drAccountDataGridViewTextBoxColumn"].Value.ToString();
                        tblTempStatementDetails["VAT"] = rw.Cells["VATTextBoxColumn"].Value.ToString();
                        tblTempStatementDetails["HiddenExtra"] = rw.Cells["IsIncludeExtraTextBoxColumn"].Value.ToString();
                        tblTempStatementDetails["InvoiceNo"] = rw.Cells["InvoiceNo"].Value.ToString();

                        decimal totalextras = 0;

                        if (!expenditureitems.Contains(BookingNo))
                        {
                            DBTableAdapters.tblBookingDetailsTableAdapter tblBookingDetailsAdapter = new DBTableAdapters.tblBookingDetailsTableAdapter();
                            DB.tblBookingDetailsDataTable tblBookingDetails = new DB.tblBookingDetailsDataTable();
                            tblBookingDetailsAdapter.Fill(tblBookingDetails);


                            foreach (DataRow dr in tblBookingDetails.Select("BookingRefNo='" + BookingNo + "'and HiddenExtra='Y'"))
                            {
                                if (Convert.ToDecimal(dr["SellPricePrice"].ToString()) > 0)
                                {
                                    totalextras = totalextras + Convert.ToDecimal(dr["SellPricePrice"].ToString());
                                }

                            }
                            expenditureitems = expenditureitems + BookingNo + ",";
                        }
                        else
                        {
                            if (desc.Contains("%") && desc.Contains("Cost"))
                            {
                                DBTableAdapters.tblBookingDetailsTableAdapter tblBookingDetailsAdapter = new DBTableAdapters.tblBookingDetailsTableAdapter();
                                DB.tblBookingDetailsDataTable tblBookingDetails = new DB.tblBookingDetailsDataTable();
                                tblBookingDetailsAdapter.Fill(tblBookingDetails);


                                foreach (DataRow dr in tblBookingDetails.Select("BookingRefNo='" + BookingNo + "'and HiddenExtra='Y'"))
                                {
                                    if (Convert.ToDecimal(dr["SellPricePrice"].ToString()) > 0)
                                    {
                                        totalextras = totalextras + Convert.ToDecimal(dr["SellPricePrice"].ToString());
                                    }

                                }

                            }
                        }

                        if (desc.Contains("%") && desc.Contains("Cost") && serialNo == 0)
                        {
                            tblTempStatementDetails["TotalIncludeExtra"] = 0;
                        }
                        else if (desc.Contains("%") && desc.Contains("Cost") && serialNo > 0)
                        {
                            tblTempStatementDetails["TotalIncludeExtra"] = totalextras;
                        }
                        else if (desc.Contains("Cost") && serialNo == 0)
                        {
                            tblTempStatementDetails["TotalIncludeExtra"] = totalextras;
                        }
                        else
                        {
                            tblTempStatementDetails["TotalIncludeExtra"] = 0;
                        }


                        DBTableAdapters.tblBookingsTableAdapter AdapterBooking = new DBTableAdapters.tblBookingsTableAdapter();
                        DB.tblBookingsDataTable tblBooking = new DB.tblBookingsDataTable();
                        AdapterBooking.Fill(tblBooking);


                        DataRow[] drBkg = tblBooking.Select("RefNo='" + rw.Cells["JobsheeteRefNo"].Value.ToString() + "'");
                        if (drBkg.Length > 0)
                        {
                            string DepositInvNo = drBkg[0]["DepositInvRefNo"].ToString();
                            string BalanceInvNo = drBkg[0]["BalanceInvRefNo"].ToString();

                            string InvNo = "";
                            if (rw.Cells["InvoiceNo"].Value.ToString().Contains("R"))
                            {
                                InvNo = rw.Cells["ReceiveNoDataGrid"].Value.ToString();
                                
                            }
                            else
                            {
                                InvNo = rw.Cells["InvoiceNo"].Value.ToString();
                            }

                            // Fee and commission lines are excluded from the Deposit/Balance
                            // classification, as in Save.
                            if (!desc.Contains("Management fee from") && !desc.Contains("Commission"))
                            {
                                if (desc.Contains("%") && InvNo == DepositInvNo)
                                {
                                    tblTempStatementDetails["LineType"] = "Deposit";

                                }
                                else if (InvNo == BalanceInvNo && desc.Contains("%"))
                                {
                                    tblTempStatementDetails["LineType"] = "Balance";

                                }
                            }

                            // Unlike Save, the management fee description is chosen using InvNo,
                            // the receive-number-substituted value.
                            if (desc.Contains("Management fee from"))
                            {
                                if (desc.Contains("%") && InvNo == DepositInvNo)
                                {
                                    tblTempStatementDetails["StDescription"] = "Management fee from (Deposit, " + BookingNo + ")";
                                    vat = vat + BookingNo + ",";

                                }
                                else if (InvNo == BalanceInvNo && desc.Contains("%"))
                                {
                                    tblTempStatementDetails["StDescription"] = "Management fee from (Balance, " + BookingNo + ")";
                                }
                            }
                        }
                        serialNo++;
                        dB.tblTempStatementDetails.Rows.Add(tblTempStatementDetails);


                    }

                }




                DBTableAdapters.tblTempStatementDetailsTableAdapter tempStatementDetailsAdapter = new DBTableAdapters.tblTempStatementDetailsTableAdapter();
                // All temporary detail lines are written in one update before the report form
                // reads them.
                tempStatementDetailsAdapter.Update(dB.tblTempStatementDetails);
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
                return;
            }

            string recipient = cmbPaymentTo.Text;
            // Owners choose between the detailed and the grouped (summary) report forms. The inner
            // else-if repeats the owner test, so any layout other than "Detailed" gives the
            // grouped forms.
            if (cmbPaymentTo.Text == "Owner")
            {
                if (cmbLayout.Text == "Detailed")
                {
                    // In each family: a logo with "Page 1" gives the first-page-logo form, and a
                    // logo with "Every Page" gives the every-page form. Otherwise the
                    // header/footer form is used, with "FPage" for "Page 1" and "" for anything
                    // else. A null LogoName counts as non-empty here.
                    if (LogoName != "" & Pages == "Page 1")
                    {
                        FormRptTempOwnerPaymentFPage frm2 = new FormRptTempOwnerPaymentFPage(tempStatementNumber, LogoLink);
                        frm2.Show();
                    }
                    else if (LogoName != "" & Pages == "Every Page")
                    {
                        FormRptTempOwnerPayment frm2 = new FormRptTempOwnerPayment(tempStatementNumber, LogoLink);
                        frm2.Show();
                    }
                    else if (Pages == "Page 1")
                    {
                        FormRptTempOwnertPaymentHF frm2 = new FormRptTempOwnertPaymentHF(tempStatementNumber, HeaderLink, FooterLink, "FPage");
                        frm2.Show();
                    }
                    else
                    {
                        FormRptTempOwnertPaymentHF frm2 = new FormRptTempOwnertPaymentHF(tempStatementNumber, HeaderLink, FooterLink, "");
                        frm2.Show();
                    }
                }
                else if (cmbPaymentTo.Text == "Owner")
                {
                    if (LogoName != "" & Pages == "Page 1")
                    {
                        FormRptGroupTempOwnerPaymentFPage frm2 = new FormRptGroupTempOwnerPaymentFPage(tempStatementNumber, LogoLink);
                        frm2.Show();
                    }
                    else if (LogoName != "" & Pages == "Every Page")
                    {
                        FormRptGroupTempOwnerPayment frm2 = new FormRptGroupTempOwnerPayment(tempStatementNumber, LogoLink);
                        frm2.Show();
                    }
                    else if (Pages == "Page 1")
                    {
                        FormRptGroupTempOwnertPaymentHF frm2 = new FormRptGroupTempOwnertPaymentHF(tempStatementNumber, HeaderLink, FooterLink, "FPage");
                        frm2.Show();
                    }
                    else
                    {
                        FormRptGroupTempOwnertPaymentHF frm2 = new FormRptGroupTempOwnertPaymentHF(tempStatementNumber, HeaderLink, FooterLink, "");
                        frm2.Show();
                    }

                }
            }
            else if (cmbPaymentTo.Text == "Holiday Maker")
            {
                // Holiday makers have their own report forms and are passed the fixed recipient
                // text "Holiday Maker".
                if (LogoName != "" & Pages == "Page 1")
                {
                    FormReportTempPaymentHmakerFpage frm2 = new FormReportTempPaymentHmakerFpage(tempStatementNumber, "Holiday Maker", LogoLink);
                    frm2.Show();
                }
                else if (LogoName != "" & Pages == "Every Page")
                {
                    FormReportTempPaymentHMaker frm2 = new FormReportTempPaymentHMaker(tempStatementNumber, "Holiday Maker", LogoLink);
                    frm2.Show();
                }
                else if (Pages == "Page 1")
                {
                    FormReportTempPaymentHMakerHF frm2 = new FormReportTempPaymentHMakerHF(tempStatementNumber, "Holiday Maker", HeaderLink, FooterLink, "FPage");
                    frm2.Show();
                }
                else
                {
                    FormReportTempPaymentHMakerHF frm2 = new FormReportTempPaymentHMakerHF(tempStatementNumber, "Holiday Maker", HeaderLink, FooterLink, "");
                    frm2.Show();
                }
            }
            else
            {
                // Agent, maintenance, VAT and other payees share one set of report forms and pass
                // the combo text as recipient.
                if (LogoName != "" & Pages == "Page 1")
                {
                    FormReportTempPaymentFPage frm2 = new FormReportTempPaymentFPage(tempStatementNumber, recipient, LogoLink);
                    frm2.Show();
                }
                else if (LogoName != "" & Pages == "Every Page")
                {
                    FormReportTempPayment frm2 = new FormReportTempPayment(tempStatementNumber, recipient, LogoLink);
                    frm2.Show();
                }
                else if (Pages == "Page 1")
                {
                    FormReportTempPaymentHF frm2 = new FormReportTempPaymentHF(tempStatementNumber, recipient, HeaderLink, FooterLink, "FPage");
                    frm2.Show();
                }
                else
                {
                    FormReportTempPaymentHF frm2 = new FormReportTempPaymentHF(tempStatementNumber, recipient, HeaderLink, FooterLink, "");
                    frm2.Show();
                }

            }
        }



        /// <summary>
        /// print button click event
        /// </summary>

        void btnPrint_Click(object sender, EventArgs e)
        {
            // Print follows the same choice of forms as Preview but reads the final statement by
            // StNo. The button is shown only after Update has succeeded.
            string recipient = cmbPaymentTo.Text;
            if (cmbPaymentTo.Text == "Owner")
            {
                if (cmbLayout.Text == "Detailed")
                {
                    if (LogoName != "" & Pages == "Page 1")
                    {
                        FormRptOwnerPaymentFPage f2 = new FormRptOwnerPaymentFPage(StNo, LogoLink);
                        f2.Show();
                    }
                    else if (LogoName != "" & Pages == "Every Page")
                    {
                        FormRptOwnerPayment f2 = new FormRptOwnerPayment(StNo, LogoLink);
                        f2.Show();
                    }
                    else if (Pages == "Page 1")
                    {
                        FormRptOwnertPaymentHF f2 = new FormRptOwnertPaymentHF(StNo, HeaderLink, FooterLink, "FPage");
                        f2.Show();
                    }
                    else
                    {
                        FormRptOwnertPaymentHF f2 = new FormRptOwnertPaymentHF(StNo, HeaderLink, FooterLink, "");
                        f2.Show();
                    }
                }
                else if (cmbPaymentTo.Text == "Owner")
                {
                    if (LogoName != "" & Pages == "Page 1")
                    {
                        FormRptGroupOwnerPaymentFPage f2 = new FormRptGroupOwnerPaymentFPage(StNo, LogoLink);
                        f2.Show();
                    }
                    else if (LogoName != "" & Pages == "Every Page")
                    {
                        FormRptGroupOwnerPayment f2 = new FormRptGroupOwnerPayment(StNo, LogoLink);
                        f2.Show();
                    }
                    else if (Pages == "Page 1")
                    {
                        FormRptGroupOwnertPaymentHF f2 = new FormRptGroupOwnertPaymentHF(StNo, HeaderLink, FooterLink, "FPage");
                        f2.Show();
                    }
                    else
                    {
                        FormRptGroupOwnertPaymentHF f2 = new FormRptGroupOwnertPaymentHF(StNo, HeaderLink, FooterLink, "");
                        f2.Show();
                    }
                }
            }
            else if (cmbPaymentTo.Text == "Holiday Maker")
            {
                if (LogoName != "" & Pages == "Page 1")
                {
                    FormReportPaymentHMakerFPage frm = new FormReportPaymentHMakerFPage(StNo, "Holiday Maker", LogoLink);
                    frm.Show();
                }
                else if (LogoName != "" & Pages == "Every Page")
                {
                    FormReportPaymentHMaker frm = new FormReportPaymentHMaker(StNo, "Holiday Maker", LogoLink);
                    frm.Show();
                }
                else if (Pages == "Page 1")
                {
                    FormReportPaymentHMakerHF frm = new FormReportPaymentHMakerHF(StNo, "Holiday Maker", HeaderLink, FooterLink, "FPage");
                    frm.Show();
                }
                else
                {
                    FormReportPaymentHMakerHF frm = new FormReportPaymentHMakerHF(StNo, "Holiday Maker", HeaderLink, FooterLink, "");
                    frm.Show();
                }
            }
            else
            {
                if (LogoName != "" & Pages == "Page 1")
                {
                    FormRptPaymentFPage frm = new FormRptPaymentFPage(StNo, recipient, LogoLink);
                    frm.Show();
                }
                else if (LogoName != "" & Pages == "Every Page")
                {
                    FormReportPayment frm = new FormReportPayment(StNo, recipient, LogoLink);
                    frm.Show();
                }
                else if (Pages == "Page 1")
                {
                    FormRptPaymentHF frm = new FormRptPaymentHF(StNo, recipient, HeaderLink, FooterLink, "FPage");
                    frm.Show();
                }
                else
                {
                    FormRptPaymentHF frm = new FormRptPaymentHF(StNo, recipient, HeaderLink, FooterLink, "");
                    frm.Show();
                }
            }
        }

        private void cmbPaymentMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only Cheque and Credit Card unlock the reference box. Every other method, including
            // none, keeps it read-only.
            if (cmbPaymentMethod.Text == "Cheque")
            {
                referenceTextBox.ReadOnly = false;
            }
            else if (cmbPaymentMethod.Text == "Credit Card")
            {
                referenceTextBox.ReadOnly = false;
            }
            else
            {
                referenceTextBox.ReadOnly = true;
            }
            // A change of method counts as an unsaved change.
            ValueChanged(sender, e);

        }

        private void withheldMoniesTextBox_Leave(object sender, EventArgs e)
        {
            // Non-numeric input is replaced with 0.00 and focus returns to the box, so the
            // recalculation only ever sees a number.
            if (!isNumeric(withheldMoniesTextBox.Text))
            {
                MessageBox.Show("Please enter valid value in the witheld money field.", "Holiday Manager");
                withheldMoniesTextBox.Text = "0.00";
                withheldMoniesTextBox.Focus();
                return;
            }
            //calculample statement total, Witheld amount and get total amount.
            decimal withheld = Convert.ToDecimal(withheldMoniesTextBox.Text);
            decimal stmentTotal = Convert.ToDecimal(statementTotalTextBox.Text);
            // The statement total and total payment are recalculated with the new withheld amount.
            CalculateTotal();
        }

        /// <summary>
        /// button Send mail click 
        /// </summary>

        private void btnSendMail_Click(object sender, EventArgs e)
        {

            LocalReport RpP = new LocalReport();
            // External images must be enabled because the logo, header and footer are passed as
            // paths rather than embedded in the report.
            RpP.EnableExternalImages = true;

            if (cmbPaymentTo.Text == "Owner")
            {
                if (LogoName != "" & Pages == "Page 1")
                {
                    // Report files are loaded from the Reports folder under the application's base
                    // directory. Each variant needs the FILE_SERVER location plus its own logo or
                    // header/footer parameters.
                    RpP.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "\\Reports\\RptOwnerPaymentFpage.rdlc";
                    ReportParameter parameter = new ReportParameter("FileLocation", (Program.SystemSetups.FindBySystemKeyName("FILE_SERVER") as DataRow)["SystemKeyValue"].ToString());
                    ReportParameter parameter1 = new ReportParameter("LogoLink", LogoLink);
                    RpP.SetParameters(new ReportParameter[] { parameter, parameter1 });

                }
                else if (LogoName != "" & Pages == "Every Page")
                {
                    RpP.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "\\Reports\\RptOwner.rdlc";
                    ReportParameter parameter = new ReportParameter("FileLocation", (Program.SystemSetups.FindBySystemKeyName("FILE_SERVER") as DataRow)["SystemKeyValue"].ToString());
                    ReportParameter parameter1 = new ReportParameter("LogoLink", LogoLink);
                    RpP.SetParameters(new ReportParameter[] { parameter, parameter1 });

                }
                else
                {
                    RpP.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "\\Reports\\RptOwnerPaymentHF.rdlc";
                    ReportParameter parameter = new ReportParameter("FileLocation", (Program.SystemSetups.FindBySystemKeyName("FILE_SERVER") as DataRow)["SystemKeyValue"].ToString());
                    ReportParameter parameter1 = new ReportParameter("HeaderLogoLink", HeaderLink);
                    ReportParameter parameter2 = new ReportParameter("FooterLogoLink", FooterLink);
                    ReportParameter parameter3 = null;
                    // ShowLogo "FPage" limits the header/footer images to the first page; "" is
                    // passed for any other Pages value.
                    if (Pages == "Page 1")
                    {
                        parameter3 = new ReportParameter("ShowLogo", "FPage");
                    }
                    else
                    {
                        parameter3 = new ReportParameter("ShowLogo", "");
                    }
                    RpP.SetParameters(new ReportParameter[] { parameter, parameter1, parameter2, parameter3 });

                }
                DBProcTableAdapters.rptOwnerPaymentTableAdapter tableAdapter = new DBProcTableAdapters.rptOwnerPaymentTableAdapter();
                DBProc.rptOwnerPaymentDataTable tblOwnerPayment = new DBProc.rptOwnerPaymentDataTable();
                // Owner data comes from rptOwnerPayment for the final StNo, with "" as the second
                // argument.
                tableAdapter.Fill(tblOwnerPayment, StNo, "");
                RpP.DataSources.Add(new ReportDataSource("rptOwnerPayment", tblOwnerPayment as DataTable));

            }
            else
            {
                if (LogoName != "" & Pages == "Page 1")
                {
                    RpP.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "\\Reports\\RptPaymentFPage.rdlc";
                    ReportParameter parameter = new ReportParameter("FileLocation", (Program.SystemSetups.FindBySystemKeyName("FILE_SERVER") as DataRow)["SystemKeyValue"].ToString());
                    ReportParameter parameter1 = new ReportParameter("LogoLink", LogoLink);
                    RpP.SetParameters(new ReportParameter[] { parameter, parameter1 });

                }
                else if (LogoName != "" & Pages == "Every Page")
                {
                    RpP.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "\\Reports\\ReportPayment.rdlc";
                    ReportParameter parameter = new ReportParameter("FileLocation", (Program.SystemSetups.FindBySystemKeyName("FILE_SERVER") as DataRow)["SystemKeyValue"].ToString());
                    ReportParameter parameter1 = new ReportParameter("LogoLink", LogoLink);
                    RpP.SetParameters(new ReportParameter[] { parameter, parameter1 });

                }
                else
                {
                    RpP.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "\\Reports\\RptPaymentHF.rdlc";
                    ReportParameter parameter = new ReportParameter("FileLocation", (Program.SystemSetups.FindBySystemKeyName("FILE_SERVER") as DataRow)["SystemKeyValue"].ToString());
                    ReportParameter parameter1 = new ReportParameter("HeaderLogoLink", HeaderLink);
                    ReportParameter parameter2 = new ReportParameter("FooterLogoLink", FooterLink);
                    ReportParameter parameter3 = null;
                    if (Pages == "Page 1")
                    {
                        parameter3 = new ReportParameter("ShowLogo", "FPage");
                    }
                    else
                    {
                        parameter3 = new ReportParameter("ShowLogo", "");
                    }
                    RpP.SetParameters(new ReportParameter[] { parameter, parameter1, parameter2, parameter3 });

                }
                // Other payees use RptPayment, keyed by StNo and the payment-to text.
                DBProcTableAdapters.RptPaymentTableAdapter tableAdapter = new DBProcTableAdapters.RptPaymentTableAdapter();
                DBProc.RptPaymentDataTable Payment = new DBProc.RptPaymentDataTable();
                tableAdapter.Fill(Payment, StNo, cmbPaymentTo.Text);
                RpP.DataSources.Add(new ReportDataSource("Payment", Payment as DataTable));

            }

            string fileLocation = (Program.SystemSetups.FindBySystemKeyName("FILE_SERVER") as DataRow)["SystemKeyValue"].ToString();

            // The folder name is appended with no separator, so the FILE_SERVER value must end
            // with a path separator.
            string strFolder = fileLocation + @"AccountReports";

            DirectoryInfo di = new DirectoryInfo(@strFolder);
            // Determine whether the directory exists.

            if (!di.Exists)
            {
                // If the shared folder cannot be created, nothing is rendered or sent and the
                // failure is logged as a warning.
                try
                {
                    // Try to create the directory.
                    di.Create();
                }
                catch (Exception Ex)
                {
                    Log.Warn(Ex.ToString());
                    MessageBox.Show("Unable to create folder at " + fileLocation, "Holiday Manager");
                    return;
                }
            }

            // Each mailing gets its own GUID subfolder, so every PDF can keep the fixed name
            // Payment.pdf.
            string s = Guid.NewGuid().ToString();
            string strFolder1 = strFolder + @"\" + s;
            System.IO.Directory.CreateDirectory(strFolder1);

            string filePath = strFolder1 + @"\" + "Payment.pdf";
            FileStream fs = null;
            try
            {
                Microsoft.Reporting.WinForms.Warning[] warnings;
                string[] streamIds;
                string mimeType;
                string encoding;
                string extension;


                byte[] bytes = null;
                // The extension of the fixed file name is always "pdf", so the report is always
                // rendered as PDF.
                if (filePath.Substring(filePath.LastIndexOf('.') + 1, 3).ToUpper() == "PDF")
                {
                    bytes = RpP.Render(
                    "PDF", null, out mimeType, out encoding, out extension, out streamIds, out warnings);
                }
                // The file is written only when rendering produced bytes. The finally block closes
                // the stream on success and on failure.
                if (bytes != null)
                {
                    fs = File.Create(filePath);
                    fs.Write(bytes, 0, bytes.Length);

                }

            }

            catch (Exception Ex)
            {
                Log.Error(Ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
                return;
            }
            finally

            {
                if (fs != null)
                {
                    fs.Close();
                }
            }

            //SEND Email    
            DBProcTableAdapters.GetNameNEmailTableAdapter ctAdapter = new DBProcTableAdapters.GetNameNEmailTableAdapter();
            // The recipient address is looked up by the payee reference. If none is found, "" is
            // passed and the email form starts with an empty address.
            DBProc.GetNameNEmailDataTable tblGetNameNEmail = new DBProc.GetNameNEmailDataTable();
            ctAdapter.Fill(tblGetNameNEmail, refNoTextBox.Text);
            string email = tblGetNameNEmail.Rows.Count > 0 ? (tblGetNameNEmail[0] as DataRow)["Email"].ToString() : "";

            string FileName = "Payment.pdf";
            // The email form gets the file path relative to the FILE_SERVER location, not the full
            // path written above.
            string filePath1 = "AccountReports\\" + s + "\\" + "Payment.pdf";
            FormDocumentEmail.ShowEmailForAll(new Dictionary<string, string>() { 
                            { "RefNo", refNoTextBox.Text }, 
                            { "Email", email }, 
                            { "Name", StName } ,
                            { "ReportName", FileName },
                            {"BookingNo",bookingNo }
                        },
                              filePath1);

            // Send Mail works once per form; it is disabled after the email form has been shown.
            btnSendMail.Enabled = false;


        }

        private void FormPaymentsNew_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Yes runs the full Update. The close is cancelled when IsDirty is still set
            // afterwards, which happens when Update stopped before its end. Cancel keeps the form
            // open; No closes without saving.
            if (IsDirty)
            {
                DialogResult dr = MessageBox.Show("There are unsaved changes, do you want to save?", "Holiday Manager", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    btnUpdate_Click(sender, e);
                    e.Cancel = IsDirty;
                }
                else if (dr == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        private void rdbAll_CheckedChanged(object sender, EventArgs e)
        {
            // The three radio buttons share this handler, so switching raises it for the button
            // that clears and the one that becomes checked. The checked button decides. "All"
            // ticks every row in both grids.
            if (rdbAll.Checked)
            {
                for (int i = 0; i < IncomeDataGridView.RowCount; i++)
                {
                    IncomeDataGridView.Rows[i].Cells["Include"].Value = true;
                }

                for (int i = 0; i < ExpenditureDataGridView.RowCount; i++)
                {
                    ExpenditureDataGridView.Rows[i].Cells["IncludeExpenditure"].Value = true;
                }

            }
            else if (rdbHCommenced.Checked)
            {
                // "Holiday Commenced" ticks rows whose booking start is on or before the statement
                // date and unticks later ones. Rows with no start date keep their current tick.
                for (int i = 0; i < IncomeDataGridView.RowCount; i++)
                {
                    if (!string.IsNullOrEmpty(IncomeDataGridView.Rows[i].Cells["BookingFrom"].Value.ToString()))
                    {
                        if (Convert.ToDateTime(IncomeDataGridView.Rows[i].Cells["BookingFrom"].Value) <= statementDateDateTimePicker.Value.Date)
                        {
                            IncomeDataGridView.Rows[i].Cells["Include"].Value = true;
                        }
                        else
                        {
                            IncomeDataGridView.Rows[i].Cells["Include"].Value = false;
                        }
                    }
                }

                for (int i = 0; i < ExpenditureDataGridView.RowCount; i++)
                {
                    if (!string.IsNullOrEmpty(ExpenditureDataGridView.Rows[i].Cells["BookingFromExpenditure"].Value.ToString()))
                    {
                        if (Convert.ToDateTime(ExpenditureDataGridView.Rows[i].Cells["BookingFromExpenditure"].Value) <= statementDateDateTimePicker.Value.Date)
                        {
                            ExpenditureDataGridView.Rows[i].Cells["IncludeExpenditure"].Value = true;
                        }
                        else
                        {
                            ExpenditureDataGridView.Rows[i].Cells["IncludeExpenditure"].Value = false;
                        }
                    }

                }

            }
            else if (rdbHComplete.Checked)
            {
                // "Holiday Complete" needs the booking end to be strictly before the statement
                // date. A booking ending on the statement date is therefore excluded, while one
                // starting on it counts as commenced.
                for (int i = 0; i < IncomeDataGridView.RowCount; i++)
                {
                    if (!string.IsNullOrEmpty(IncomeDataGridView.Rows[i].Cells["BookingTo"].Value.ToString()))
                    {
                        if (Convert.ToDateTime(IncomeDataGridView.Rows[i].Cells["BookingTo"].Value) < statementDateDateTimePicker.Value.Date)
                        {
                            IncomeDataGridView.Rows[i].Cells["Include"].Value = true;
                        }
                        else
                        {
                            IncomeDataGridView.Rows[i].Cells["Include"].Value = false;
                        }
                    }
                }

                for (int i = 0; i < ExpenditureDataGridView.RowCount; i++)
                {
                    if (!string.IsNullOrEmpty(ExpenditureDataGridView.Rows[i].Cells["BookingToExpenditure"].Value.ToString()))
                    {
                        if (Convert.ToDateTime(ExpenditureDataGridView.Rows[i].Cells["BookingToExpenditure"].Value) < statementDateDateTimePicker.Value.Date)
                        {
                            ExpenditureDataGridView.Rows[i].Cells["IncludeExpenditure"].Value = true;
                        }
                        else
                        {
                            ExpenditureDataGridView.Rows[i].Cells["IncludeExpenditure"].Value = false;
                        }
                    }

                }
            }
            // Totals are rebuilt from the ticked rows only, and the statement total follows.
            CalculateIncomeAndExpenditure();

        }

        private void TickCheckBoxes()
        {
            IncomeDataGridView_DataBindingComplete(null, null); // the totals of the refilled lists (Mono's grids raise no DataBindingComplete then)
            ExpenditureDataGridView_DataBindingComplete(null, null);
            // Rows with no clearance date, or cleared on or before today, are ticked. Other rows
            // are left as they are, not unticked. A date that fails to convert is logged and that
            // row is skipped.
            foreach (DataGridViewRow rw in IncomeDataGridView.Rows)
            {
                try
                {
                    if (rw.Cells["ClearanceDate"].Value == DBNull.Value || Convert.ToDateTime(rw.Cells["ClearanceDate"].Value) <= DateTime.Today)
                    {
                        rw.Cells["Include"].Value = true;
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex.ToString());
                }
            }

            foreach (DataGridViewRow rw in ExpenditureDataGridView.Rows)
            {
                try
                {
                    if (rw.Cells["ClearanceDateExpenditure"].Value == DBNull.Value || Convert.ToDateTime(rw.Cells["ClearanceDateExpenditure"].Value) <= DateTime.Today)
                    {
                        rw.Cells["IncludeExpenditure"].Value = true;
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex.ToString());
                }
            }
        }

        private void chkIncludeSurcharge_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIncludeSurcharge.Checked)
            {
                // With the option on, rows of the shared SURCHARGE ledger are listed alongside the
                // payee's own rows in both grids.
                tblIncomeBindingSource.Filter = "(RefNo='SURCHARGE' OR RefNo ='" + RefNo + "') and CrAccount <> '0.00'";
                tblExpenditureBindingSource.Filter = "(RefNo='SURCHARGE' OR RefNo ='" + RefNo + "') and DrAccount <> '0.00'";

            }
            else
            {
                tblIncomeBindingSource.Filter = "RefNo ='" + RefNo + "' and CrAccount <> '0.00'";
                tblExpenditureBindingSource.Filter = "RefNo ='" + RefNo + "' and DrAccount <> '0.00'";
            }
            // The table is reloaded and both grids are rebound under the new filters.
            tblIncomeOrExpenditureTableAdapter.Fill(dB.tblIncomeOrExpenditure);
            IncomeDataGridView.DataSource = tblIncomeBindingSource;
            tblIncomeOrExpenditureTableAdapter.Fill(dB.tblIncomeOrExpenditure);
            ExpenditureDataGridView.DataSource = tblExpenditureBindingSource;
        }

        private void CalculateIncomeAndExpenditure()
        {
            // Unlike the DataBindingComplete handlers, these sums count only ticked rows. Example:
            // ticked income rows (300.00, 0.00) and (200.00, 40.00) give 540.00.
            decimal incomeTotal = 0;
            decimal expenditureTotal = 0;
            for (int i = 0; i < ExpenditureDataGridView.RowCount; i++)
            {
                if (Convert.ToBoolean(ExpenditureDataGridView.Rows[i].Cells["IncludeExpenditure"].Value))
                {
                    // A DBNull debit or VAT cell makes Convert.ToDecimal throw here, because
                    // CellAmount is not used.
                    expenditureTotal = expenditureTotal + Convert.ToDecimal(ExpenditureDataGridView["drAccountDataGridViewTextBoxColumn", i].Value) + Convert.ToDecimal(ExpenditureDataGridView["VATTextBoxColumn", i].Value);
                }
            }


            for (int i = 0; i < IncomeDataGridView.RowCount; i++)
            {
                if (Convert.ToBoolean(IncomeDataGridView.Rows[i].Cells["Include"].Value))
                {
                    incomeTotal = incomeTotal + Convert.ToDecimal(IncomeDataGridView["crAccountDataGridViewTextBoxColumn", i].Value) + Convert.ToDecimal(IncomeDataGridView["VAT", i].Value);
                }
            }

            toalIncomeTextBox.Text = incomeTotal.ToString("0.00");
            totalExpenditureTextBox.Text = expenditureTotal.ToString("0.00");

            CalculateTotal();
        }

        private void ExpenditureDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The Include columns are read-only, so a click does not toggle them by itself. This
            // handler flips the value in code and recomputes the totals.
            if (ExpenditureDataGridView.Columns[e.ColumnIndex].Name == "IncludeExpenditure")
            {
                bool b = Convert.ToBoolean(ExpenditureDataGridView.Rows[e.RowIndex].Cells["IncludeExpenditure"].Value);
                ExpenditureDataGridView.Rows[e.RowIndex].Cells["IncludeExpenditure"].Value = !b;
                CalculateIncomeAndExpenditure();
            }
        }

        private void IncomeDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (IncomeDataGridView.Columns[e.ColumnIndex].Name == "Include")
            {
                bool b = Convert.ToBoolean(IncomeDataGridView.Rows[e.RowIndex].Cells["Include"].Value);
                IncomeDataGridView.Rows[e.RowIndex].Cells["Include"].Value = !b;
                CalculateIncomeAndExpenditure();
            }
        }


        /// <summary>
        /// These flags let the ValueChanged handlers refilter only when called from CloseUp.
        /// DropDown removes the handler so that browsing the calendar triggers nothing.
        /// </summary>
        bool fromDateChanged = false;
        bool toDateChanged = false;

        private void dtpInvoiceFrom_CloseUp(object sender, EventArgs e)
        {
            // The flag is raised around one direct call. The handler is re-subscribed so that
            // later checkbox toggles, which raise ValueChanged with the flag down, are still seen.
            fromDateChanged = true;
            dtpInvoiceFrom.ValueChanged += dtpInvoiceFrom_ValueChanged;
            dtpInvoiceFrom_ValueChanged(sender, e);
            fromDateChanged = false;

        }

        private void dtpInvoiceFrom_ValueChanged(object sender, EventArgs e)
        {
            if (fromDateChanged)
            {
                // With both dates ticked the grids are limited to invoice dates in the range. A
                // from date after the to date shows a message and returns without refiltering,
                // ticking or recalculating.
                if (dtpInvoiceFrom.Checked && dtpInvoiceTo.Checked)
                {
                    if (dtpInvoiceFrom.Value.Date > dtpInvoiceTo.Value.Date)
                    {
                        MessageBox.Show("Invoice date from can not be less than invoice date to.", "Holiday Manager");
                        return;
                    }
                    // Dates are written into the filter as dd/MM/yyyy text literals, both ends
                    // inclusive.
                    this.tblIncomeBindingSource.Filter = "RefNo ='" + RefNo + "' and CrAccount <> '0.00' And (InvoiceDate>='" + dtpInvoiceFrom.Value.Date.ToString("dd/MM/yyyy") + "' And InvoiceDate<='" + dtpInvoiceTo.Value.Date.ToString("dd/MM/yyyy") + "')";
                    tblIncomeOrExpenditureTableAdapter.Fill(dB.tblIncomeOrExpenditure);
                    IncomeDataGridView.DataSource = tblIncomeBindingSource;

                    tblExpenditureBindingSource.Filter = "RefNo ='" + RefNo + "' and DrAccount <> '0.00' And (InvoiceDate>='" + dtpInvoiceFrom.Value.Date.ToString("dd/MM/yyyy") + "' And InvoiceDate<='" + dtpInvoiceTo.Value.Date.ToString("dd/MM/yyyy") + "')";
                    tblIncomeOrExpenditureTableAdapter.Fill(dB.tblIncomeOrExpenditure);
                    ExpenditureDataGridView.DataSource = tblExpenditureBindingSource;
                }
                else if (dtpInvoiceFrom.Checked && !dtpInvoiceTo.Checked)
                {
                    // With only the from date ticked, a date far beyond any real invoice serves as
                    // the upper bound, so only the from date limits the rows.
                    DateTime date = DateTime.Parse("01/12/3000");
                    this.tblIncomeBindingSource.Filter = "RefNo ='" + RefNo + "' and CrAccount <> '0.00' And (InvoiceDate>='" + dtpInvoiceFrom.Value.Date.ToString("dd/MM/yyyy") + "' And InvoiceDate<='" + date.ToString("dd/MM/yyyy") + "')";
                    tblIncomeOrExpenditureTableAdapter.Fill(dB.tblIncomeOrExpenditure);
                    IncomeDataGridView.DataSource = tblIncomeBindingSource;

                    tblExpenditureBindingSource.Filter = "RefNo ='" + RefNo + "' and DrAccount <> '0.00' And (InvoiceDate>='" + dtpInvoiceFrom.Value.Date.ToString("dd/MM/yyyy") + "' And InvoiceDate<='" + date.ToString("dd/MM/yyyy") + "')";
                    tblIncomeOrExpenditureTableAdapter.Fill(dB.tblIncomeOrExpenditure);
                    ExpenditureDataGridView.DataSource = tblExpenditureBindingSource;
                }
                else if (!dtpInvoiceFrom.Checked && dtpInvoiceTo.Checked)
                {
                    // With only the to date ticked, a very early date serves as the lower bound.
                    DateTime date = DateTime.Parse("01/12/1000");
                    this.tblIncomeBindingSource.Filter = "RefNo ='" + RefNo + "' and CrAccount <> '0.00' And (InvoiceDate>='" + date.ToString("dd/MM/yyyy") + "' And InvoiceDate<='" + dtpInvoiceTo.Value.Date.ToString("dd/MM/yyyy") + "')";
                    tblIncomeOrExpenditureTableAdapter.Fill(dB.tblIncomeOrExpenditure);
                    IncomeDataGridView.DataSource = tblIncomeBindingSource;

                    tblExpenditureBindingSource.Filter = "RefNo ='" + RefNo + "' and DrAccount <> '0.00' And (InvoiceDate>='" + date.ToString("dd/MM/yyyy") + "' And InvoiceDate<='" + dtpInvoiceTo.Value.Date.ToString("dd/MM/yyyy") + "')";
                    tblIncomeOrExpenditureTableAdapter.Fill(dB.tblIncomeOrExpenditure);
                    ExpenditureDataGridView.DataSource = tblExpenditureBindingSource;
                }
                else
                {
                    // With both dates unticked the plain payee filter is restored.
                    tblIncomeBindingSource.Filter = "RefNo ='" + RefNo + "' and CrAccount <> '0.00' ";

                    tblIncomeOrExpenditureTableAdapter.Fill(dB.tblIncomeOrExpenditure);
                    IncomeDataGridView.DataSource = tblIncomeBindingSource;

                    tblExpenditureBindingSource.Filter = "RefNo ='" + RefNo + "' and DrAccount <> '0.00'";

                    tblIncomeOrExpenditureTableAdapter.Fill(dB.tblIncomeOrExpenditure);
                    ExpenditureDataGridView.DataSource = tblExpenditureBindingSource;
                }
            }
            else if (!dtpInvoiceFrom.Checked && !dtpInvoiceTo.Checked)
            {
                tblIncomeBindingSource.Filter = "RefNo ='" + RefNo + "' and CrAccount <> '0.00' ";

                tblIncomeOrExpenditureTableAdapter.Fill(dB.tblIncomeOrExpenditure);
                IncomeDataGridView.DataSource = tblIncomeBindingSource;

                tblExpenditureBindingSource.Filter = "RefNo ='" + RefNo + "' and DrAccount <> '0.00'";

                tblIncomeOrExpenditureTableAdapter.Fill(dB.tblIncomeOrExpenditure);
                ExpenditureDataGridView.DataSource = tblExpenditureBindingSource;
            }
            // After any refilter the newly listed rows are ticked by clearance date and the
            // statement total is rebuilt.
            TickCheckBoxes();
            CalculateTotal();
        }

        private void dtpInvoiceFrom_DropDown(object sender, EventArgs e)
        {
            // Unsubscribing during the drop-down means the refilter runs once, from CloseUp,
            // rather than on every value change while the calendar is open.
            dtpInvoiceFrom.ValueChanged -= dtpInvoiceFrom_ValueChanged;
        }

        private void dtpInvoiceTo_DropDown(object sender, EventArgs e)
        {
            // InitializeComponent does not attach this handler, so the first drop-down removes
            // nothing. Each CloseUp then adds it once.
            dtpInvoiceTo.ValueChanged -= dtpInvoiceTo_ValueChanged;
        }

        private void dtpInvoiceTo_CloseUp(object sender, EventArgs e)
        {
            // Mirror of the from-date CloseUp: the flag is raised for one direct call that
            // refilters with the chosen to date.
            toDateChanged = true;
            dtpInvoiceTo.ValueChanged += dtpInvoiceTo_ValueChanged;
            dtpInvoiceTo_ValueChanged(sender, e);
            toDateChanged = false;
        }

        private void dtpInvoiceTo_ValueChanged(object sender, EventArgs e)
        {
            // Same rules as the from-date handler, so the range filter is the same whichever
            // picker was closed last.
            if (toDateChanged)
            {
                if (dtpInvoiceFrom.Checked && dtpInvoiceTo.Checked)
                {
                    if (dtpInvoiceFrom.Value.Date > dtpInvoiceTo.Value.Date)
                    {
                        MessageBox.Show("Invoice date from can not be less than invoice date to.", "Holiday Manager");
                        return;
                    }
                    this.tblIncomeBindingSource.Filter = "RefNo ='" + RefNo + "' and CrAccount <> '0.00' And (InvoiceDate>='" + dtpInvoiceFrom.Value.Date.ToString("dd/MM/yyyy") + "' And InvoiceDate<='" + dtpInvoiceTo.Value.Date.ToString("dd/MM/yyyy") + "')";
                    tblIncomeOrExpenditureTableAdapter.Fill(dB.tblIncomeOrExpenditure);
                    IncomeDataGridView.DataSource = tblIncomeBindingSource;

                    tblExpenditureBindingSource.Filter = "RefNo ='" + RefNo + "' and DrAccount <> '0.00' And (InvoiceDate>='" + dtpInvoiceFrom.Value.Date.ToString("dd/MM/yyyy") + "' And InvoiceDate<='" + dtpInvoiceTo.Value.Date.ToString("dd/MM/yyyy") + "')";
                    tblIncomeOrExpenditureTableAdapter.Fill(dB.tblIncomeOrExpenditure);
                    ExpenditureDataGridView.DataSource = tblExpenditureBindingSource;
                }
                else if (dtpInvoiceFrom.Checked && !dtpInvoiceTo.Checked)
                {
                    DateTime date = DateTime.Parse("01/12/3000");
                    this.tblIncomeBindingSource.Filter = "RefNo ='" + RefNo + "' and CrAccount <> '0.00' And (InvoiceDate>='" + dtpInvoiceFrom.Value.Date.ToString("dd/MM/yyyy") + "' And InvoiceDate<='" + date.ToString("dd/MM/yyyy") + "')";
                    tblIncomeOrExpenditureTableAdapter.Fill(dB.tblIncomeOrExpenditure);
                    IncomeDataGridView.DataSource = tblIncomeBindingSource;

                    tblExpenditureBindingSource.Filter = "RefNo ='" + RefNo + "' and DrAccount <> '0.00' And (InvoiceDate>='" + dtpInvoiceFrom.Value.Date.ToString("dd/MM/yyyy") + "' And InvoiceDate<='" + date.ToString("dd/MM/yyyy") + "')";
                    tblIncomeOrExpenditureTableAdapter.Fill(dB.tblIncomeOrExpenditure);
                    ExpenditureDataGridView.DataSource = tblExpenditureBindingSource;
                }
                else if (!dtpInvoiceFrom.Checked && dtpInvoiceTo.Checked)
                {
                    DateTime date = DateTime.Parse("01/12/1000");
                    this.tblIncomeBindingSource.Filter = "RefNo ='" + RefNo + "' and CrAccount <> '0.00' And (InvoiceDate>='" + date.ToString("dd/MM/yyyy") + "' And InvoiceDate<='" + dtpInvoiceTo.Value.Date.ToString("dd/MM/yyyy") + "')";
                    tblIncomeOrExpenditureTableAdapter.Fill(dB.tblIncomeOrExpenditure);
                    IncomeDataGridView.DataSource = tblIncomeBindingSource;

                    tblExpenditureBindingSource.Filter = "RefNo ='" + RefNo + "' and DrAccount <> '0.00' And (InvoiceDate>='" + date.ToString("dd/MM/yyyy") + "' And InvoiceDate<='" + dtpInvoiceTo.Value.Date.ToString("dd/MM/yyyy") + "')";
                    tblIncomeOrExpenditureTableAdapter.Fill(dB.tblIncomeOrExpenditure);
                    ExpenditureDataGridView.DataSource = tblExpenditureBindingSource;
                }
                else
                {
                    tblIncomeBindingSource.Filter = "RefNo ='" + RefNo + "' and CrAccount <> '0.00' ";

                    tblIncomeOrExpenditureTableAdapter.Fill(dB.tblIncomeOrExpenditure);
                    IncomeDataGridView.DataSource = tblIncomeBindingSource;

                    tblExpenditureBindingSource.Filter = "RefNo ='" + RefNo + "' and DrAccount <> '0.00'";

                    tblIncomeOrExpenditureTableAdapter.Fill(dB.tblIncomeOrExpenditure);
                    ExpenditureDataGridView.DataSource = tblExpenditureBindingSource;
                }
            }
            else if (!dtpInvoiceFrom.Checked && !dtpInvoiceTo.Checked)
            {
                tblIncomeBindingSource.Filter = "RefNo ='" + RefNo + "' and CrAccount <> '0.00' ";

                tblIncomeOrExpenditureTableAdapter.Fill(dB.tblIncomeOrExpenditure);
                IncomeDataGridView.DataSource = tblIncomeBindingSource;

                tblExpenditureBindingSource.Filter = "RefNo ='" + RefNo + "' and DrAccount <> '0.00'";

                tblIncomeOrExpenditureTableAdapter.Fill(dB.tblIncomeOrExpenditure);
                ExpenditureDataGridView.DataSource = tblExpenditureBindingSource;
            }
            TickCheckBoxes();
            CalculateTotal();
        }
        #endregion
    }
}

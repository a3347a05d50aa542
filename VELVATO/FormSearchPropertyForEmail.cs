/*
 * A modal dialog that searches properties, lists them in a grid with a tick-box column, and turns
 * the ticked rows into recipient entries for an email. SelectOne creates the form with a recipient
 * type, shows it, and returns the dictionary that btnSelectionDone_Click fills. The grid is filled
 * with active properties on load and refilled whenever a filter box changes, because those boxes'
 * TextChanged events run btnSearch_Click. The tick column is not part of the bound data, so
 * CellClick and Sorted share CurrentSelection to carry the ticks across a re-sort.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace VELVATO
{
    public class FormSearchPropertyForEmail : Form
    {
        /// <summary>
        /// Snapshot of tick state keyed by the RefNo text in column 1. It is rebuilt by a click
        /// outside column 0 and read back by the Sorted handler.
        /// </summary>
        private Dictionary<string, bool> CurrentSelection;
        private IContainer components;

        private DataGridView dgvsearchpropertyforEmail;
        private Label lblSearchProperty;
        private BindingSource searchPropertyBindingSource;
        private DBProc dBProc;
        private DBProcTableAdapters.SearchPropertyTableAdapter searchPropertyTableAdapter;

        /// <summary>
        /// Blocks until the dialog closes and reads SelectedValue before the form is disposed.
        /// Cancel, or no ticked rows, returns the empty dictionary created with the form.
        /// </summary>
        public static Dictionary<string, string[]> SelectOne(string recipient)
        {
            using (var f = new FormSearchPropertyForEmail(recipient))
            {
                f.ShowDialog();

                return f.SelectedValue;
            }
        }

        /// <summary>
        /// Recipient is set here, before ShowDialog raises Load, so every handler sees the final
        /// recipient type.
        /// </summary>
        public FormSearchPropertyForEmail(string recipientType)
        {
            InitializeComponent();
            Recipient = recipientType;
        }

        /// <summary>
        /// Runs on every keystroke in the filter boxes, on clicks of the archive box, and from the
        /// hidden Search button. Each numeric box goes through Convert.ToInt32, and any failure
        /// becomes null. For example, "4" gives 4, while "" or "x" throws, is caught, and gives
        /// null.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                int? fromSleeps;
                try { fromSleeps = Convert.ToInt32(txtSleepsFrom.Text); }
                catch { fromSleeps = null; }

                int? toSleeps;
                try { toSleeps = Convert.ToInt32(txtSleepsTo.Text); }
                catch { toSleeps = null; }

                int? fromBeds;
                try { fromBeds = Convert.ToInt32(txtBedsFrom.Text); }
                catch { fromBeds = null; }

                int? toBeds;
                try { toBeds = Convert.ToInt32(txtBedsTo.Text); }
                catch { toBeds = null; }

                // Unticked passes "Active" as the status filter; ticked passes null instead.
                var status = chkArchived.Checked ? null : "Active";

                // The adapter's ClearBeforeFill is true, so each search replaces the table's rows
                // rather than adding to them.
                searchPropertyTableAdapter.Fill(dBProc.SearchProperty, txtRefNo.Text, txtPropertyName.Text,
                                                txtStreetName.Text, txtLocality.Text, txtTown.Text, txtPostCode.Text,
                                                propertyTypeTextBox.Text, fromSleeps, toSleeps, fromBeds,
                                                toBeds, priceBandTextBox.Text, heatingTextBox.Text,
                                                txtBrochureRef.Text, status);

                var n = dBProc.SearchProperty.Rows.Count;
                // The custom format keeps the literal text, so 12 rows show "12 records found".
                if (n > 0) lblPrompt.Text = n.ToString("0 records found");
                else lblPrompt.Text = "No record found";

            }
            catch (Exception ex)
            {
                // The full stack trace goes to the log, and the user sees only the exception
                // message.
                Log.Error(ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// The first fill passes null for every criterion and "Active" for status, so the grid
        /// opens with active properties only.
        /// </summary>
        private void FormSearchProperty_Load(object sender, EventArgs e)
        {
            try {
                searchPropertyTableAdapter.Fill(dBProc.SearchProperty, null, null, null, null, null, null, null, null, null, null,
                    null, null, null, null, "Active");
            }catch(Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        /// <summary>
        /// Compared exactly in btnSelectionDone_Click; any value other than the three staff names
        /// takes the owner branch.
        /// </summary>
        private string Recipient = "";
        /// <summary>
        /// Each key is a new GUID string, so entries never collide. Staff entries hold three
        /// strings: "Property", the contact column value, and the property RefNo. Owner entries
        /// hold ten strings: "Property", owner RefNo, property RefNo, email, first name, surname,
        /// full name, and the PropClean, PropMain and PropCareTaker values.
        /// </summary>
        private Dictionary<string, string[]> SelectedValue = new Dictionary<string, string[]>();
        /// <summary>
        /// Only rows whose Select cell converts to true are used. Convert.ToBoolean(null) is false,
        /// so rows that were never ticked are skipped.
        /// </summary>
        private void btnSelectionDone_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvsearchpropertyforEmail.Rows)
            {
                if (Convert.ToBoolean(row.Cells["Select"].Value))
                {
                    // The whole ownerships table is loaded for each ticked row. The owner branch
                    // then filters it in memory by property RefNo.
                    var dtPropOwn = new DB.tblPropertyOwnershipsDataTable();
                    using (var a = new DBTableAdapters.tblPropertyOwnershipsTableAdapter())
                        a.Fill(dtPropOwn);

                    if (Recipient == "Maintenance Cleaner") {
                        try {
                        // Each branch logs and rethrows, so an error leaves the handler before
                        // Close, and the dialog stays open with the entries added so far.
                        SelectedValue.Add(Guid.NewGuid().ToString(),
                            new[] {
                            "Property", row.Cells["PropClean"].Value.ToString(),
                            row.Cells["RefNo"].Value.ToString()
                            });
                        }catch(Exception ex)
                        {
                            Log.Error(ex.ToString());
                            throw;
                        }
                    }

                    else if (Recipient == "Maintenance Provider")
                    {
                        try
                        {
                            SelectedValue.Add(Guid.NewGuid().ToString(),
                                              new[] {
                            "Property", row.Cells["PropMain"].Value.ToString(),
                            row.Cells["RefNo"].Value.ToString()
                                              });
                        }
                        catch (Exception ex)
                        {
                            Log.Error(ex.ToString());
                            throw;
                        }
                    }
                    else if (Recipient == "CareTaker")
                    {
                        try
                        {
                            SelectedValue.Add(Guid.NewGuid().ToString(),
                                              new[] {
                            "Property", row.Cells["PropCareTaker"].Value.ToString(),
                            row.Cells["RefNo"].Value.ToString()
                                              });
                        }
                        catch (Exception ex)
                        {
                            Log.Error(ex.ToString());
                            throw;
                        }
                    } 
                    else
                    {
                        try
                        {
                            // Single quotes are doubled for the DataTable filter syntax, so a
                            // RefNo of O'K becomes the filter 'O''K'.
                            var propertyOwnershipRows = dtPropOwn.Select("PropertyRefNo='" +
                                                                     row.Cells["RefNo"].Value.ToString().Replace("'", "''") + "'");

                            foreach (var r in propertyOwnershipRows)
                            {
                                // The owners table is refilled for every ownership row, then
                                // filtered to the owner that row names.
                                var dtOwner = new DB.tblOwnersDataTable();
                                using (var a = new DBTableAdapters.tblOwnersTableAdapter())
                                    a.Fill(dtOwner);

                                foreach (DataRow x in dtOwner.Select("RefNo='" + r["OwnerRefNo"].ToString().Replace("'", "''") + "'"))
                                {
                                    // DefaultEmail "1", "2" or "3" picks Email1, Email2 or Email3.
                                    // Any other value leaves the email empty, but the entry is
                                    // still added.
                                    var email = "";
                                    if (x["DefaultEmail"].ToString() == "1")
                                        email = x["Email1"].ToString();
                                    if (x["DefaultEmail"].ToString() == "2")
                                        email = x["Email2"].ToString();
                                    if (x["DefaultEmail"].ToString() == "3")
                                        email = x["Email3"].ToString();
                                
                                    SelectedValue.Add(Guid.NewGuid().ToString(),
                                                      new[]
                                                          {
                                                              "Property",
                                                              x["RefNo"].ToString(), row.Cells["RefNo"].Value.ToString(), email,
                                                              x["FName"].ToString(), x["Surname"].ToString(),
                                                              x["FName"] + " " + x["Surname"], row.Cells["PropClean"].Value.ToString(), row.Cells["PropMain"].Value.ToString(), row.Cells["PropCareTaker"].Value.ToString()
                                                          });
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.Error(ex.ToString());
                            throw;
                        }
                    }
                }
            }
            // Reached only after every row has been processed; SelectOne then returns what was
            // collected.
            Close();
        }

        /// <summary>
        /// Sets the unbound tick cells directly, because the Select column is read-only and cannot
        /// be edited.
        /// </summary>
        private void btnDeselectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvsearchpropertyforEmail.Rows)
                row.Cells["Select"].Value = false;
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvsearchpropertyforEmail.Rows)
                row.Cells["Select"].Value = true;
        }

        private void btnCansel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Column 0 has no DataPropertyName, so its values are not kept with the bound rows. The
        /// handler reapplies each row's tick by looking up its column 1 RefNo in CurrentSelection.
        /// </summary>
        private void dgvsearchpropertyforEmail_Sorted(object sender, EventArgs e)
        {
            int rowCount = ((DataGridView)sender).Rows.Count;
            for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
            {
                ((DataGridView)sender).Rows[rowIndex].Cells[0].Value = CurrentSelection[Convert.ToString(((DataGridView)sender).Rows[rowIndex].Cells[1].Value)];
            }
        }

        /// <summary>
        /// The Select column is read-only, so a click on a data cell in column 0 toggles it here:
        /// null or false becomes true, and true becomes false. Any other click, including a header
        /// click where RowIndex is -1, rebuilds the snapshot.
        /// </summary>
        private void dgvsearchpropertyforEmail_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                if (((DataGridView)sender).Rows[e.RowIndex].Cells[0].Value != null && Convert.ToBoolean(((DataGridView)sender).Rows[e.RowIndex].Cells[0].Value))
                    ((DataGridView)sender).Rows[e.RowIndex].Cells[0].Value = false;
                else
                    ((DataGridView)sender).Rows[e.RowIndex].Cells[0].Value = true;
            }
            else
            {
                int rowCount = ((DataGridView)sender).Rows.Count;
                CurrentSelection = new Dictionary<string, bool>();
                for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
                {

                    // Unticked cells convert to false, so every row gets a snapshot entry.
                    CurrentSelection.Add(Convert.ToString(((DataGridView)sender).Rows[rowIndex].Cells[1].Value), Convert.ToBoolean(((DataGridView)sender).Rows[rowIndex].Cells[0].Value));
                }
                return;
            }

        }


        /// <summary>
        /// components owns the binding source, so disposing the form disposes it too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid does not auto-generate columns and is read-only. PropMain, PropClean and
        /// PropCareTaker are hidden but are read by name on selection. The Search button is hidden
        /// and is set as the AcceptButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label propertyTypeLabel;
            System.Windows.Forms.Label priceBandLabel;
            System.Windows.Forms.Label heatingLabel;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSearchPropertyForEmail));
            this.dgvsearchpropertyforEmail = new System.Windows.Forms.DataGridView();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.RefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.propNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.localityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Postcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PropMain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PropClean = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PropCareTaker = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.searchPropertyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dBProc = new VELVATO.DBProc();
            this.lblSearchProperty = new System.Windows.Forms.Label();
            this.lblSearchOption = new System.Windows.Forms.Label();
            this.lblRefNo = new System.Windows.Forms.Label();
            this.txtRefNo = new System.Windows.Forms.TextBox();
            this.lblPropertyName = new System.Windows.Forms.Label();
            this.txtPropertyName = new System.Windows.Forms.TextBox();
            this.lblStreetName = new System.Windows.Forms.Label();
            this.txtStreetName = new System.Windows.Forms.TextBox();
            this.lblLocality = new System.Windows.Forms.Label();
            this.txtLocality = new System.Windows.Forms.TextBox();
            this.lblTown = new System.Windows.Forms.Label();
            this.txtTown = new System.Windows.Forms.TextBox();
            this.lblPostCode = new System.Windows.Forms.Label();
            this.txtPostCode = new System.Windows.Forms.TextBox();
            this.lblSleeps = new System.Windows.Forms.Label();
            this.lblBeds = new System.Windows.Forms.Label();
            this.btnSearch = new TECHBD.UI.Forms.ImageButton();
            this.lblPrompt = new System.Windows.Forms.Label();
            this.propertyTypeTextBox = new System.Windows.Forms.TextBox();
            this.priceBandTextBox = new System.Windows.Forms.TextBox();
            this.heatingTextBox = new System.Windows.Forms.TextBox();
            this.txtSleepsFrom = new System.Windows.Forms.TextBox();
            this.txtSleepsTo = new System.Windows.Forms.TextBox();
            this.txtBedsFrom = new System.Windows.Forms.TextBox();
            this.txtBedsTo = new System.Windows.Forms.TextBox();
            this.txtBrochureRef = new System.Windows.Forms.TextBox();
            this.searchPropertyTableAdapter = new VELVATO.DBProcTableAdapters.SearchPropertyTableAdapter();
            this.chkArchived = new System.Windows.Forms.CheckBox();
            this.btnSelectionDone = new TECHBD.UI.Forms.ImageButton();
            this.btnCansel = new TECHBD.UI.Forms.ImageButton();
            this.btnDeselectAll = new TECHBD.UI.Forms.ImageButton();
            this.btnSelectAll = new TECHBD.UI.Forms.ImageButton();
            propertyTypeLabel = new System.Windows.Forms.Label();
            priceBandLabel = new System.Windows.Forms.Label();
            heatingLabel = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsearchpropertyforEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchPropertyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).BeginInit();
            this.SuspendLayout();
            // 
            // propertyTypeLabel
            // 
            propertyTypeLabel.AutoSize = true;
            propertyTypeLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            propertyTypeLabel.Location = new System.Drawing.Point(67, 297);
            propertyTypeLabel.Name = "propertyTypeLabel";
            propertyTypeLabel.Size = new System.Drawing.Size(33, 14);
            propertyTypeLabel.TabIndex = 14;
            propertyTypeLabel.Text = "Type";
            // 
            // priceBandLabel
            // 
            priceBandLabel.AutoSize = true;
            priceBandLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            priceBandLabel.Location = new System.Drawing.Point(34, 372);
            priceBandLabel.Name = "priceBandLabel";
            priceBandLabel.Size = new System.Drawing.Size(68, 14);
            priceBandLabel.TabIndex = 24;
            priceBandLabel.Text = "Price Band ";
            // 
            // heatingLabel
            // 
            heatingLabel.AutoSize = true;
            heatingLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            heatingLabel.Location = new System.Drawing.Point(54, 397);
            heatingLabel.Name = "heatingLabel";
            heatingLabel.Size = new System.Drawing.Size(48, 14);
            heatingLabel.TabIndex = 26;
            heatingLabel.Text = "Heating";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            label2.Location = new System.Drawing.Point(149, 322);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(11, 14);
            label2.TabIndex = 18;
            label2.Text = "-";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            label4.Location = new System.Drawing.Point(149, 347);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(11, 14);
            label4.TabIndex = 22;
            label4.Text = "-";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            label1.Location = new System.Drawing.Point(19, 423);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(80, 14);
            label1.TabIndex = 28;
            label1.Text = "Brochure Ref ";
            // 
            // dgvsearchpropertyforEmail
            // 
            this.dgvsearchpropertyforEmail.AllowUserToAddRows = false;
            this.dgvsearchpropertyforEmail.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.dgvsearchpropertyforEmail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvsearchpropertyforEmail.AutoGenerateColumns = false;
            this.dgvsearchpropertyforEmail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvsearchpropertyforEmail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Select,
            this.RefNo,
            this.propNameDataGridViewTextBoxColumn,
            this.localityDataGridViewTextBoxColumn,
            this.Postcode,
            this.PropMain,
            this.PropClean,
            this.PropCareTaker});
            this.dgvsearchpropertyforEmail.DataSource = this.searchPropertyBindingSource;
            this.dgvsearchpropertyforEmail.Location = new System.Drawing.Point(265, 45);
            this.dgvsearchpropertyforEmail.Name = "dgvsearchpropertyforEmail";
            this.dgvsearchpropertyforEmail.ReadOnly = true;
            this.dgvsearchpropertyforEmail.RowHeadersVisible = false;
            this.dgvsearchpropertyforEmail.Size = new System.Drawing.Size(514, 432);
            this.dgvsearchpropertyforEmail.TabIndex = 32;
            this.dgvsearchpropertyforEmail.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvsearchpropertyforEmail_CellClick);
            this.dgvsearchpropertyforEmail.Sorted += new System.EventHandler(this.dgvsearchpropertyforEmail_Sorted);
            // 
            // Select
            // 
            this.Select.HeaderText = "Select";
            this.Select.Name = "Select";
            this.Select.ReadOnly = true;
            this.Select.Width = 45;
            // 
            // RefNo
            // 
            this.RefNo.DataPropertyName = "RefNo";
            this.RefNo.HeaderText = "RefNo";
            this.RefNo.Name = "RefNo";
            this.RefNo.ReadOnly = true;
            // 
            // propNameDataGridViewTextBoxColumn
            // 
            this.propNameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.propNameDataGridViewTextBoxColumn.DataPropertyName = "PropName";
            this.propNameDataGridViewTextBoxColumn.HeaderText = "Title";
            this.propNameDataGridViewTextBoxColumn.Name = "propNameDataGridViewTextBoxColumn";
            this.propNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // localityDataGridViewTextBoxColumn
            // 
            this.localityDataGridViewTextBoxColumn.DataPropertyName = "Locality";
            this.localityDataGridViewTextBoxColumn.HeaderText = "Locality";
            this.localityDataGridViewTextBoxColumn.Name = "localityDataGridViewTextBoxColumn";
            this.localityDataGridViewTextBoxColumn.ReadOnly = true;
            this.localityDataGridViewTextBoxColumn.Width = 150;
            // 
            // Postcode
            // 
            this.Postcode.DataPropertyName = "Postcode";
            this.Postcode.HeaderText = "Postcode";
            this.Postcode.Name = "Postcode";
            this.Postcode.ReadOnly = true;
            // 
            // PropMain
            // 
            this.PropMain.DataPropertyName = "PropMain";
            this.PropMain.HeaderText = "PropMain";
            this.PropMain.Name = "PropMain";
            this.PropMain.ReadOnly = true;
            this.PropMain.Visible = false;
            // 
            // PropClean
            // 
            this.PropClean.DataPropertyName = "PropClean";
            this.PropClean.HeaderText = "PropClean";
            this.PropClean.Name = "PropClean";
            this.PropClean.ReadOnly = true;
            this.PropClean.Visible = false;
            // 
            // PropCareTaker
            // 
            this.PropCareTaker.DataPropertyName = "PropCareTaker";
            this.PropCareTaker.HeaderText = "PropCareTaker";
            this.PropCareTaker.Name = "PropCareTaker";
            this.PropCareTaker.ReadOnly = true;
            this.PropCareTaker.Visible = false;
            // 
            // searchPropertyBindingSource
            // 
            this.searchPropertyBindingSource.AllowNew = false;
            this.searchPropertyBindingSource.DataMember = "SearchProperty";
            this.searchPropertyBindingSource.DataSource = this.dBProc;
            // 
            // dBProc
            // 
            this.dBProc.DataSetName = "DBProc";
            
            this.dBProc.Locale = new System.Globalization.CultureInfo("en-US");
            this.dBProc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblSearchProperty
            // 
            this.lblSearchProperty.AutoSize = true;
            this.lblSearchProperty.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblSearchProperty.Location = new System.Drawing.Point(262, 25);
            this.lblSearchProperty.Name = "lblSearchProperty";
            this.lblSearchProperty.Size = new System.Drawing.Size(79, 14);
            this.lblSearchProperty.TabIndex = 31;
            this.lblSearchProperty.Text = "Search Result";
            // 
            // lblSearchOption
            // 
            this.lblSearchOption.AutoSize = true;
            this.lblSearchOption.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblSearchOption.Location = new System.Drawing.Point(85, 102);
            this.lblSearchOption.Name = "lblSearchOption";
            this.lblSearchOption.Size = new System.Drawing.Size(84, 14);
            this.lblSearchOption.TabIndex = 1;
            this.lblSearchOption.Text = "Search Option";
            // 
            // lblRefNo
            // 
            this.lblRefNo.AutoSize = true;
            this.lblRefNo.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblRefNo.Location = new System.Drawing.Point(58, 147);
            this.lblRefNo.Name = "lblRefNo";
            this.lblRefNo.Size = new System.Drawing.Size(43, 14);
            this.lblRefNo.TabIndex = 2;
            this.lblRefNo.Text = "Ref No";
            // 
            // txtRefNo
            // 
            this.txtRefNo.Location = new System.Drawing.Point(105, 143);
            this.txtRefNo.MaxLength = 50;
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(100, 22);
            this.txtRefNo.TabIndex = 3;
            this.txtRefNo.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblPropertyName
            // 
            this.lblPropertyName.AutoSize = true;
            this.lblPropertyName.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblPropertyName.Location = new System.Drawing.Point(71, 172);
            this.lblPropertyName.Name = "lblPropertyName";
            this.lblPropertyName.Size = new System.Drawing.Size(30, 14);
            this.lblPropertyName.TabIndex = 4;
            this.lblPropertyName.Text = "Title";
            // 
            // txtPropertyName
            // 
            this.txtPropertyName.Location = new System.Drawing.Point(105, 168);
            this.txtPropertyName.MaxLength = 50;
            this.txtPropertyName.Name = "txtPropertyName";
            this.txtPropertyName.Size = new System.Drawing.Size(145, 22);
            this.txtPropertyName.TabIndex = 5;
            this.txtPropertyName.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblStreetName
            // 
            this.lblStreetName.AutoSize = true;
            this.lblStreetName.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblStreetName.Location = new System.Drawing.Point(22, 197);
            this.lblStreetName.Name = "lblStreetName";
            this.lblStreetName.Size = new System.Drawing.Size(84, 14);
            this.lblStreetName.TabIndex = 6;
            this.lblStreetName.Text = "Name/Number";
            // 
            // txtStreetName
            // 
            this.txtStreetName.Location = new System.Drawing.Point(105, 193);
            this.txtStreetName.MaxLength = 50;
            this.txtStreetName.Name = "txtStreetName";
            this.txtStreetName.Size = new System.Drawing.Size(145, 22);
            this.txtStreetName.TabIndex = 7;
            this.txtStreetName.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblLocality
            // 
            this.lblLocality.AutoSize = true;
            this.lblLocality.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblLocality.Location = new System.Drawing.Point(55, 221);
            this.lblLocality.Name = "lblLocality";
            this.lblLocality.Size = new System.Drawing.Size(48, 14);
            this.lblLocality.TabIndex = 8;
            this.lblLocality.Text = "Locality";
            // 
            // txtLocality
            // 
            this.txtLocality.Location = new System.Drawing.Point(105, 218);
            this.txtLocality.MaxLength = 50;
            this.txtLocality.Name = "txtLocality";
            this.txtLocality.Size = new System.Drawing.Size(100, 22);
            this.txtLocality.TabIndex = 9;
            this.txtLocality.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblTown
            // 
            this.lblTown.AutoSize = true;
            this.lblTown.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblTown.Location = new System.Drawing.Point(63, 247);
            this.lblTown.Name = "lblTown";
            this.lblTown.Size = new System.Drawing.Size(38, 14);
            this.lblTown.TabIndex = 10;
            this.lblTown.Text = "Town";
            // 
            // txtTown
            // 
            this.txtTown.Location = new System.Drawing.Point(105, 243);
            this.txtTown.MaxLength = 50;
            this.txtTown.Name = "txtTown";
            this.txtTown.Size = new System.Drawing.Size(100, 22);
            this.txtTown.TabIndex = 11;
            this.txtTown.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblPostCode
            // 
            this.lblPostCode.AutoSize = true;
            this.lblPostCode.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblPostCode.Location = new System.Drawing.Point(39, 272);
            this.lblPostCode.Name = "lblPostCode";
            this.lblPostCode.Size = new System.Drawing.Size(61, 14);
            this.lblPostCode.TabIndex = 12;
            this.lblPostCode.Text = "Post Code";
            // 
            // txtPostCode
            // 
            this.txtPostCode.Location = new System.Drawing.Point(105, 268);
            this.txtPostCode.MaxLength = 8;
            this.txtPostCode.Name = "txtPostCode";
            this.txtPostCode.Size = new System.Drawing.Size(100, 22);
            this.txtPostCode.TabIndex = 13;
            this.txtPostCode.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblSleeps
            // 
            this.lblSleeps.AutoSize = true;
            this.lblSleeps.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblSleeps.Location = new System.Drawing.Point(60, 322);
            this.lblSleeps.Name = "lblSleeps";
            this.lblSleeps.Size = new System.Drawing.Size(41, 14);
            this.lblSleeps.TabIndex = 16;
            this.lblSleeps.Text = "Sleeps";
            // 
            // lblBeds
            // 
            this.lblBeds.AutoSize = true;
            this.lblBeds.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblBeds.Location = new System.Drawing.Point(69, 347);
            this.lblBeds.Name = "lblBeds";
            this.lblBeds.Size = new System.Drawing.Size(32, 14);
            this.lblBeds.TabIndex = 20;
            this.lblBeds.Text = "Beds";
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSearch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.HotColor = System.Drawing.Color.Black;
            this.btnSearch.HotImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.HotImage")));
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Location = new System.Drawing.Point(85, 488);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(90, 27);
            this.btnSearch.TabIndex = 34;
            this.btnSearch.Text = "&Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Visible = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblPrompt
            // 
            this.lblPrompt.AutoSize = true;
            this.lblPrompt.BackColor = System.Drawing.Color.Transparent;
            this.lblPrompt.ForeColor = System.Drawing.Color.DarkRed;
            this.lblPrompt.Location = new System.Drawing.Point(13, 542);
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.Size = new System.Drawing.Size(0, 14);
            this.lblPrompt.TabIndex = 33;
            // 
            // propertyTypeTextBox
            // 
            this.propertyTypeTextBox.Location = new System.Drawing.Point(105, 293);
            this.propertyTypeTextBox.MaxLength = 50;
            this.propertyTypeTextBox.Name = "propertyTypeTextBox";
            this.propertyTypeTextBox.Size = new System.Drawing.Size(100, 22);
            this.propertyTypeTextBox.TabIndex = 15;
            this.propertyTypeTextBox.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // priceBandTextBox
            // 
            this.priceBandTextBox.Location = new System.Drawing.Point(105, 369);
            this.priceBandTextBox.MaxLength = 50;
            this.priceBandTextBox.Name = "priceBandTextBox";
            this.priceBandTextBox.Size = new System.Drawing.Size(100, 22);
            this.priceBandTextBox.TabIndex = 25;
            this.priceBandTextBox.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // heatingTextBox
            // 
            this.heatingTextBox.Location = new System.Drawing.Point(105, 394);
            this.heatingTextBox.MaxLength = 50;
            this.heatingTextBox.Name = "heatingTextBox";
            this.heatingTextBox.Size = new System.Drawing.Size(100, 22);
            this.heatingTextBox.TabIndex = 27;
            this.heatingTextBox.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtSleepsFrom
            // 
            this.txtSleepsFrom.Location = new System.Drawing.Point(105, 318);
            this.txtSleepsFrom.MaxLength = 100;
            this.txtSleepsFrom.Name = "txtSleepsFrom";
            this.txtSleepsFrom.Size = new System.Drawing.Size(42, 22);
            this.txtSleepsFrom.TabIndex = 17;
            this.txtSleepsFrom.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtSleepsTo
            // 
            this.txtSleepsTo.Location = new System.Drawing.Point(163, 318);
            this.txtSleepsTo.MaxLength = 100;
            this.txtSleepsTo.Name = "txtSleepsTo";
            this.txtSleepsTo.Size = new System.Drawing.Size(42, 22);
            this.txtSleepsTo.TabIndex = 19;
            this.txtSleepsTo.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtBedsFrom
            // 
            this.txtBedsFrom.Location = new System.Drawing.Point(105, 343);
            this.txtBedsFrom.MaxLength = 100;
            this.txtBedsFrom.Name = "txtBedsFrom";
            this.txtBedsFrom.Size = new System.Drawing.Size(42, 22);
            this.txtBedsFrom.TabIndex = 21;
            this.txtBedsFrom.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtBedsTo
            // 
            this.txtBedsTo.Location = new System.Drawing.Point(163, 343);
            this.txtBedsTo.MaxLength = 100;
            this.txtBedsTo.Name = "txtBedsTo";
            this.txtBedsTo.Size = new System.Drawing.Size(42, 22);
            this.txtBedsTo.TabIndex = 23;
            this.txtBedsTo.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtBrochureRef
            // 
            this.txtBrochureRef.Location = new System.Drawing.Point(105, 420);
            this.txtBrochureRef.MaxLength = 50;
            this.txtBrochureRef.Name = "txtBrochureRef";
            this.txtBrochureRef.Size = new System.Drawing.Size(100, 22);
            this.txtBrochureRef.TabIndex = 29;
            this.txtBrochureRef.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // searchPropertyTableAdapter
            // 
            this.searchPropertyTableAdapter.ClearBeforeFill = true;
            // 
            // chkArchived
            // 
            this.chkArchived.AutoSize = true;
            this.chkArchived.BackColor = System.Drawing.Color.Transparent;
            this.chkArchived.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkArchived.Location = new System.Drawing.Point(2, 448);
            this.chkArchived.Name = "chkArchived";
            this.chkArchived.Size = new System.Drawing.Size(117, 18);
            this.chkArchived.TabIndex = 30;
            this.chkArchived.Text = "Include Archived";
            this.chkArchived.UseVisualStyleBackColor = false;
            this.chkArchived.TextChanged += new System.EventHandler(this.btnSearch_Click);
            this.chkArchived.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSelectionDone
            // 
            this.btnSelectionDone.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectionDone.BackgroundImage = global::VELVATO.Properties.Resources.Standard_large_button;
            this.btnSelectionDone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSelectionDone.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectionDone.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSelectionDone.FlatAppearance.BorderSize = 0;
            this.btnSelectionDone.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectionDone.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectionDone.HotColor = System.Drawing.Color.Black;
            this.btnSelectionDone.HotImage = global::VELVATO.Properties.Resources.mouseover_large_button;
            this.btnSelectionDone.Image = global::VELVATO.Properties.Resources.Standard_large_button;
            this.btnSelectionDone.Location = new System.Drawing.Point(667, 522);
            this.btnSelectionDone.Name = "btnSelectionDone";
            this.btnSelectionDone.Size = new System.Drawing.Size(105, 27);
            this.btnSelectionDone.TabIndex = 35;
            this.btnSelectionDone.Text = "&Selection done";
            this.btnSelectionDone.UseVisualStyleBackColor = true;
            this.btnSelectionDone.Click += new System.EventHandler(this.btnSelectionDone_Click);
            // 
            // btnCansel
            // 
            this.btnCansel.BackColor = System.Drawing.Color.Transparent;
            this.btnCansel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCansel.BackgroundImage")));
            this.btnCansel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCansel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCansel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnCansel.FlatAppearance.BorderSize = 0;
            this.btnCansel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCansel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCansel.HotColor = System.Drawing.Color.Black;
            this.btnCansel.HotImage = ((System.Drawing.Image)(resources.GetObject("btnCansel.HotImage")));
            this.btnCansel.Image = ((System.Drawing.Image)(resources.GetObject("btnCansel.Image")));
            this.btnCansel.Location = new System.Drawing.Point(569, 522);
            this.btnCansel.Name = "btnCansel";
            this.btnCansel.Size = new System.Drawing.Size(90, 27);
            this.btnCansel.TabIndex = 36;
            this.btnCansel.Text = "&Cancel";
            this.btnCansel.UseVisualStyleBackColor = true;
            this.btnCansel.Click += new System.EventHandler(this.btnCansel_Click);
            // 
            // btnDeselectAll
            // 
            this.btnDeselectAll.BackColor = System.Drawing.Color.Transparent;
            this.btnDeselectAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDeselectAll.BackgroundImage")));
            this.btnDeselectAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDeselectAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeselectAll.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnDeselectAll.FlatAppearance.BorderSize = 0;
            this.btnDeselectAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDeselectAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeselectAll.HotColor = System.Drawing.Color.Black;
            this.btnDeselectAll.HotImage = ((System.Drawing.Image)(resources.GetObject("btnDeselectAll.HotImage")));
            this.btnDeselectAll.Image = ((System.Drawing.Image)(resources.GetObject("btnDeselectAll.Image")));
            this.btnDeselectAll.Location = new System.Drawing.Point(377, 522);
            this.btnDeselectAll.Name = "btnDeselectAll";
            this.btnDeselectAll.Size = new System.Drawing.Size(90, 27);
            this.btnDeselectAll.TabIndex = 37;
            this.btnDeselectAll.Text = "&Deselect All";
            this.btnDeselectAll.UseVisualStyleBackColor = true;
            this.btnDeselectAll.Click += new System.EventHandler(this.btnDeselectAll_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelectAll.BackgroundImage")));
            this.btnSelectAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSelectAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectAll.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSelectAll.FlatAppearance.BorderSize = 0;
            this.btnSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectAll.HotColor = System.Drawing.Color.Black;
            this.btnSelectAll.HotImage = ((System.Drawing.Image)(resources.GetObject("btnSelectAll.HotImage")));
            this.btnSelectAll.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectAll.Image")));
            this.btnSelectAll.Location = new System.Drawing.Point(279, 522);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(90, 27);
            this.btnSelectAll.TabIndex = 38;
            this.btnSelectAll.Text = "Select &all";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // FormSearchPropertyForEmail
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.btnDeselectAll);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.btnCansel);
            this.Controls.Add(this.btnSelectionDone);
            this.Controls.Add(this.chkArchived);
            this.Controls.Add(label1);
            this.Controls.Add(heatingLabel);
            this.Controls.Add(this.txtBedsTo);
            this.Controls.Add(this.txtBedsFrom);
            this.Controls.Add(this.txtSleepsTo);
            this.Controls.Add(this.txtSleepsFrom);
            this.Controls.Add(this.txtBrochureRef);
            this.Controls.Add(this.heatingTextBox);
            this.Controls.Add(priceBandLabel);
            this.Controls.Add(this.priceBandTextBox);
            this.Controls.Add(label4);
            this.Controls.Add(label2);
            this.Controls.Add(propertyTypeLabel);
            this.Controls.Add(this.propertyTypeTextBox);
            this.Controls.Add(this.lblPrompt);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.lblBeds);
            this.Controls.Add(this.lblSleeps);
            this.Controls.Add(this.txtPostCode);
            this.Controls.Add(this.txtTown);
            this.Controls.Add(this.lblPostCode);
            this.Controls.Add(this.txtLocality);
            this.Controls.Add(this.lblTown);
            this.Controls.Add(this.txtStreetName);
            this.Controls.Add(this.lblLocality);
            this.Controls.Add(this.txtPropertyName);
            this.Controls.Add(this.lblStreetName);
            this.Controls.Add(this.lblPropertyName);
            this.Controls.Add(this.txtRefNo);
            this.Controls.Add(this.lblRefNo);
            this.Controls.Add(this.lblSearchOption);
            this.Controls.Add(this.lblSearchProperty);
            this.Controls.Add(this.dgvsearchpropertyforEmail);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormSearchPropertyForEmail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager :  Search  Property ";
            this.Load += new System.EventHandler(this.FormSearchProperty_Load);
            this.TextChanged += new System.EventHandler(this.btnSearch_Click);
            ((System.ComponentModel.ISupportInitialize)(this.dgvsearchpropertyforEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchPropertyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// One static log4net logger named after this class, shared by every instance and handler.
        /// </summary>
        public static log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        #region UI elements

        private Label lblSearchOption;
        private Label lblRefNo;
        private TextBox txtRefNo;
        private Label lblPropertyName;
        private TextBox txtPropertyName;
        private Label lblStreetName;
        private TextBox txtStreetName;
        private Label lblLocality;
        private TextBox txtLocality;
        private Label lblTown;
        private TextBox txtTown;
        private Label lblPostCode;
        private TextBox txtPostCode;
        private Label lblSleeps;
        private Label lblBeds;
        private TECHBD.UI.Forms.ImageButton btnSearch;
        private Label lblPrompt;
        private TextBox propertyTypeTextBox;
        private TextBox priceBandTextBox;
        private TextBox heatingTextBox;
        private TextBox txtSleepsFrom;
        private TextBox txtSleepsTo;
        private TextBox txtBedsFrom;
        private TextBox txtBedsTo;
        private TextBox txtBrochureRef;
        private CheckBox chkArchived;
        private TECHBD.UI.Forms.ImageButton btnSelectionDone;
        private TECHBD.UI.Forms.ImageButton btnCansel;
        private TECHBD.UI.Forms.ImageButton btnDeselectAll;
        private TECHBD.UI.Forms.ImageButton btnSelectAll;
        private DataGridViewCheckBoxColumn Select;
        private DataGridViewTextBoxColumn RefNo;
        private DataGridViewTextBoxColumn propNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn localityDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn Postcode;
        /// <summary>
        /// The three hidden columns carry each property's contact values into
        /// btnSelectionDone_Click.
        /// </summary>
        private DataGridViewTextBoxColumn PropMain;
        private DataGridViewTextBoxColumn PropClean;
        private DataGridViewTextBoxColumn PropCareTaker;
        #endregion
    }
}

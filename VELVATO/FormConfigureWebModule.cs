/*
 * Edits the web connection settings kept in Program.SystemSetups (server, web database, login,
 * password and a save-to-web flag) and pushes local tables to the web. Load copies the setup rows
 * into the controls. Save copies them back and persists them through Program.SaveSystemSetups. The
 * synchronize link runs the Program.SaveToWeb_* calls in a fixed chain. A shared IsDirty flag is
 * set by change handlers and cleared by Load and by a successful Save; it blocks synchronization
 * and triggers a save prompt on close.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;

namespace VELVATO
{
    public class FormConfigureWebModule : Form
    {
        public static log4net.ILog Log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// True while the controls hold edits not yet persisted; synchronization will not run while
        /// it stays true.
        /// </summary>
        bool IsDirty;
        /// <summary>
        /// Shared by the server name, company database and checkbox handlers: while it is 0, the
        /// next change event from any of them is not counted as an edit, and after that it stays 1.
        /// </summary>
        int count;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtWebServerName;
        private System.Windows.Forms.TextBox txtWebCompanyDb;
        private System.Windows.Forms.TextBox txtWebLoginName;
        private System.Windows.Forms.TextBox txtWebPassword;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkSaveWeb;
        private System.Windows.Forms.LinkLabel lnkSynchronize;
        private TECHBD.UI.Forms.ImageButton btnClose;
        private TECHBD.UI.Forms.ImageButton btnSave;
        private DB dB;
        private System.Windows.Forms.BindingSource tblPriceBandsBindingSource;
        private VELVATO.DBTableAdapters.tblPriceBandsTableAdapter tblPriceBandsTableAdapter;
        private System.Windows.Forms.BindingSource tblBandPricesBindingSource;
        private VELVATO.DBTableAdapters.tblBandPricesTableAdapter tblBandPricesTableAdapter;
        private System.Windows.Forms.BindingSource tblSystemSetupsBindingSource;
        private VELVATO.DBTableAdapters.tblSystemSetupsTableAdapter tblSystemSetupsTableAdapter;
        private VELVATO.DBTableAdapters.tblImagesTableAdapter tblImagesTableAdapter;
        private System.Windows.Forms.BindingSource tblImagesBindingSource;
        private VELVATO.DBTableAdapters.tblPropertiesTableAdapter tblPropertiesTableAdapter;
        private System.Windows.Forms.BindingSource tblPropertiesBindingSource;
        private VELVATO.DBTableAdapters.tblBookingsTableAdapter tblBookingsTableAdapter;
        private System.Windows.Forms.BindingSource tblBookingsBindingSource;
        private VELVATO.DBTableAdapters.tblAvailabilitiesTableAdapter tblAvailabilitiesTableAdapter;
        private System.Windows.Forms.BindingSource tblAvailabilitiesBindingSource;
        private VELVATO.DBTableAdapters.tblEnumHeatingTypesTableAdapter tblEnumHeatingTypesTableAdapter;
        private System.Windows.Forms.BindingSource tblEnumHeatingTypesBindingSource;
        private VELVATO.DBTableAdapters.tblEnumPropertyTypesTableAdapter tblEnumPropertyTypesTableAdapter;
        private System.Windows.Forms.BindingSource tblEnumPropertyTypesBindingSource;
        private System.Windows.Forms.BindingSource tblUsersBindingSource;
        private VELVATO.DBTableAdapters.tblUsersTableAdapter tblUsersTableAdapter;
        private TECHBD.UI.Forms.ImageButton btnBrowse;

        public FormConfigureWebModule()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // An empty dictionary means no user was picked, and the fields are left as they are.
            // Otherwise the RefNo and Password entries fill the two read-only boxes, which can
            // change no other way.
            Dictionary<string, string> User = FormUsersList.SelectOne();
            if (User.Count > 0)
            {
                txtWebLoginName.Text = User["RefNo"];
                txtWebPassword.Text = User["Password"];
                IsDirty = true;
            }
        }

        private void lnkSynchronize_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Synchronization is refused unless the save-to-web box is ticked, whether or not that
            // tick has been saved yet.
            if (chkSaveWeb.Checked == false)
            {
                MessageBox.Show("Please check the save to web option", "Holiday Manager");
                return;
            }

            // The else pairs with the question, not with IsDirty: answering No leaves without
            // syncing, and answering Yes calls Save.
            if (IsDirty)
                if (MessageBox.Show("There are unsaved changes, you need to save before sync. Do you want to save?", "Holiday Manager", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    Save();
                else
                    return;

            // IsDirty is checked again because Save clears it only on success. If the save failed,
            // the final else reports failure. Each SaveToWeb step runs only when the previous one
            // returned 0 or more. The order is setups, the two enum tables, price bands,
            // properties, users, bookings, availability, then images. Only an image failure is
            // reported as partial success, since every earlier step has already succeeded by then.
            if (!IsDirty)
                if (Program.SaveToWeb_tblSystemSetups() >= 0)
                    if (Program.SaveToWeb_tblEnumHeatingTypes() >= 0)
                        if (Program.SaveToWeb_tblEnumPropertyTypes() >= 0)
                            if (Program.SaveToWeb_tblPriceBand() >= 0)
                                if (Program.SaveToWeb_tblProperty("") >= 0)
                                    if (Program.SaveToWeb_tblUsers(null) >= 0)
                                        if (Program.SaveToWeb_tblBookings(null) >= 0)
                                            if (Program.SaveToWeb_tblAvailability(null) >= 0)
                                                if (Program.SaveToWeb_tblImages(null) >= 0)
                                                    Program.MBox("Web updated successfully.");
                                                else
                                                    Program.MBox("Web updated successfully, but image sync failed.");
                                            else
                                                Program.MBox("Web update failed.");
                                        else
                                            Program.MBox("Web update failed.");
                                    else
                                        Program.MBox("Web update failed.");
                                else
                                    Program.MBox("Web update failed.");
                            else
                                Program.MBox("Web update failed.");
                        else
                            Program.MBox("Web update failed.");
                    else
                        Program.MBox("Web update failed.");
                else
                    Program.MBox("Web update failed.");
            else
                Program.MBox("Web update failed.");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Writes each control's value into the setup row found by its key name, then persists all
        /// setups in one call.
        /// </summary>
        private void Save()
        {
            Int32 Res;
            Program.ShowProgress("Saving system settings.");

            (Program.SystemSetups.FindBySystemKeyName("SERVER_NAME"))["SystemKeyValue"] = txtWebServerName.Text;
            (Program.SystemSetups.FindBySystemKeyName("COMPANY_DB"))["SystemKeyValue"] = txtWebCompanyDb.Text;
            (Program.SystemSetups.FindBySystemKeyName("LOGIN_NAME"))["SystemKeyValue"] = txtWebLoginName.Text;
            (Program.SystemSetups.FindBySystemKeyName("PASSWORD"))["SystemKeyValue"] = txtWebPassword.Text;
            (Program.SystemSetups.FindBySystemKeyName("IS_SAVE_WEB"))["SystemKeyValue"] = chkSaveWeb.Checked;
            
            // Only a positive result counts as success. On zero or less, the progress box closes
            // with no message and IsDirty stays true, so a later sync or close will prompt again.
            Res = Program.SaveSystemSetups();

            Program.HideProgress();

            if (Res > 0)
            {
                Program.MBox("Saved.");
                IsDirty = false;
            }
        }

        private void chkSaveWeb_CheckedChanged(object sender, EventArgs e)
        {
            // Example: a checkbox change at count 0 sets count to 1 and leaves IsDirty false; a
            // second change then sets IsDirty true.
            if(count>0)
                IsDirty =true;
            else
            {
                IsDirty=false;count=1;
            }
        }

        #region Other Controls Events

        /// <summary>
        /// If any lookup or conversion throws, the error is logged, a generic message is shown, and
        /// the remaining fields keep whatever they held.
        /// </summary>
        private void FormConfigureWebModule_Load(object sender, EventArgs e)
        {
            try
            {
                txtWebServerName.Text = (Program.SystemSetups.FindBySystemKeyName("SERVER_NAME"))["SystemKeyValue"].ToString();
                txtWebCompanyDb.Text = (Program.SystemSetups.FindBySystemKeyName("COMPANY_DB"))["SystemKeyValue"].ToString();
                txtWebLoginName.Text = (Program.SystemSetups.FindBySystemKeyName("LOGIN_NAME"))["SystemKeyValue"].ToString();
                txtWebPassword.Text = (Program.SystemSetups.FindBySystemKeyName("PASSWORD"))["SystemKeyValue"].ToString();
                // The flag is stored as a boolean by Save, so Convert.ToBoolean reads it back from
                // the object column.
                chkSaveWeb.Checked = Convert.ToBoolean((Program.SystemSetups.FindBySystemKeyName("IS_SAVE_WEB"))["SystemKeyValue"]);
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
            // Cleared after filling the controls, so changes raised while loading do not count as
            // edits even when count was already 1.
            IsDirty = false;
        }

        private void txtWebServerName_TextChanged(object sender, EventArgs e)
        {
            if (count > 0)
                IsDirty = true;
            else
            {
                IsDirty = false; count = 1;
            }
        }

        private void txtWebCompanyDb_TextChanged(object sender, EventArgs e)
        {
            if (count > 0)
                IsDirty = true;
            else
            {
                IsDirty = false; count = 1;
            }
        }

        /// <summary>
        /// Answering No, or a failed save, still lets the form close, because the event is never
        /// cancelled.
        /// </summary>
        private void FormConfigureWebModule_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsDirty)
            {
                if (MessageBox.Show("There are unsaved changes,do you want to save?", "Holiday Manager",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    Save();
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only the server name and company database boxes and the checkbox are wired to mark the
        /// form dirty. The login and password boxes are read-only and become dirty only through the
        /// browse button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConfigureWebModule));
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtWebServerName = new System.Windows.Forms.TextBox();
            this.txtWebCompanyDb = new System.Windows.Forms.TextBox();
            this.txtWebLoginName = new System.Windows.Forms.TextBox();
            this.txtWebPassword = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chkSaveWeb = new System.Windows.Forms.CheckBox();
            this.lnkSynchronize = new System.Windows.Forms.LinkLabel();
            this.btnSave = new TECHBD.UI.Forms.ImageButton();
            this.btnClose = new TECHBD.UI.Forms.ImageButton();
            this.dB = new VELVATO.DB();
            this.tblPriceBandsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblPriceBandsTableAdapter = new VELVATO.DBTableAdapters.tblPriceBandsTableAdapter();
            this.tblBandPricesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblBandPricesTableAdapter = new VELVATO.DBTableAdapters.tblBandPricesTableAdapter();
            this.tblSystemSetupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblSystemSetupsTableAdapter = new VELVATO.DBTableAdapters.tblSystemSetupsTableAdapter();
            this.tblAvailabilitiesTableAdapter = new VELVATO.DBTableAdapters.tblAvailabilitiesTableAdapter();
            this.tblBookingsTableAdapter = new VELVATO.DBTableAdapters.tblBookingsTableAdapter();
            this.tblEnumHeatingTypesTableAdapter = new VELVATO.DBTableAdapters.tblEnumHeatingTypesTableAdapter();
            this.tblEnumPropertyTypesTableAdapter = new VELVATO.DBTableAdapters.tblEnumPropertyTypesTableAdapter();
            this.tblImagesTableAdapter = new VELVATO.DBTableAdapters.tblImagesTableAdapter();
            this.tblPropertiesTableAdapter = new VELVATO.DBTableAdapters.tblPropertiesTableAdapter();
            this.tblImagesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblPropertiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblBookingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblAvailabilitiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblEnumHeatingTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblEnumPropertyTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblUsersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblUsersTableAdapter = new VELVATO.DBTableAdapters.tblUsersTableAdapter();
            this.btnBrowse = new TECHBD.UI.Forms.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPriceBandsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBandPricesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblSystemSetupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblImagesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPropertiesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblAvailabilitiesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumHeatingTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumPropertyTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblUsersBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label1.Location = new System.Drawing.Point(148, 107);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Server Name";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label3.Location = new System.Drawing.Point(103, 131);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(118, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "Web Database Name";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label4.Location = new System.Drawing.Point(154, 156);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 14);
            this.label4.TabIndex = 5;
            this.label4.Text = "Login Name";
            // 
            // txtWebServerName
            // 
            this.txtWebServerName.Location = new System.Drawing.Point(231, 104);
            this.txtWebServerName.Name = "txtWebServerName";
            this.txtWebServerName.Size = new System.Drawing.Size(209, 22);
            this.txtWebServerName.TabIndex = 2;
            this.txtWebServerName.TextChanged += new System.EventHandler(this.txtWebServerName_TextChanged);
            // 
            // txtWebCompanyDb
            // 
            this.txtWebCompanyDb.Location = new System.Drawing.Point(231, 128);
            this.txtWebCompanyDb.MaxLength = 50;
            this.txtWebCompanyDb.Name = "txtWebCompanyDb";
            this.txtWebCompanyDb.Size = new System.Drawing.Size(209, 22);
            this.txtWebCompanyDb.TabIndex = 4;
            this.txtWebCompanyDb.TextChanged += new System.EventHandler(this.txtWebCompanyDb_TextChanged);
            // 
            // txtWebLoginName
            // 
            this.txtWebLoginName.Location = new System.Drawing.Point(231, 152);
            this.txtWebLoginName.MaxLength = 50;
            this.txtWebLoginName.Name = "txtWebLoginName";
            this.txtWebLoginName.ReadOnly = true;
            this.txtWebLoginName.Size = new System.Drawing.Size(209, 22);
            this.txtWebLoginName.TabIndex = 6;
            // 
            // txtWebPassword
            // 
            this.txtWebPassword.Location = new System.Drawing.Point(231, 176);
            this.txtWebPassword.Name = "txtWebPassword";
            this.txtWebPassword.PasswordChar = '*';
            this.txtWebPassword.ReadOnly = true;
            this.txtWebPassword.Size = new System.Drawing.Size(209, 22);
            this.txtWebPassword.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label5.Location = new System.Drawing.Point(167, 180);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 14);
            this.label5.TabIndex = 8;
            this.label5.Text = "Password";
            // 
            // chkSaveWeb
            // 
            this.chkSaveWeb.AutoSize = true;
            this.chkSaveWeb.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.chkSaveWeb.Location = new System.Drawing.Point(149, 204);
            this.chkSaveWeb.Name = "chkSaveWeb";
            this.chkSaveWeb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSaveWeb.Size = new System.Drawing.Size(93, 18);
            this.chkSaveWeb.TabIndex = 10;
            this.chkSaveWeb.Text = "Save to web";
            this.chkSaveWeb.UseVisualStyleBackColor = false;
            this.chkSaveWeb.CheckedChanged += new System.EventHandler(this.chkSaveWeb_CheckedChanged);
            // 
            // lnkSynchronize
            // 
            this.lnkSynchronize.AutoSize = true;
            this.lnkSynchronize.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lnkSynchronize.Location = new System.Drawing.Point(249, 233);
            this.lnkSynchronize.Name = "lnkSynchronize";
            this.lnkSynchronize.Size = new System.Drawing.Size(90, 14);
            this.lnkSynchronize.TabIndex = 11;
            this.lnkSynchronize.TabStop = true;
            this.lnkSynchronize.Text = "Synchronize All";
            this.lnkSynchronize.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSynchronize_LinkClicked);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.HotColor = System.Drawing.Color.Black;
            this.btnSave.HotImage = ((System.Drawing.Image)(resources.GetObject("btnSave.HotImage")));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(472, 370);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 27);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.HotColor = System.Drawing.Color.Black;
            this.btnClose.HotImage = ((System.Drawing.Image)(resources.GetObject("btnClose.HotImage")));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(373, 370);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 27);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dB
            // 
            this.dB.DataSetName = "DB";
            this.dB.Locale = new System.Globalization.CultureInfo("en-GB");
            this.dB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tblPriceBandsBindingSource
            // 
            this.tblPriceBandsBindingSource.DataMember = "tblPriceBands";
            this.tblPriceBandsBindingSource.DataSource = this.dB;
            // 
            // tblPriceBandsTableAdapter
            // 
            this.tblPriceBandsTableAdapter.ClearBeforeFill = true;
            // 
            // tblBandPricesBindingSource
            // 
            this.tblBandPricesBindingSource.DataMember = "tblBandPrices";
            this.tblBandPricesBindingSource.DataSource = this.dB;
            // 
            // tblBandPricesTableAdapter
            // 
            this.tblBandPricesTableAdapter.ClearBeforeFill = true;
            // 
            // tblSystemSetupsBindingSource
            // 
            this.tblSystemSetupsBindingSource.DataMember = "tblSystemSetups";
            this.tblSystemSetupsBindingSource.DataSource = this.dB;
            // 
            // tblSystemSetupsTableAdapter
            // 
            this.tblSystemSetupsTableAdapter.ClearBeforeFill = true;
            // 
            // tblAvailabilitiesTableAdapter
            // 
            this.tblAvailabilitiesTableAdapter.ClearBeforeFill = true;
            // 
            // tblBookingsTableAdapter
            // 
            this.tblBookingsTableAdapter.ClearBeforeFill = true;
            // 
            // tblEnumHeatingTypesTableAdapter
            // 
            this.tblEnumHeatingTypesTableAdapter.ClearBeforeFill = true;
            // 
            // tblEnumPropertyTypesTableAdapter
            // 
            this.tblEnumPropertyTypesTableAdapter.ClearBeforeFill = true;
            // 
            // tblImagesTableAdapter
            // 
            this.tblImagesTableAdapter.ClearBeforeFill = true;
            // 
            // tblPropertiesTableAdapter
            // 
            this.tblPropertiesTableAdapter.ClearBeforeFill = true;
            // 
            // tblImagesBindingSource
            // 
            this.tblImagesBindingSource.DataMember = "tblImages";
            this.tblImagesBindingSource.DataSource = this.dB;
            // 
            // tblPropertiesBindingSource
            // 
            this.tblPropertiesBindingSource.DataMember = "tblProperties";
            this.tblPropertiesBindingSource.DataSource = this.dB;
            // 
            // tblBookingsBindingSource
            // 
            this.tblBookingsBindingSource.DataMember = "tblBookings";
            this.tblBookingsBindingSource.DataSource = this.dB;
            // 
            // tblAvailabilitiesBindingSource
            // 
            this.tblAvailabilitiesBindingSource.DataMember = "tblAvailabilities";
            this.tblAvailabilitiesBindingSource.DataSource = this.dB;
            // 
            // tblEnumHeatingTypesBindingSource
            // 
            this.tblEnumHeatingTypesBindingSource.DataMember = "tblEnumHeatingTypes";
            this.tblEnumHeatingTypesBindingSource.DataSource = this.dB;
            // 
            // tblEnumPropertyTypesBindingSource
            // 
            this.tblEnumPropertyTypesBindingSource.DataMember = "tblEnumPropertyTypes";
            this.tblEnumPropertyTypesBindingSource.DataSource = this.dB;
            // 
            // tblUsersBindingSource
            // 
            this.tblUsersBindingSource.DataMember = "tblUsers";
            this.tblUsersBindingSource.DataSource = this.dB;
            // 
            // tblUsersTableAdapter
            // 
            this.tblUsersTableAdapter.ClearBeforeFill = true;
            // 
            // btnBrowse
            // 
            this.btnBrowse.BackColor = System.Drawing.Color.Transparent;
            this.btnBrowse.BackgroundImage = global::VELVATO.Properties.Resources.Standard_button;
            this.btnBrowse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBrowse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBrowse.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnBrowse.FlatAppearance.BorderSize = 0;
            this.btnBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBrowse.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowse.HotColor = System.Drawing.Color.Black;
            this.btnBrowse.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnBrowse.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnBrowse.Location = new System.Drawing.Point(456, 154);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(26, 20);
            this.btnBrowse.TabIndex = 7;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // FormConfigureWebModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(243, 249, 251);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(584, 421);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lnkSynchronize);
            this.Controls.Add(this.chkSaveWeb);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtWebPassword);
            this.Controls.Add(this.txtWebLoginName);
            this.Controls.Add(this.txtWebCompanyDb);
            this.Controls.Add(this.txtWebServerName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormConfigureWebModule";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager : Marketing & Website";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormConfigureWebModule_FormClosing);
            this.Load += new System.EventHandler(this.FormConfigureWebModule_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPriceBandsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBandPricesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblSystemSetupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblImagesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPropertiesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblAvailabilitiesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumHeatingTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumPropertyTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblUsersBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

namespace VELVATO
{
    partial class FormUnavailabilityNew
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label descriptionLabel1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUnavailabilityNew));
            this.propertyRefNoTextBox = new System.Windows.Forms.TextBox();
            this.tblAvailabilitiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dB = new VELVATO.DB();
            this.unavailabilityStatusTextBox = new System.Windows.Forms.TextBox();
            this.availabilityRefNoTextBox = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtRefNo = new System.Windows.Forms.TextBox();
            this.cmbUnavailableFor = new System.Windows.Forms.ComboBox();
            this.unAvailableToDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.unAvailableFromDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.descriptionTextBox1 = new System.Windows.Forms.TextBox();
            this.btnUnavailable = new TECHBD.UI.Forms.ImageButton();
            this.btnClose = new TECHBD.UI.Forms.ImageButton();
            this.tblAvailabilitiesTableAdapter = new VELVATO.DBTableAdapters.tblAvailabilitiesTableAdapter();
            this.dBProc = new VELVATO.DBProc();
            this.getAvailabilityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.getAvailabilityTableAdapter = new VELVATO.DBProcTableAdapters.GetAvailabilityTableAdapter();
            this.getOwnerPropertyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.getOwnerPropertyTableAdapter = new VELVATO.DBProcTableAdapters.GetOwnerPropertyTableAdapter();
            this.cmbOwners = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNights = new System.Windows.Forms.TextBox();
            descriptionLabel1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label unAvailableToLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblName = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblRefNo = new System.Windows.Forms.Label();
            System.Windows.Forms.Label unAvailableFromLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label unavailabilityStatusLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label refNoLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label propertyRefNoLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label maintenRefNoLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tblAvailabilitiesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getAvailabilityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getOwnerPropertyBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // descriptionLabel1
            // 
            resources.ApplyResources(descriptionLabel1, "descriptionLabel1");
            descriptionLabel1.BackColor = System.Drawing.Color.Transparent;
            descriptionLabel1.Name = "descriptionLabel1";
            // 
            // unAvailableToLabel
            // 
            resources.ApplyResources(unAvailableToLabel, "unAvailableToLabel");
            unAvailableToLabel.BackColor = System.Drawing.Color.Transparent;
            unAvailableToLabel.Name = "unAvailableToLabel";
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Name = "label4";
            // 
            // lblName
            // 
            resources.ApplyResources(lblName, "lblName");
            lblName.BackColor = System.Drawing.Color.Transparent;
            lblName.Name = "lblName";
            // 
            // lblRefNo
            // 
            resources.ApplyResources(lblRefNo, "lblRefNo");
            lblRefNo.BackColor = System.Drawing.Color.Transparent;
            lblRefNo.Name = "lblRefNo";
            // 
            // unAvailableFromLabel
            // 
            resources.ApplyResources(unAvailableFromLabel, "unAvailableFromLabel");
            unAvailableFromLabel.BackColor = System.Drawing.Color.Transparent;
            unAvailableFromLabel.Name = "unAvailableFromLabel";
            // 
            // unavailabilityStatusLabel
            // 
            resources.ApplyResources(unavailabilityStatusLabel, "unavailabilityStatusLabel");
            unavailabilityStatusLabel.Name = "unavailabilityStatusLabel";
            // 
            // refNoLabel
            // 
            resources.ApplyResources(refNoLabel, "refNoLabel");
            refNoLabel.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            refNoLabel.Name = "refNoLabel";
            // 
            // propertyRefNoLabel
            // 
            resources.ApplyResources(propertyRefNoLabel, "propertyRefNoLabel");
            propertyRefNoLabel.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            propertyRefNoLabel.ForeColor = System.Drawing.Color.Black;
            propertyRefNoLabel.Name = "propertyRefNoLabel";
            // 
            // maintenRefNoLabel
            // 
            resources.ApplyResources(maintenRefNoLabel, "maintenRefNoLabel");
            maintenRefNoLabel.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            maintenRefNoLabel.Name = "maintenRefNoLabel";
            // 
            // propertyRefNoTextBox
            // 
            this.propertyRefNoTextBox.BackColor = System.Drawing.Color.White;
            this.propertyRefNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblAvailabilitiesBindingSource, "PropertyRefNo", true));
            this.propertyRefNoTextBox.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.propertyRefNoTextBox, "propertyRefNoTextBox");
            this.propertyRefNoTextBox.Name = "propertyRefNoTextBox";
            this.propertyRefNoTextBox.ReadOnly = true;
            this.propertyRefNoTextBox.TabStop = false;
            // 
            // tblAvailabilitiesBindingSource
            // 
            this.tblAvailabilitiesBindingSource.DataMember = "tblAvailabilities";
            this.tblAvailabilitiesBindingSource.DataSource = this.dB;
            // 
            // dB
            // 
            this.dB.DataSetName = "DB";
            this.dB.Locale = new System.Globalization.CultureInfo("en-GB");
            this.dB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // unavailabilityStatusTextBox
            // 
            this.unavailabilityStatusTextBox.BackColor = System.Drawing.Color.Cyan;
            this.unavailabilityStatusTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblAvailabilitiesBindingSource, "UnavailabilityStatus", true));
            resources.ApplyResources(this.unavailabilityStatusTextBox, "unavailabilityStatusTextBox");
            this.unavailabilityStatusTextBox.Name = "unavailabilityStatusTextBox";
            this.unavailabilityStatusTextBox.ReadOnly = true;
            this.unavailabilityStatusTextBox.TabStop = false;
            // 
            // availabilityRefNoTextBox
            // 
            this.availabilityRefNoTextBox.BackColor = System.Drawing.Color.Cyan;
            this.availabilityRefNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblAvailabilitiesBindingSource, "RefNo", true));
            resources.ApplyResources(this.availabilityRefNoTextBox, "availabilityRefNoTextBox");
            this.availabilityRefNoTextBox.Name = "availabilityRefNoTextBox";
            this.availabilityRefNoTextBox.ReadOnly = true;
            this.availabilityRefNoTextBox.TabStop = false;
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            // 
            // txtRefNo
            // 
            resources.ApplyResources(this.txtRefNo, "txtRefNo");
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.ReadOnly = true;
            // 
            // cmbUnavailableFor
            // 
            this.cmbUnavailableFor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnavailableFor.FormattingEnabled = true;
            this.cmbUnavailableFor.Items.AddRange(new object[] {
            resources.GetString("cmbUnavailableFor.Items"),
            resources.GetString("cmbUnavailableFor.Items1"),
            resources.GetString("cmbUnavailableFor.Items2")});
            resources.ApplyResources(this.cmbUnavailableFor, "cmbUnavailableFor");
            this.cmbUnavailableFor.Name = "cmbUnavailableFor";
            // 
            // unAvailableToDateTimePicker
            // 
            resources.ApplyResources(this.unAvailableToDateTimePicker, "unAvailableToDateTimePicker");
            this.unAvailableToDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblAvailabilitiesBindingSource, "UnAvailableTo", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.unAvailableToDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.unAvailableToDateTimePicker.Name = "unAvailableToDateTimePicker";
            this.unAvailableToDateTimePicker.ValueChanged += new System.EventHandler(this.unAvailableFromDateTimePicker_ValueChanged);
            // 
            // unAvailableFromDateTimePicker
            // 
            resources.ApplyResources(this.unAvailableFromDateTimePicker, "unAvailableFromDateTimePicker");
            this.unAvailableFromDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblAvailabilitiesBindingSource, "UnAvailableFrom", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.unAvailableFromDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.unAvailableFromDateTimePicker.Name = "unAvailableFromDateTimePicker";
            this.unAvailableFromDateTimePicker.ValueChanged += new System.EventHandler(this.unAvailableFromDateTimePicker_ValueChanged);
            // 
            // descriptionTextBox1
            // 
            this.descriptionTextBox1.AcceptsReturn = true;
            this.descriptionTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblAvailabilitiesBindingSource, "Description", true));
            resources.ApplyResources(this.descriptionTextBox1, "descriptionTextBox1");
            this.descriptionTextBox1.Name = "descriptionTextBox1";
            // 
            // btnUnavailable
            // 
            this.btnUnavailable.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnUnavailable, "btnUnavailable");
            this.btnUnavailable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUnavailable.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnUnavailable.FlatAppearance.BorderSize = 0;
            this.btnUnavailable.HotColor = System.Drawing.Color.Black;
            this.btnUnavailable.HotImage = ((System.Drawing.Image)(resources.GetObject("btnUnavailable.HotImage")));
            this.btnUnavailable.Name = "btnUnavailable";
            this.btnUnavailable.UseVisualStyleBackColor = true;
            this.btnUnavailable.Click += new System.EventHandler(this.btnUnavailable_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.HotColor = System.Drawing.Color.Black;
            this.btnClose.HotImage = ((System.Drawing.Image)(resources.GetObject("btnClose.HotImage")));
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tblAvailabilitiesTableAdapter
            // 
            this.tblAvailabilitiesTableAdapter.ClearBeforeFill = true;
            // 
            // dBProc
            // 
            this.dBProc.DataSetName = "DBProc";
            this.dBProc.Locale = new System.Globalization.CultureInfo("en-US");
            this.dBProc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // getAvailabilityBindingSource
            // 
            this.getAvailabilityBindingSource.DataMember = "GetAvailability";
            this.getAvailabilityBindingSource.DataSource = this.dBProc;
            // 
            // getAvailabilityTableAdapter
            // 
            this.getAvailabilityTableAdapter.ClearBeforeFill = true;
            // 
            // getOwnerPropertyBindingSource
            // 
            this.getOwnerPropertyBindingSource.DataMember = "GetOwnerProperty";
            this.getOwnerPropertyBindingSource.DataSource = this.dBProc;
            // 
            // getOwnerPropertyTableAdapter
            // 
            this.getOwnerPropertyTableAdapter.ClearBeforeFill = true;
            // 
            // cmbOwners
            // 
            this.cmbOwners.DataSource = this.getOwnerPropertyBindingSource;
            this.cmbOwners.DisplayMember = "OwnerName";
            this.cmbOwners.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOwners.FormattingEnabled = true;
            resources.ApplyResources(this.cmbOwners, "cmbOwners");
            this.cmbOwners.Name = "cmbOwners";
            this.cmbOwners.ValueMember = "OwnerRefNo";
            this.cmbOwners.SelectedIndexChanged += new System.EventHandler(this.cmbOwners_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // txtNights
            // 
            this.txtNights.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblAvailabilitiesBindingSource, "TotalNights", true));
            resources.ApplyResources(this.txtNights, "txtNights");
            this.txtNights.Name = "txtNights";
            this.txtNights.ReadOnly = true;
            // 
            // FormUnavailabilityNew
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(243, 249, 251);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.unavailabilityStatusTextBox);
            this.Controls.Add(this.propertyRefNoTextBox);
            this.Controls.Add(this.availabilityRefNoTextBox);
            this.Controls.Add(this.txtNights);
            this.Controls.Add(unavailabilityStatusLabel);
            this.Controls.Add(refNoLabel);
            this.Controls.Add(propertyRefNoLabel);
            this.Controls.Add(maintenRefNoLabel);
            this.Controls.Add(this.btnUnavailable);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtRefNo);
            this.Controls.Add(this.cmbOwners);
            this.Controls.Add(this.cmbUnavailableFor);
            this.Controls.Add(this.unAvailableToDateTimePicker);
            this.Controls.Add(this.unAvailableFromDateTimePicker);
            this.Controls.Add(this.descriptionTextBox1);
            this.Controls.Add(descriptionLabel1);
            this.Controls.Add(unAvailableToLabel);
            this.Controls.Add(label4);
            this.Controls.Add(lblName);
            this.Controls.Add(lblRefNo);
            this.Controls.Add(unAvailableFromLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormUnavailabilityNew";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormUnavailabilityNew_FormClosing);
            this.Load += new System.EventHandler(this.FormUnavailabilityNew_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tblAvailabilitiesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getAvailabilityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getOwnerPropertyBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox propertyRefNoTextBox;
        private System.Windows.Forms.TextBox unavailabilityStatusTextBox;
        private System.Windows.Forms.TextBox availabilityRefNoTextBox;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtRefNo;
        private System.Windows.Forms.ComboBox cmbUnavailableFor;
        private System.Windows.Forms.DateTimePicker unAvailableToDateTimePicker;
        private System.Windows.Forms.DateTimePicker unAvailableFromDateTimePicker;
        private System.Windows.Forms.TextBox descriptionTextBox1;
        private TECHBD.UI.Forms.ImageButton btnUnavailable;
        private TECHBD.UI.Forms.ImageButton btnClose;
        private DB dB;
        private System.Windows.Forms.BindingSource tblAvailabilitiesBindingSource;
        private VELVATO.DBTableAdapters.tblAvailabilitiesTableAdapter tblAvailabilitiesTableAdapter;
        private DBProc dBProc;
        private System.Windows.Forms.BindingSource getAvailabilityBindingSource;
        private VELVATO.DBProcTableAdapters.GetAvailabilityTableAdapter getAvailabilityTableAdapter;
        private System.Windows.Forms.BindingSource getOwnerPropertyBindingSource;
        private VELVATO.DBProcTableAdapters.GetOwnerPropertyTableAdapter getOwnerPropertyTableAdapter;
        private System.Windows.Forms.ComboBox cmbOwners;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNights;
    }
}

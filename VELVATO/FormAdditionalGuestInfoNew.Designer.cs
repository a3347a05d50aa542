namespace VELVATO
{
    partial class FormAdditionalGuestInfoNew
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
            System.Windows.Forms.Label carRegLabel1;
            System.Windows.Forms.Label mobTelLabel1;
            System.Windows.Forms.Label refNoLabel1;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label emailLabel1;
            System.Windows.Forms.Label townLabel1;
            System.Windows.Forms.Label addressL2Label;
            System.Windows.Forms.Label nameLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAdditionalGuestInfoNew));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbAdditionalPartyMember = new System.Windows.Forms.GroupBox();
            this.txtCarReg = new System.Windows.Forms.TextBox();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.dtpDOB = new System.Windows.Forms.DateTimePicker();
            this.txtHolidayMakerRefNo = new System.Windows.Forms.TextBox();
            this.btnAdd = new TECHBD.UI.Forms.BulletButton();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.txtAge = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.dB = new VELVATO.DB();
            this.tblAdditionalPartyMemberBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblAdditionalPartyMemberTableAdapter = new VELVATO.DBTableAdapters.tblAdditionalPartyMemberTableAdapter();
            this.tblAdditionalPartyMemberDataGridView = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Include = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DOB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AgeTextBox = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MobTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CarReg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Delete = new System.Windows.Forms.DataGridViewLinkColumn();
            this.tblBookingGuestInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblBookingGuestInfoTableAdapter = new VELVATO.DBTableAdapters.tblBookingGuestInfoTableAdapter();
            this.btnClose = new TECHBD.UI.Forms.ImageButton();
            carRegLabel1 = new System.Windows.Forms.Label();
            mobTelLabel1 = new System.Windows.Forms.Label();
            refNoLabel1 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            emailLabel1 = new System.Windows.Forms.Label();
            townLabel1 = new System.Windows.Forms.Label();
            addressL2Label = new System.Windows.Forms.Label();
            nameLabel = new System.Windows.Forms.Label();
            this.gbAdditionalPartyMember.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblAdditionalPartyMemberBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblAdditionalPartyMemberDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingGuestInfoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // carRegLabel1
            // 
            carRegLabel1.AutoSize = true;
            carRegLabel1.Location = new System.Drawing.Point(400, 79);
            carRegLabel1.Name = "carRegLabel1";
            carRegLabel1.Size = new System.Drawing.Size(48, 14);
            carRegLabel1.TabIndex = 13;
            carRegLabel1.Text = "Car Reg";
            // 
            // mobTelLabel1
            // 
            mobTelLabel1.AutoSize = true;
            mobTelLabel1.Location = new System.Drawing.Point(361, 53);
            mobTelLabel1.Name = "mobTelLabel1";
            mobTelLabel1.Size = new System.Drawing.Size(88, 14);
            mobTelLabel1.TabIndex = 11;
            mobTelLabel1.Text = "Mobile Number";
            // 
            // refNoLabel1
            // 
            refNoLabel1.AutoSize = true;
            refNoLabel1.Location = new System.Drawing.Point(38, 28);
            refNoLabel1.Name = "refNoLabel1";
            refNoLabel1.Size = new System.Drawing.Size(59, 14);
            refNoLabel1.TabIndex = 0;
            refNoLabel1.Text = "Reference";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(24, 78);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(75, 14);
            label1.TabIndex = 4;
            label1.Text = "Date of Birth";
            // 
            // emailLabel1
            // 
            emailLabel1.AutoSize = true;
            emailLabel1.Location = new System.Drawing.Point(415, 30);
            emailLabel1.Name = "emailLabel1";
            emailLabel1.Size = new System.Drawing.Size(36, 14);
            emailLabel1.TabIndex = 9;
            emailLabel1.Text = "Email";
            // 
            // townLabel1
            // 
            townLabel1.AutoSize = true;
            townLabel1.Location = new System.Drawing.Point(72, 103);
            townLabel1.Name = "townLabel1";
            townLabel1.Size = new System.Drawing.Size(28, 14);
            townLabel1.TabIndex = 7;
            townLabel1.Text = "Age";
            // 
            // addressL2Label
            // 
            addressL2Label.AutoSize = true;
            addressL2Label.Location = new System.Drawing.Point(8, 105);
            addressL2Label.Name = "addressL2Label";
            addressL2Label.Size = new System.Drawing.Size(0, 14);
            addressL2Label.TabIndex = 6;
            // 
            // nameLabel
            // 
            nameLabel.AutoSize = true;
            nameLabel.Location = new System.Drawing.Point(63, 53);
            nameLabel.Name = "nameLabel";
            nameLabel.Size = new System.Drawing.Size(37, 14);
            nameLabel.TabIndex = 2;
            nameLabel.Text = "Name";
            // 
            // gbAdditionalPartyMember
            // 
            this.gbAdditionalPartyMember.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.gbAdditionalPartyMember.Controls.Add(carRegLabel1);
            this.gbAdditionalPartyMember.Controls.Add(this.txtCarReg);
            this.gbAdditionalPartyMember.Controls.Add(mobTelLabel1);
            this.gbAdditionalPartyMember.Controls.Add(this.txtMobile);
            this.gbAdditionalPartyMember.Controls.Add(this.dtpDOB);
            this.gbAdditionalPartyMember.Controls.Add(refNoLabel1);
            this.gbAdditionalPartyMember.Controls.Add(this.txtHolidayMakerRefNo);
            this.gbAdditionalPartyMember.Controls.Add(this.btnAdd);
            this.gbAdditionalPartyMember.Controls.Add(label1);
            this.gbAdditionalPartyMember.Controls.Add(emailLabel1);
            this.gbAdditionalPartyMember.Controls.Add(this.txtEmail);
            this.gbAdditionalPartyMember.Controls.Add(townLabel1);
            this.gbAdditionalPartyMember.Controls.Add(this.txtAge);
            this.gbAdditionalPartyMember.Controls.Add(addressL2Label);
            this.gbAdditionalPartyMember.Controls.Add(nameLabel);
            this.gbAdditionalPartyMember.Controls.Add(this.txtName);
            this.gbAdditionalPartyMember.Location = new System.Drawing.Point(64, 32);
            this.gbAdditionalPartyMember.Name = "gbAdditionalPartyMember";
            this.gbAdditionalPartyMember.Size = new System.Drawing.Size(676, 139);
            this.gbAdditionalPartyMember.TabIndex = 0;
            this.gbAdditionalPartyMember.TabStop = false;
            this.gbAdditionalPartyMember.Text = "Additional Guest";
            // 
            // txtCarReg
            // 
            this.txtCarReg.Location = new System.Drawing.Point(455, 75);
            this.txtCarReg.MaxLength = 50;
            this.txtCarReg.Name = "txtCarReg";
            this.txtCarReg.Size = new System.Drawing.Size(182, 22);
            this.txtCarReg.TabIndex = 14;
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(455, 50);
            this.txtMobile.MaxLength = 50;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(182, 22);
            this.txtMobile.TabIndex = 12;
            // 
            // dtpDOB
            // 
            this.dtpDOB.Checked = false;
            this.dtpDOB.CustomFormat = "dd/MM/yyyy";
            this.dtpDOB.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDOB.Location = new System.Drawing.Point(105, 74);
            this.dtpDOB.Name = "dtpDOB";
            this.dtpDOB.ShowCheckBox = true;
            this.dtpDOB.Size = new System.Drawing.Size(122, 22);
            this.dtpDOB.TabIndex = 5;
            this.dtpDOB.ValueChanged += new System.EventHandler(this.dtpDOB_ValueChanged);
            // 
            // txtHolidayMakerRefNo
            // 
            this.txtHolidayMakerRefNo.Location = new System.Drawing.Point(105, 25);
            this.txtHolidayMakerRefNo.Name = "txtHolidayMakerRefNo";
            this.txtHolidayMakerRefNo.ReadOnly = true;
            this.txtHolidayMakerRefNo.Size = new System.Drawing.Size(122, 22);
            this.txtHolidayMakerRefNo.TabIndex = 1;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.ForeColor = System.Drawing.Color.FromArgb(113, 146, 240);
            this.btnAdd.HotColor = System.Drawing.Color.FromArgb(255, 78, 85);
            this.btnAdd.HotImage = ((System.Drawing.Image)(resources.GetObject("btnAdd.HotImage")));
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(567, 108);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(70, 23);
            this.btnAdd.TabIndex = 15;
            this.btnAdd.Text = "Add";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(455, 26);
            this.txtEmail.MaxLength = 50;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(181, 22);
            this.txtEmail.TabIndex = 10;
            // 
            // txtAge
            // 
            this.txtAge.Location = new System.Drawing.Point(105, 99);
            this.txtAge.MaxLength = 50;
            this.txtAge.Name = "txtAge";
            this.txtAge.Size = new System.Drawing.Size(173, 22);
            this.txtAge.TabIndex = 8;
            this.txtAge.TextChanged += new System.EventHandler(this.txtAge_TextChanged);
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(105, 49);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(171, 22);
            this.txtName.TabIndex = 3;
            // 
            // dB
            // 
            this.dB.DataSetName = "DB";
            this.dB.Locale = new System.Globalization.CultureInfo("en-GB");
            this.dB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tblAdditionalPartyMemberBindingSource
            // 
            this.tblAdditionalPartyMemberBindingSource.DataMember = "tblAdditionalPartyMember";
            this.tblAdditionalPartyMemberBindingSource.DataSource = this.dB;
            // 
            // tblAdditionalPartyMemberTableAdapter
            // 
            this.tblAdditionalPartyMemberTableAdapter.ClearBeforeFill = true;
            // 
            // tblAdditionalPartyMemberDataGridView
            // 
            this.tblAdditionalPartyMemberDataGridView.AllowUserToAddRows = false;
            this.tblAdditionalPartyMemberDataGridView.AllowUserToDeleteRows = false;
            this.tblAdditionalPartyMemberDataGridView.AutoGenerateColumns = false;
            this.tblAdditionalPartyMemberDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tblAdditionalPartyMemberDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblAdditionalPartyMemberDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.RefNo,
            this.Include,
            this.Name,
            this.DOB,
            this.AgeTextBox,
            this.Email,
            this.MobTel,
            this.CarReg,
            this.Delete});
            this.tblAdditionalPartyMemberDataGridView.DataSource = this.tblAdditionalPartyMemberBindingSource;
            this.tblAdditionalPartyMemberDataGridView.Location = new System.Drawing.Point(37, 186);
            this.tblAdditionalPartyMemberDataGridView.Name = "tblAdditionalPartyMemberDataGridView";
            this.tblAdditionalPartyMemberDataGridView.RowHeadersVisible = false;
            this.tblAdditionalPartyMemberDataGridView.Size = new System.Drawing.Size(721, 269);
            this.tblAdditionalPartyMemberDataGridView.TabIndex = 1;
            this.tblAdditionalPartyMemberDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblAdditionalPartyMemberDataGridView_CellContentClick);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // RefNo
            // 
            this.RefNo.DataPropertyName = "RefNo";
            this.RefNo.HeaderText = "RefNo";
            this.RefNo.Name = "RefNo";
            this.RefNo.ReadOnly = true;
            this.RefNo.Visible = false;
            // 
            // Include
            // 
            this.Include.HeaderText = "Include";
            this.Include.Name = "Include";
            this.Include.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Include.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Name
            // 
            this.Name.DataPropertyName = "Name";
            this.Name.HeaderText = "Name";
            this.Name.Name = "Name";
            this.Name.ReadOnly = true;
            // 
            // DOB
            // 
            this.DOB.DataPropertyName = "DOB";
            dataGridViewCellStyle1.Format = "dd/MM/yyyy";
            dataGridViewCellStyle1.NullValue = null;
            this.DOB.DefaultCellStyle = dataGridViewCellStyle1;
            this.DOB.HeaderText = "DOB";
            this.DOB.Name = "DOB";
            this.DOB.ReadOnly = true;
            // 
            // AgeTextBox
            // 
            this.AgeTextBox.HeaderText = "Age";
            this.AgeTextBox.Name = "AgeTextBox";
            this.AgeTextBox.ReadOnly = true;
            // 
            // Email
            // 
            this.Email.DataPropertyName = "Email";
            this.Email.HeaderText = "Email";
            this.Email.Name = "Email";
            this.Email.ReadOnly = true;
            // 
            // MobTel
            // 
            this.MobTel.DataPropertyName = "MobTel";
            this.MobTel.HeaderText = "Mobile Number";
            this.MobTel.Name = "MobTel";
            this.MobTel.ReadOnly = true;
            // 
            // CarReg
            // 
            this.CarReg.DataPropertyName = "CarReg";
            this.CarReg.HeaderText = "CarReg";
            this.CarReg.Name = "CarReg";
            this.CarReg.ReadOnly = true;
            // 
            // Delete
            // 
            this.Delete.HeaderText = "Delete";
            this.Delete.Name = "Delete";
            this.Delete.Text = "Delete";
            this.Delete.UseColumnTextForLinkValue = true;
            // 
            // tblBookingGuestInfoBindingSource
            // 
            this.tblBookingGuestInfoBindingSource.DataMember = "tblBookingGuestInfo";
            this.tblBookingGuestInfoBindingSource.DataSource = this.dB;
            // 
            // tblBookingGuestInfoTableAdapter
            // 
            this.tblBookingGuestInfoTableAdapter.ClearBeforeFill = true;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImage = global::VELVATO.Properties.Resources.Standard_button;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.HotColor = System.Drawing.Color.Black;
            this.btnClose.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnClose.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnClose.Location = new System.Drawing.Point(668, 513);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 27);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormAdditionalGuestInfoNew
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(243, 249, 251);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.tblAdditionalPartyMemberDataGridView);
            this.Controls.Add(this.gbAdditionalPartyMember);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager : Additional Guest Information New";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAdditionalGuestInfoNew_FormClosing);
            this.Load += new System.EventHandler(this.FormAdditionalGuestInfo_Load);
            this.gbAdditionalPartyMember.ResumeLayout(false);
            this.gbAdditionalPartyMember.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblAdditionalPartyMemberBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblAdditionalPartyMemberDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingGuestInfoBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gbAdditionalPartyMember;
        private System.Windows.Forms.TextBox txtCarReg;
        private System.Windows.Forms.TextBox txtMobile;
        private System.Windows.Forms.DateTimePicker dtpDOB;
        private System.Windows.Forms.TextBox txtHolidayMakerRefNo;
        private TECHBD.UI.Forms.BulletButton btnAdd;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.TextBox txtAge;
        private System.Windows.Forms.TextBox txtName;
        private VELVATO.DB dB;
        private System.Windows.Forms.BindingSource tblAdditionalPartyMemberBindingSource;
        private VELVATO.DBTableAdapters.tblAdditionalPartyMemberTableAdapter tblAdditionalPartyMemberTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn Age;
        private System.Windows.Forms.DataGridView tblAdditionalPartyMemberDataGridView;
        private System.Windows.Forms.BindingSource tblBookingGuestInfoBindingSource;
        private VELVATO.DBTableAdapters.tblBookingGuestInfoTableAdapter tblBookingGuestInfoTableAdapter;
        private TECHBD.UI.Forms.ImageButton btnClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RefNo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Include;
        private new System.Windows.Forms.DataGridViewTextBoxColumn Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn DOB;
        private System.Windows.Forms.DataGridViewTextBoxColumn AgeTextBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn Email;
        private System.Windows.Forms.DataGridViewTextBoxColumn MobTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn CarReg;
        private System.Windows.Forms.DataGridViewLinkColumn Delete;
    }
}

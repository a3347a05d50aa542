namespace VELVATO
{
  partial class FormEmailHistory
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
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEmailHistory));
      this.tblHistoriesDataGridView = new System.Windows.Forms.DataGridView();
      this.RelatedRefNo1 = new System.Windows.Forms.DataGridViewLinkColumn();
      this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.EventType = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.EventLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.tblHistoriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.dB = new VELVATO.DB();
      this.label1 = new System.Windows.Forms.Label();
      this.tblPendingLettersDataGridView = new System.Windows.Forms.DataGridView();
      this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.SelectLetter = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.PendingLetterID = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Subject = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.OwnerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.PropertyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.HolidayMakerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.MaintenanceProviderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.MainCleanerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.CareTakerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.OtherID = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.DateAdd = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.To = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.LetterSub = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Salutation = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.LetterBody = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Complements = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Closing = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.SpecialNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.HeaderImageLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.FooterImageLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Remove = new System.Windows.Forms.DataGridViewLinkColumn();
      this.RecipientAdd = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.AgentAdd = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.BodyImageLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Pages = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.CreateLetterID = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.LetterFileLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.tblPendingLettersBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.tabControl1 = new TECHBD.UI.Forms.FlatTab();
      this.tabPagePending = new System.Windows.Forms.TabPage();
      this.checkGroup = new System.Windows.Forms.CheckBox();
      this.label2 = new System.Windows.Forms.Label();
      this.btnDeselectAll = new TECHBD.UI.Forms.ImageButton();
      this.btnSelectAll = new TECHBD.UI.Forms.ImageButton();
      this.btnClose = new TECHBD.UI.Forms.ImageButton();
      this.btnPrint = new TECHBD.UI.Forms.ImageButton();
      this.btnPreview = new TECHBD.UI.Forms.ImageButton();
      this.btnSend = new TECHBD.UI.Forms.ImageButton();
      this.tabPageHistory = new System.Windows.Forms.TabPage();
      this.tblHistoriesTableAdapter = new VELVATO.DBTableAdapters.tblHistoriesTableAdapter();
      this.tblPendingLettersTableAdapter = new VELVATO.DBTableAdapters.tblPendingLettersTableAdapter();
      this.dBProc = new VELVATO.DBProc();
      this.getNameNEmailBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.getNameNEmailTableAdapter = new VELVATO.DBProcTableAdapters.GetNameNEmailTableAdapter();
      ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesDataGridView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tblPendingLettersDataGridView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tblPendingLettersBindingSource)).BeginInit();
      this.tabControl1.SuspendLayout();
      this.tabPagePending.SuspendLayout();
      this.tabPageHistory.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dBProc)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.getNameNEmailBindingSource)).BeginInit();
      this.SuspendLayout();
      // 
      // tblHistoriesDataGridView
      // 
      this.tblHistoriesDataGridView.AllowUserToAddRows = false;
      this.tblHistoriesDataGridView.AllowUserToDeleteRows = false;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
      this.tblHistoriesDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
      this.tblHistoriesDataGridView.AutoGenerateColumns = false;
      this.tblHistoriesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.tblHistoriesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RelatedRefNo1,
            this.dataGridViewTextBoxColumn11,
            this.EventType,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.EventLink});
      this.tblHistoriesDataGridView.DataSource = this.tblHistoriesBindingSource;
      this.tblHistoriesDataGridView.Location = new System.Drawing.Point(14, 74);
      this.tblHistoriesDataGridView.Name = "tblHistoriesDataGridView";
      this.tblHistoriesDataGridView.ReadOnly = true;
      this.tblHistoriesDataGridView.RowHeadersVisible = false;
      this.tblHistoriesDataGridView.Size = new System.Drawing.Size(956, 357);
      this.tblHistoriesDataGridView.TabIndex = 2;
      this.tblHistoriesDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblHistoriesDataGridView_CellContentClick);
      // 
      // RelatedRefNo1
      // 
      this.RelatedRefNo1.DataPropertyName = "RelatedRefNo1";
      this.RelatedRefNo1.HeaderText = "Letter ID";
      this.RelatedRefNo1.Name = "RelatedRefNo1";
      this.RelatedRefNo1.ReadOnly = true;
      // 
      // dataGridViewTextBoxColumn11
      // 
      this.dataGridViewTextBoxColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.dataGridViewTextBoxColumn11.DataPropertyName = "EventType";
      this.dataGridViewTextBoxColumn11.HeaderText = "Description";
      this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
      this.dataGridViewTextBoxColumn11.ReadOnly = true;
      // 
      // EventType
      // 
      this.EventType.DataPropertyName = "Description";
      this.EventType.HeaderText = "Sent to";
      this.EventType.Name = "EventType";
      this.EventType.ReadOnly = true;
      this.EventType.Width = 200;
      // 
      // dataGridViewTextBoxColumn9
      // 
      this.dataGridViewTextBoxColumn9.DataPropertyName = "EventBy";
      this.dataGridViewTextBoxColumn9.HeaderText = "Sent By";
      this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
      this.dataGridViewTextBoxColumn9.ReadOnly = true;
      this.dataGridViewTextBoxColumn9.Width = 135;
      // 
      // dataGridViewTextBoxColumn10
      // 
      this.dataGridViewTextBoxColumn10.DataPropertyName = "EventTime";
      dataGridViewCellStyle2.Format = "dd/MM/yyyy hh:mm tt";
      dataGridViewCellStyle2.NullValue = null;
      this.dataGridViewTextBoxColumn10.DefaultCellStyle = dataGridViewCellStyle2;
      this.dataGridViewTextBoxColumn10.HeaderText = "Sent Date";
      this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
      this.dataGridViewTextBoxColumn10.ReadOnly = true;
      this.dataGridViewTextBoxColumn10.Width = 135;
      // 
      // EventLink
      // 
      this.EventLink.DataPropertyName = "EventLink";
      this.EventLink.HeaderText = "EventLink";
      this.EventLink.Name = "EventLink";
      this.EventLink.ReadOnly = true;
      this.EventLink.Visible = false;
      // 
      // tblHistoriesBindingSource
      // 
      this.tblHistoriesBindingSource.DataMember = "tblHistories";
      this.tblHistoriesBindingSource.DataSource = this.dB;
      // 
      // dB
      // 
      this.dB.DataSetName = "DB";
      this.dB.Locale = new System.Globalization.CultureInfo("en-GB");
      this.dB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
      this.label1.Location = new System.Drawing.Point(21, 100);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(103, 14);
      this.label1.TabIndex = 1;
      this.label1.Text = "Sent email history";
      // 
      // tblPendingLettersDataGridView
      // 
      this.tblPendingLettersDataGridView.AllowUserToAddRows = false;
      this.tblPendingLettersDataGridView.AllowUserToDeleteRows = false;
      dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
      this.tblPendingLettersDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
      this.tblPendingLettersDataGridView.AutoGenerateColumns = false;
      this.tblPendingLettersDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.tblPendingLettersDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Select,
            this.SelectLetter,
            this.PendingLetterID,
            this.Subject,
            this.OwnerID,
            this.PropertyID,
            this.HolidayMakerID,
            this.MaintenanceProviderID,
            this.MainCleanerID,
            this.CareTakerID,
            this.OtherID,
            this.DateAdd,
            this.To,
            this.LetterSub,
            this.Salutation,
            this.LetterBody,
            this.Complements,
            this.Closing,
            this.SpecialNotes,
            this.HeaderImageLink,
            this.FooterImageLink,
            this.Remove,
            this.RecipientAdd,
            this.AgentAdd,
            this.BodyImageLink,
            this.Pages,
            this.CreateLetterID,
            this.LetterFileLink});
      this.tblPendingLettersDataGridView.DataSource = this.tblPendingLettersBindingSource;
      this.tblPendingLettersDataGridView.Location = new System.Drawing.Point(17, 6);
      this.tblPendingLettersDataGridView.Name = "tblPendingLettersDataGridView";
      this.tblPendingLettersDataGridView.RowHeadersVisible = false;
      this.tblPendingLettersDataGridView.Size = new System.Drawing.Size(956, 443);
      this.tblPendingLettersDataGridView.TabIndex = 0;
      this.tblPendingLettersDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblPendingLettersDataGridView_CellClick);
      this.tblPendingLettersDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblPendingLettersDataGridView_CellContentClick);
      this.tblPendingLettersDataGridView.Sorted += new System.EventHandler(this.tblPendingLettersDataGridView_Sorted);
      // 
      // Select
      // 
      this.Select.HeaderText = "Select";
      this.Select.Name = "Select";
      this.Select.Width = 50;
      // 
      // SelectLetter
      // 
      this.SelectLetter.HeaderText = "";
      this.SelectLetter.Name = "SelectLetter";
      this.SelectLetter.Width = 50;
      // 
      // PendingLetterID
      // 
      this.PendingLetterID.DataPropertyName = "PendingLetterID";
      this.PendingLetterID.HeaderText = "Letter ID";
      this.PendingLetterID.Name = "PendingLetterID";
      // 
      // Subject
      // 
      this.Subject.DataPropertyName = "LetterName";
      this.Subject.HeaderText = "Name";
      this.Subject.Name = "Subject";
      this.Subject.Width = 140;
      // 
      // OwnerID
      // 
      this.OwnerID.DataPropertyName = "OwnerID";
      this.OwnerID.HeaderText = "Owner ID";
      this.OwnerID.Name = "OwnerID";
      this.OwnerID.Width = 90;
      // 
      // PropertyID
      // 
      this.PropertyID.DataPropertyName = "PropertyID";
      this.PropertyID.HeaderText = "Property ID";
      this.PropertyID.Name = "PropertyID";
      this.PropertyID.Width = 90;
      // 
      // HolidayMakerID
      // 
      this.HolidayMakerID.DataPropertyName = "HolidayMakerID";
      this.HolidayMakerID.HeaderText = "Holiday Maker ID";
      this.HolidayMakerID.Name = "HolidayMakerID";
      this.HolidayMakerID.Width = 90;
      // 
      // MaintenanceProviderID
      // 
      this.MaintenanceProviderID.DataPropertyName = "MaintenanceProviderID";
      this.MaintenanceProviderID.HeaderText = "Provider ID";
      this.MaintenanceProviderID.Name = "MaintenanceProviderID";
      this.MaintenanceProviderID.Width = 90;
      // 
      // MainCleanerID
      // 
      this.MainCleanerID.DataPropertyName = "MainCleanerID";
      this.MainCleanerID.HeaderText = "Cleaner ID";
      this.MainCleanerID.Name = "MainCleanerID";
      this.MainCleanerID.Width = 90;
      // 
      // CareTakerID
      // 
      this.CareTakerID.DataPropertyName = "CareTakerID";
      this.CareTakerID.HeaderText = "Caretaker ID";
      this.CareTakerID.Name = "CareTakerID";
      this.CareTakerID.Width = 90;
      // 
      // OtherID
      // 
      this.OtherID.DataPropertyName = "OtherID";
      this.OtherID.HeaderText = "Booking ID";
      this.OtherID.Name = "OtherID";
      this.OtherID.Width = 90;
      // 
      // DateAdd
      // 
      this.DateAdd.DataPropertyName = "DateAdd";
      dataGridViewCellStyle4.Format = "dd/MM/yyyy";
      dataGridViewCellStyle4.NullValue = null;
      this.DateAdd.DefaultCellStyle = dataGridViewCellStyle4;
      this.DateAdd.HeaderText = "Add Date";
      this.DateAdd.Name = "DateAdd";
      this.DateAdd.Width = 90;
      // 
      // To
      // 
      this.To.DataPropertyName = "To";
      this.To.HeaderText = "To";
      this.To.Name = "To";
      this.To.Visible = false;
      // 
      // LetterSub
      // 
      this.LetterSub.DataPropertyName = "LetterName";
      this.LetterSub.HeaderText = "Subject";
      this.LetterSub.Name = "LetterSub";
      this.LetterSub.Visible = false;
      // 
      // Salutation
      // 
      this.Salutation.DataPropertyName = "Salutation";
      this.Salutation.HeaderText = "Salutation";
      this.Salutation.Name = "Salutation";
      this.Salutation.Visible = false;
      // 
      // LetterBody
      // 
      this.LetterBody.DataPropertyName = "LetterBody";
      this.LetterBody.HeaderText = "LetterBody";
      this.LetterBody.Name = "LetterBody";
      this.LetterBody.Visible = false;
      // 
      // Complements
      // 
      this.Complements.DataPropertyName = "Complements";
      this.Complements.HeaderText = "Complements";
      this.Complements.Name = "Complements";
      this.Complements.Visible = false;
      // 
      // Closing
      // 
      this.Closing.DataPropertyName = "Closing";
      this.Closing.HeaderText = "Closing";
      this.Closing.Name = "Closing";
      this.Closing.Visible = false;
      // 
      // SpecialNotes
      // 
      this.SpecialNotes.DataPropertyName = "SpecialNotes";
      this.SpecialNotes.HeaderText = "SpecialNotes";
      this.SpecialNotes.Name = "SpecialNotes";
      this.SpecialNotes.Visible = false;
      // 
      // HeaderImageLink
      // 
      this.HeaderImageLink.DataPropertyName = "HeaderImageLink";
      this.HeaderImageLink.HeaderText = "HeaderImageLink";
      this.HeaderImageLink.Name = "HeaderImageLink";
      this.HeaderImageLink.Visible = false;
      // 
      // FooterImageLink
      // 
      this.FooterImageLink.DataPropertyName = "FooterImageLink";
      this.FooterImageLink.HeaderText = "FooterImageLink";
      this.FooterImageLink.Name = "FooterImageLink";
      this.FooterImageLink.Visible = false;
      // 
      // Remove
      // 
      this.Remove.HeaderText = "Delete";
      this.Remove.Name = "Remove";
      this.Remove.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.Remove.Text = "Remove";
      this.Remove.UseColumnTextForLinkValue = true;
      this.Remove.Width = 80;
      // 
      // RecipientAdd
      // 
      this.RecipientAdd.DataPropertyName = "RecipientAdd";
      this.RecipientAdd.HeaderText = "RecipientAdd";
      this.RecipientAdd.Name = "RecipientAdd";
      this.RecipientAdd.Visible = false;
      // 
      // AgentAdd
      // 
      this.AgentAdd.DataPropertyName = "AgentAdd";
      this.AgentAdd.HeaderText = "AgentAdd";
      this.AgentAdd.Name = "AgentAdd";
      this.AgentAdd.Visible = false;
      // 
      // BodyImageLink
      // 
      this.BodyImageLink.DataPropertyName = "BodyImageLink";
      this.BodyImageLink.HeaderText = "BodyImageLink";
      this.BodyImageLink.Name = "BodyImageLink";
      this.BodyImageLink.Visible = false;
      // 
      // Pages
      // 
      this.Pages.DataPropertyName = "Pages";
      this.Pages.HeaderText = "Pages";
      this.Pages.Name = "Pages";
      this.Pages.Visible = false;
      // 
      // CreateLetterID
      // 
      this.CreateLetterID.DataPropertyName = "LetterID";
      this.CreateLetterID.HeaderText = "LetterID";
      this.CreateLetterID.Name = "CreateLetterID";
      this.CreateLetterID.Visible = false;
      // 
      // LetterFileLink
      // 
      this.LetterFileLink.DataPropertyName = "LetterFileLink";
      this.LetterFileLink.HeaderText = "LetterFileLink";
      this.LetterFileLink.Name = "LetterFileLink";
      this.LetterFileLink.Visible = false;
      // 
      // tblPendingLettersBindingSource
      // 
      this.tblPendingLettersBindingSource.DataMember = "tblPendingLetters";
      this.tblPendingLettersBindingSource.DataSource = this.dB;
      // 
      // tabControl1
      // 
      this.tabControl1.Controls.Add(this.tabPagePending);
      this.tabControl1.Controls.Add(this.tabPageHistory);
      this.tabControl1.FormBackColor = System.Drawing.Color.FromArgb(243, 249, 251);
      this.tabControl1.Location = new System.Drawing.Point(0, 36);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new System.Drawing.Size(983, 671);
      this.tabControl1.TabIndex = 1;
      this.tabControl1.Click += new System.EventHandler(this.tabControl1_Click);
      // 
      // tabPagePending
      // 
      this.tabPagePending.BackColor = System.Drawing.Color.FromArgb(243, 249, 251);
      this.tabPagePending.Controls.Add(this.checkGroup);
      this.tabPagePending.Controls.Add(this.label2);
      this.tabPagePending.Controls.Add(this.btnDeselectAll);
      this.tabPagePending.Controls.Add(this.btnSelectAll);
      this.tabPagePending.Controls.Add(this.tblPendingLettersDataGridView);
      this.tabPagePending.Controls.Add(this.btnClose);
      this.tabPagePending.Controls.Add(this.btnPrint);
      this.tabPagePending.Controls.Add(this.btnPreview);
      this.tabPagePending.Controls.Add(this.btnSend);
      this.tabPagePending.Location = new System.Drawing.Point(4, 25);
      this.tabPagePending.Name = "tabPagePending";
      this.tabPagePending.Padding = new System.Windows.Forms.Padding(3);
      this.tabPagePending.Size = new System.Drawing.Size(975, 642);
      this.tabPagePending.TabIndex = 0;
      this.tabPagePending.Text = "Pending Documents";
      // 
      // checkGroup
      // 
      this.checkGroup.AutoSize = true;
      this.checkGroup.BackColor = System.Drawing.Color.Transparent;
      this.checkGroup.Location = new System.Drawing.Point(17, 466);
      this.checkGroup.Name = "checkGroup";
      this.checkGroup.Size = new System.Drawing.Size(126, 18);
      this.checkGroup.TabIndex = 1;
      this.checkGroup.Text = "Group by recipient";
      this.checkGroup.UseVisualStyleBackColor = false;
      this.checkGroup.CheckedChanged += new System.EventHandler(this.checkGroup_CheckedChanged);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label2.Location = new System.Drawing.Point(888, 517);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(76, 14);
      this.label2.TabIndex = 8;
      this.label2.Text = "* Recipient";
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
      this.btnDeselectAll.Location = new System.Drawing.Point(107, 606);
      this.btnDeselectAll.Name = "btnDeselectAll";
      this.btnDeselectAll.Size = new System.Drawing.Size(90, 27);
      this.btnDeselectAll.TabIndex = 3;
      this.btnDeselectAll.Text = "&Deselect all";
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
      this.btnSelectAll.Location = new System.Drawing.Point(10, 606);
      this.btnSelectAll.Name = "btnSelectAll";
      this.btnSelectAll.Size = new System.Drawing.Size(90, 27);
      this.btnSelectAll.TabIndex = 2;
      this.btnSelectAll.Text = "&Select all";
      this.btnSelectAll.UseVisualStyleBackColor = true;
      this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
      // 
      // btnClose
      // 
      this.btnClose.BackColor = System.Drawing.Color.Transparent;
      this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
      this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.btnClose.FlatAppearance.BorderSize = 0;
      this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.btnClose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnClose.HotColor = System.Drawing.Color.Black;
      this.btnClose.HotImage = ((System.Drawing.Image)(resources.GetObject("btnClose.HotImage")));
      this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
      this.btnClose.Location = new System.Drawing.Point(880, 605);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(90, 27);
      this.btnClose.TabIndex = 7;
      this.btnClose.Text = "&Close";
      this.btnClose.UseVisualStyleBackColor = true;
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      // 
      // btnPrint
      // 
      this.btnPrint.BackColor = System.Drawing.Color.Transparent;
      this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
      this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.btnPrint.FlatAppearance.BorderSize = 0;
      this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.btnPrint.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnPrint.HotColor = System.Drawing.Color.Black;
      this.btnPrint.HotImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.HotImage")));
      this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
      this.btnPrint.Location = new System.Drawing.Point(684, 605);
      this.btnPrint.Name = "btnPrint";
      this.btnPrint.Size = new System.Drawing.Size(90, 27);
      this.btnPrint.TabIndex = 5;
      this.btnPrint.Text = "&Print";
      this.btnPrint.UseVisualStyleBackColor = true;
      this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
      // 
      // btnPreview
      // 
      this.btnPreview.BackColor = System.Drawing.Color.Transparent;
      this.btnPreview.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPreview.BackgroundImage")));
      this.btnPreview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.btnPreview.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnPreview.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.btnPreview.FlatAppearance.BorderSize = 0;
      this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.btnPreview.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnPreview.HotColor = System.Drawing.Color.Black;
      this.btnPreview.HotImage = ((System.Drawing.Image)(resources.GetObject("btnPreview.HotImage")));
      this.btnPreview.Image = ((System.Drawing.Image)(resources.GetObject("btnPreview.Image")));
      this.btnPreview.Location = new System.Drawing.Point(586, 605);
      this.btnPreview.Name = "btnPreview";
      this.btnPreview.Size = new System.Drawing.Size(90, 27);
      this.btnPreview.TabIndex = 4;
      this.btnPreview.Text = "&Preview";
      this.btnPreview.UseVisualStyleBackColor = true;
      this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
      // 
      // btnSend
      // 
      this.btnSend.BackColor = System.Drawing.Color.Transparent;
      this.btnSend.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSend.BackgroundImage")));
      this.btnSend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.btnSend.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnSend.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.btnSend.FlatAppearance.BorderSize = 0;
      this.btnSend.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.btnSend.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnSend.HotColor = System.Drawing.Color.Black;
      this.btnSend.HotImage = ((System.Drawing.Image)(resources.GetObject("btnSend.HotImage")));
      this.btnSend.Image = ((System.Drawing.Image)(resources.GetObject("btnSend.Image")));
      this.btnSend.Location = new System.Drawing.Point(782, 605);
      this.btnSend.Name = "btnSend";
      this.btnSend.Size = new System.Drawing.Size(90, 27);
      this.btnSend.TabIndex = 6;
      this.btnSend.Text = "&Send";
      this.btnSend.UseVisualStyleBackColor = true;
      this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
      // 
      // tabPageHistory
      // 
      this.tabPageHistory.BackColor = System.Drawing.Color.FromArgb(243, 249, 251);
      this.tabPageHistory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.tabPageHistory.Controls.Add(this.tblHistoriesDataGridView);
      this.tabPageHistory.Location = new System.Drawing.Point(4, 25);
      this.tabPageHistory.Name = "tabPageHistory";
      this.tabPageHistory.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageHistory.Size = new System.Drawing.Size(984, 642);
      this.tabPageHistory.TabIndex = 1;
      this.tabPageHistory.Text = "Email History";
      // 
      // tblHistoriesTableAdapter
      // 
      this.tblHistoriesTableAdapter.ClearBeforeFill = true;
      // 
      // tblPendingLettersTableAdapter
      // 
      this.tblPendingLettersTableAdapter.ClearBeforeFill = true;
      // 
      // dBProc
      // 
      this.dBProc.DataSetName = "DBProc";
      this.dBProc.Locale = new System.Globalization.CultureInfo("en-US");
      this.dBProc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // getNameNEmailBindingSource
      // 
      this.getNameNEmailBindingSource.DataMember = "GetNameNEmail";
      this.getNameNEmailBindingSource.DataSource = this.dBProc;
      // 
      // getNameNEmailTableAdapter
      // 
      this.getNameNEmailTableAdapter.ClearBeforeFill = true;
      // 
      // FormEmailHistory
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.Color.FromArgb(243, 249, 251);
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.ClientSize = new System.Drawing.Size(984, 711);
      this.Controls.Add(this.tabControl1);
      this.Controls.Add(this.label1);
      this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.Name = "FormEmailHistory";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Holiday Manager :  Email History";
      this.Load += new System.EventHandler(this.FormEmailHistory_Load);
      ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesDataGridView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tblPendingLettersDataGridView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tblPendingLettersBindingSource)).EndInit();
      this.tabControl1.ResumeLayout(false);
      this.tabPagePending.ResumeLayout(false);
      this.tabPagePending.PerformLayout();
      this.tabPageHistory.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dBProc)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.getNameNEmailBindingSource)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    private DB dB;
    private System.Windows.Forms.BindingSource tblHistoriesBindingSource;
    private VELVATO.DBTableAdapters.tblHistoriesTableAdapter tblHistoriesTableAdapter;
    private System.Windows.Forms.DataGridView tblHistoriesDataGridView;
    private TECHBD.UI.Forms.ImageButton btnClose;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.BindingSource tblPendingLettersBindingSource;
    private VELVATO.DBTableAdapters.tblPendingLettersTableAdapter tblPendingLettersTableAdapter;
    private System.Windows.Forms.DataGridView tblPendingLettersDataGridView;
    private TECHBD.UI.Forms.FlatTab tabControl1;
    private System.Windows.Forms.TabPage tabPagePending;
    private System.Windows.Forms.TabPage tabPageHistory;
    private TECHBD.UI.Forms.ImageButton btnDeselectAll;
    private TECHBD.UI.Forms.ImageButton btnSelectAll;
    private TECHBD.UI.Forms.ImageButton btnPrint;
    private TECHBD.UI.Forms.ImageButton btnPreview;
    private TECHBD.UI.Forms.ImageButton btnSend;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
    private System.Windows.Forms.DataGridViewLinkColumn RelatedRefNo1;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
    private System.Windows.Forms.DataGridViewTextBoxColumn EventType;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
    private System.Windows.Forms.DataGridViewTextBoxColumn EventLink;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.CheckBox checkGroup;
    private DBProc dBProc;
    private System.Windows.Forms.BindingSource getNameNEmailBindingSource;
    private VELVATO.DBProcTableAdapters.GetNameNEmailTableAdapter getNameNEmailTableAdapter;
    private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
    private System.Windows.Forms.DataGridViewCheckBoxColumn SelectLetter;
    private System.Windows.Forms.DataGridViewTextBoxColumn PendingLetterID;
    private System.Windows.Forms.DataGridViewTextBoxColumn Subject;
    private System.Windows.Forms.DataGridViewTextBoxColumn OwnerID;
    private System.Windows.Forms.DataGridViewTextBoxColumn PropertyID;
    private System.Windows.Forms.DataGridViewTextBoxColumn HolidayMakerID;
    private System.Windows.Forms.DataGridViewTextBoxColumn MaintenanceProviderID;
    private System.Windows.Forms.DataGridViewTextBoxColumn MainCleanerID;
    private System.Windows.Forms.DataGridViewTextBoxColumn CareTakerID;
    private System.Windows.Forms.DataGridViewTextBoxColumn OtherID;
    private System.Windows.Forms.DataGridViewTextBoxColumn DateAdd;
    private System.Windows.Forms.DataGridViewTextBoxColumn To;
    private System.Windows.Forms.DataGridViewTextBoxColumn LetterSub;
    private System.Windows.Forms.DataGridViewTextBoxColumn Salutation;
    private System.Windows.Forms.DataGridViewTextBoxColumn LetterBody;
    private System.Windows.Forms.DataGridViewTextBoxColumn Complements;
    private System.Windows.Forms.DataGridViewTextBoxColumn Closing;
    private System.Windows.Forms.DataGridViewTextBoxColumn SpecialNotes;
    private System.Windows.Forms.DataGridViewTextBoxColumn HeaderImageLink;
    private System.Windows.Forms.DataGridViewTextBoxColumn FooterImageLink;
    private System.Windows.Forms.DataGridViewLinkColumn Remove;
    private System.Windows.Forms.DataGridViewTextBoxColumn RecipientAdd;
    private System.Windows.Forms.DataGridViewTextBoxColumn AgentAdd;
    private System.Windows.Forms.DataGridViewTextBoxColumn BodyImageLink;
    private System.Windows.Forms.DataGridViewTextBoxColumn Pages;
    private System.Windows.Forms.DataGridViewTextBoxColumn CreateLetterID;
    private System.Windows.Forms.DataGridViewTextBoxColumn LetterFileLink;
  }
}

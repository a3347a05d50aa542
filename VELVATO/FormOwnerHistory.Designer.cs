namespace VELVATO
{
    partial class FormOwnerHistory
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOwnerHistory));
            this.tblHistoriesDataGridView = new System.Windows.Forms.DataGridView();
            this.relatedRefNo2 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.eventType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eventBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eventTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eventLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblHistoriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dB = new VELVATO.DB();
            this.tblHistoriesTableAdapter = new VELVATO.DBTableAdapters.tblHistoriesTableAdapter();
            this.btnCancel = new TECHBD.UI.Forms.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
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
            this.relatedRefNo2,
            this.eventType,
            this.eventBy,
            this.eventTime,
            this.description,
            this.eventLink});
            this.tblHistoriesDataGridView.DataSource = this.tblHistoriesBindingSource;
            this.tblHistoriesDataGridView.Location = new System.Drawing.Point(17, 60);
            this.tblHistoriesDataGridView.Name = "tblHistoriesDataGridView";
            this.tblHistoriesDataGridView.ReadOnly = true;
            this.tblHistoriesDataGridView.RowHeadersVisible = false;
            this.tblHistoriesDataGridView.Size = new System.Drawing.Size(960, 556);
            this.tblHistoriesDataGridView.TabIndex = 1;
            this.tblHistoriesDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblHistoriesDataGridView_CellContentClick);
            // 
            // relatedRefNo2
            // 
            this.relatedRefNo2.DataPropertyName = "RelatedRefNo2";
            this.relatedRefNo2.HeaderText = "Event Of";
            this.relatedRefNo2.Name = "relatedRefNo2";
            this.relatedRefNo2.ReadOnly = true;
            this.relatedRefNo2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.relatedRefNo2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.relatedRefNo2.Width = 150;
            // 
            // eventType
            // 
            this.eventType.DataPropertyName = "EventType";
            this.eventType.HeaderText = "Event Type";
            this.eventType.Name = "eventType";
            this.eventType.ReadOnly = true;
            this.eventType.Width = 150;
            // 
            // eventBy
            // 
            this.eventBy.DataPropertyName = "EventBy";
            this.eventBy.HeaderText = "Event By";
            this.eventBy.Name = "eventBy";
            this.eventBy.ReadOnly = true;
            this.eventBy.Width = 150;
            // 
            // eventTime
            // 
            this.eventTime.DataPropertyName = "EventTime";
            this.eventTime.HeaderText = "Event Time";
            this.eventTime.Name = "eventTime";
            this.eventTime.ReadOnly = true;
            this.eventTime.Width = 150;
            // 
            // description
            // 
            this.description.DataPropertyName = "Description";
            this.description.HeaderText = "Description";
            this.description.Name = "description";
            this.description.ReadOnly = true;
            this.description.Width = 357;
            // 
            // eventLink
            // 
            this.eventLink.DataPropertyName = "EventLink";
            this.eventLink.HeaderText = "EventLink";
            this.eventLink.Name = "eventLink";
            this.eventLink.ReadOnly = true;
            this.eventLink.Visible = false;
            this.eventLink.Width = 106;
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
            // tblHistoriesTableAdapter
            // 
            this.tblHistoriesTableAdapter.ClearBeforeFill = true;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = global::VELVATO.Properties.Resources.Standard_button;
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.HotColor = System.Drawing.Color.Black;
            this.btnCancel.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnCancel.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnCancel.Location = new System.Drawing.Point(882, 672);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 27);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormOwnerHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(243, 249, 251);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(984, 711);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tblHistoriesDataGridView);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormOwnerHistory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager : Owner History";
            this.Load += new System.EventHandler(this.FormOwnerHistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView tblHistoriesDataGridView;
        private DB dB;
        private System.Windows.Forms.BindingSource tblHistoriesBindingSource;
        private VELVATO.DBTableAdapters.tblHistoriesTableAdapter tblHistoriesTableAdapter;
        private TECHBD.UI.Forms.ImageButton btnCancel;
        private System.Windows.Forms.DataGridViewLinkColumn relatedRefNo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn eventType;
        private System.Windows.Forms.DataGridViewTextBoxColumn eventBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn eventTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn description;
        private System.Windows.Forms.DataGridViewTextBoxColumn eventLink;
    }
}

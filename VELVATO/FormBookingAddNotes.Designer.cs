namespace VELVATO
{
    partial class FormBookingAddNotes
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBookingAddNotes));
            this.txtADDNotes = new System.Windows.Forms.TextBox();
            this.btnAdd = new TECHBD.UI.Forms.ImageButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbReference = new System.Windows.Forms.ComboBox();
            this.dB = new VELVATO.DB();
            this.tblBookingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblBookingsTableAdapter = new VELVATO.DBTableAdapters.tblBookingsTableAdapter();
            this.tblHistoriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblHistoriesTableAdapter = new VELVATO.DBTableAdapters.tblHistoriesTableAdapter();
            this.txtPropertyRefNo = new System.Windows.Forms.TextBox();
            this.txtHMakerRefNo = new System.Windows.Forms.TextBox();
            this.lblWarning = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // txtADDNotes
            // 
            this.txtADDNotes.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtADDNotes.Location = new System.Drawing.Point(3, 82);
            this.txtADDNotes.Multiline = true;
            this.txtADDNotes.Name = "txtADDNotes";
            this.txtADDNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtADDNotes.Size = new System.Drawing.Size(589, 224);
            this.txtADDNotes.TabIndex = 4;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.BackgroundImage = global::VELVATO.Properties.Resources.Standard_button;
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAdd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.HotColor = System.Drawing.Color.Black;
            this.btnAdd.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnAdd.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnAdd.Location = new System.Drawing.Point(500, 324);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 27);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Reference:";
            // 
            // cmbReference
            // 
            this.cmbReference.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReference.FormattingEnabled = true;
            this.cmbReference.Items.AddRange(new object[] {
            "Booking Feedback",
            "Booking Note",
            "Complaint",
            "Guest Note",
            "Maintenance Note",
            "Owner Note"});
            this.cmbReference.Location = new System.Drawing.Point(76, 21);
            this.cmbReference.Name = "cmbReference";
            this.cmbReference.Size = new System.Drawing.Size(161, 22);
            this.cmbReference.TabIndex = 1;
            this.cmbReference.SelectedIndexChanged += new System.EventHandler(this.cmbReference_SelectedIndexChanged);
            // 
            // dB
            // 
            this.dB.DataSetName = "DB";
            this.dB.Locale = new System.Globalization.CultureInfo("en-GB");
            this.dB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tblBookingsBindingSource
            // 
            this.tblBookingsBindingSource.DataMember = "tblBookings";
            this.tblBookingsBindingSource.DataSource = this.dB;
            // 
            // tblBookingsTableAdapter
            // 
            this.tblBookingsTableAdapter.ClearBeforeFill = true;
            // 
            // tblHistoriesBindingSource
            // 
            this.tblHistoriesBindingSource.DataMember = "tblHistories";
            this.tblHistoriesBindingSource.DataSource = this.dB;
            // 
            // tblHistoriesTableAdapter
            // 
            this.tblHistoriesTableAdapter.ClearBeforeFill = true;
            // 
            // txtPropertyRefNo
            // 
            this.txtPropertyRefNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBookingsBindingSource, "PropertyRefNo", true));
            this.txtPropertyRefNo.Location = new System.Drawing.Point(407, 24);
            this.txtPropertyRefNo.Name = "txtPropertyRefNo";
            this.txtPropertyRefNo.Size = new System.Drawing.Size(0, 22);
            this.txtPropertyRefNo.TabIndex = 3;
            // 
            // txtHMakerRefNo
            // 
            this.txtHMakerRefNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBookingsBindingSource, "HolidayMakerRefNo", true));
            this.txtHMakerRefNo.Location = new System.Drawing.Point(301, 24);
            this.txtHMakerRefNo.Name = "txtHMakerRefNo";
            this.txtHMakerRefNo.Size = new System.Drawing.Size(0, 22);
            this.txtHMakerRefNo.TabIndex = 2;
            // 
            // lblWarning
            // 
            this.lblWarning.BackColor = System.Drawing.Color.Transparent;
            this.lblWarning.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWarning.Location = new System.Drawing.Point(6, 313);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(495, 43);
            this.lblWarning.TabIndex = 5;
            this.lblWarning.Visible = false;
            // 
            // FormBookingAddNotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.lblWarning);
            this.Controls.Add(this.txtHMakerRefNo);
            this.Controls.Add(this.txtPropertyRefNo);
            this.Controls.Add(this.cmbReference);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtADDNotes);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormBookingAddNotes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager : Booking Add Notes";
            this.Load += new System.EventHandler(this.FormBookingAddNotes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtADDNotes;
        private TECHBD.UI.Forms.ImageButton btnAdd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbReference;
        private DB dB;
        private System.Windows.Forms.BindingSource tblBookingsBindingSource;
        private VELVATO.DBTableAdapters.tblBookingsTableAdapter tblBookingsTableAdapter;
        private System.Windows.Forms.BindingSource tblHistoriesBindingSource;
        private VELVATO.DBTableAdapters.tblHistoriesTableAdapter tblHistoriesTableAdapter;
        private System.Windows.Forms.TextBox txtPropertyRefNo;
        private System.Windows.Forms.TextBox txtHMakerRefNo;
        private System.Windows.Forms.Label lblWarning;
    }
}

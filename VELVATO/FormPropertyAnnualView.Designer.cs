namespace VELVATO
{
    partial class FormPropertyAnnualView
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPropertyAnnualView));
            this.dgvAnnualView = new System.Windows.Forms.DataGridView();
            this.dBProc = new VELVATO.DBProc();
            this.schedulePropertyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.schedulePropertyTableAdapter = new VELVATO.DBProcTableAdapters.SchedulePropertyTableAdapter();
            this.cmbMonthRange = new System.Windows.Forms.ComboBox();
            this.gbColoursDef = new System.Windows.Forms.GroupBox();
            this.lblProBooking = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblWebBooking = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblUnAvailable = new System.Windows.Forms.Label();
            this.lblCompleted = new System.Windows.Forms.Label();
            this.lblCancelled = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblFull = new System.Windows.Forms.Label();
            this.lblMultiple = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblDeposit = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnnualView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulePropertyBindingSource)).BeginInit();
            this.gbColoursDef.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvAnnualView
            // 
            this.dgvAnnualView.AllowUserToAddRows = false;
            this.dgvAnnualView.AllowUserToDeleteRows = false;
            this.dgvAnnualView.BackgroundColor = System.Drawing.Color.White;
            this.dgvAnnualView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAnnualView.Location = new System.Drawing.Point(43, 77);
            this.dgvAnnualView.Name = "dgvAnnualView";
            this.dgvAnnualView.RowHeadersVisible = false;
            this.dgvAnnualView.Size = new System.Drawing.Size(904, 493);
            this.dgvAnnualView.TabIndex = 0;
            // 
            // dBProc
            // 
            this.dBProc.DataSetName = "DBProc";
            this.dBProc.Locale = new System.Globalization.CultureInfo("en-US");
            this.dBProc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // schedulePropertyBindingSource
            // 
            this.schedulePropertyBindingSource.DataMember = "ScheduleProperty";
            this.schedulePropertyBindingSource.DataSource = this.dBProc;
            // 
            // schedulePropertyTableAdapter
            // 
            this.schedulePropertyTableAdapter.ClearBeforeFill = true;
            // 
            // cmbMonthRange
            // 
            this.cmbMonthRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonthRange.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMonthRange.FormattingEnabled = true;
            this.cmbMonthRange.Items.AddRange(new object[] {
            "January-March",
            "April-June",
            "July-September",
            "October-December"});
            this.cmbMonthRange.Location = new System.Drawing.Point(43, 37);
            this.cmbMonthRange.Name = "cmbMonthRange";
            this.cmbMonthRange.Size = new System.Drawing.Size(191, 22);
            this.cmbMonthRange.TabIndex = 1;
            this.cmbMonthRange.SelectedIndexChanged += new System.EventHandler(this.cmbMonthRange_SelectedIndexChanged);
            // 
            // gbColoursDef
            // 
            this.gbColoursDef.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbColoursDef.BackColor = System.Drawing.Color.Transparent;
            this.gbColoursDef.Controls.Add(this.lblProBooking);
            this.gbColoursDef.Controls.Add(this.label1);
            this.gbColoursDef.Controls.Add(this.label3);
            this.gbColoursDef.Controls.Add(this.lblWebBooking);
            this.gbColoursDef.Controls.Add(this.label2);
            this.gbColoursDef.Controls.Add(this.label4);
            this.gbColoursDef.Controls.Add(this.lblUnAvailable);
            this.gbColoursDef.Controls.Add(this.lblCompleted);
            this.gbColoursDef.Controls.Add(this.lblCancelled);
            this.gbColoursDef.Controls.Add(this.label5);
            this.gbColoursDef.Controls.Add(this.label10);
            this.gbColoursDef.Controls.Add(this.lblFull);
            this.gbColoursDef.Controls.Add(this.lblMultiple);
            this.gbColoursDef.Controls.Add(this.label7);
            this.gbColoursDef.Controls.Add(this.label8);
            this.gbColoursDef.Controls.Add(this.lblDeposit);
            this.gbColoursDef.Location = new System.Drawing.Point(12, 601);
            this.gbColoursDef.Name = "gbColoursDef";
            this.gbColoursDef.Size = new System.Drawing.Size(955, 80);
            this.gbColoursDef.TabIndex = 18;
            this.gbColoursDef.TabStop = false;
            this.gbColoursDef.Text = "Colours Definition";
            // 
            // lblProBooking
            // 
            this.lblProBooking.BackColor = System.Drawing.Color.Transparent;
            this.lblProBooking.Location = new System.Drawing.Point(144, 27);
            this.lblProBooking.Name = "lblProBooking";
            this.lblProBooking.Size = new System.Drawing.Size(60, 13);
            this.lblProBooking.TabIndex = 19;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(765, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Multiple Booking";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(765, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "Web Booking";
            // 
            // lblWebBooking
            // 
            this.lblWebBooking.BackColor = System.Drawing.Color.Transparent;
            this.lblWebBooking.Location = new System.Drawing.Point(854, 27);
            this.lblWebBooking.Name = "lblWebBooking";
            this.lblWebBooking.Size = new System.Drawing.Size(60, 13);
            this.lblWebBooking.TabIndex = 15;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(527, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Cancelled";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(40, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Provisional Booking";
            // 
            // lblUnAvailable
            // 
            this.lblUnAvailable.BackColor = System.Drawing.Color.Transparent;
            this.lblUnAvailable.Location = new System.Drawing.Point(595, 45);
            this.lblUnAvailable.Name = "lblUnAvailable";
            this.lblUnAvailable.Size = new System.Drawing.Size(60, 13);
            this.lblUnAvailable.TabIndex = 4;
            // 
            // lblCompleted
            // 
            this.lblCompleted.BackColor = System.Drawing.Color.Transparent;
            this.lblCompleted.Location = new System.Drawing.Point(372, 27);
            this.lblCompleted.Name = "lblCompleted";
            this.lblCompleted.Size = new System.Drawing.Size(60, 13);
            this.lblCompleted.TabIndex = 5;
            // 
            // lblCancelled
            // 
            this.lblCancelled.BackColor = System.Drawing.Color.Transparent;
            this.lblCancelled.Location = new System.Drawing.Point(595, 26);
            this.lblCancelled.Name = "lblCancelled";
            this.lblCancelled.Size = new System.Drawing.Size(60, 13);
            this.lblCancelled.TabIndex = 13;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(308, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Completed";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(527, 45);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "Unavailable";
            // 
            // lblFull
            // 
            this.lblFull.BackColor = System.Drawing.Color.Transparent;
            this.lblFull.Location = new System.Drawing.Point(372, 47);
            this.lblFull.Name = "lblFull";
            this.lblFull.Size = new System.Drawing.Size(60, 13);
            this.lblFull.TabIndex = 7;
            // 
            // lblMultiple
            // 
            this.lblMultiple.BackColor = System.Drawing.Color.Transparent;
            this.lblMultiple.Location = new System.Drawing.Point(854, 47);
            this.lblMultiple.Name = "lblMultiple";
            this.lblMultiple.Size = new System.Drawing.Size(60, 13);
            this.lblMultiple.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(308, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Full Paid";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(40, 46);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "Deposit Received";
            // 
            // lblDeposit
            // 
            this.lblDeposit.BackColor = System.Drawing.Color.Transparent;
            this.lblDeposit.Location = new System.Drawing.Point(144, 46);
            this.lblDeposit.Name = "lblDeposit";
            this.lblDeposit.Size = new System.Drawing.Size(60, 13);
            this.lblDeposit.TabIndex = 9;
            // 
            // FormPropertyAnnualView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(984, 711);
            this.Controls.Add(this.gbColoursDef);
            this.Controls.Add(this.cmbMonthRange);
            this.Controls.Add(this.dgvAnnualView);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormPropertyAnnualView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Property Annual View";
            this.Load += new System.EventHandler(this.FormPropertyAnnualView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnnualView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulePropertyBindingSource)).EndInit();
            this.gbColoursDef.ResumeLayout(false);
            this.gbColoursDef.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvAnnualView;
        private DBProc dBProc;
        private System.Windows.Forms.BindingSource schedulePropertyBindingSource;
        private VELVATO.DBProcTableAdapters.SchedulePropertyTableAdapter schedulePropertyTableAdapter;
        private System.Windows.Forms.ComboBox cmbMonthRange;
        private System.Windows.Forms.GroupBox gbColoursDef;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblWebBooking;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblUnAvailable;
        private System.Windows.Forms.Label lblCompleted;
        private System.Windows.Forms.Label lblCancelled;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblFull;
        private System.Windows.Forms.Label lblMultiple;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblDeposit;
        private System.Windows.Forms.Label lblProBooking;
    }
}

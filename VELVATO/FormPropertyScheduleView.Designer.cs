namespace VELVATO
{
    partial class FormPropertyScheduleView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPropertyScheduleView));
            this.tblPropertiesGridView = new System.Windows.Forms.DataGridView();
            this.lblMonthFrom = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblUnAvailable = new System.Windows.Forms.Label();
            this.lblCompleted = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblFull = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblDeposit = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblProBooking = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCancelled = new System.Windows.Forms.Label();
            this.gbColoursDef = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblWebBooking = new System.Windows.Forms.Label();
            this.dtpStartFrom = new System.Windows.Forms.DateTimePicker();
            this.btnPrint = new TECHBD.UI.Forms.ImageButton();
            this.pnlPrint = new System.Windows.Forms.Panel();
            this.btnAnnualView = new TECHBD.UI.Forms.ImageButton();
            this.btnQuarterlyView = new TECHBD.UI.Forms.ImageButton();
            this.btnSend = new TECHBD.UI.Forms.ImageButton();
            this.btnExport = new TECHBD.UI.Forms.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.tblPropertiesGridView)).BeginInit();
            this.gbColoursDef.SuspendLayout();
            this.pnlPrint.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblPropertiesGridView
            // 
            this.tblPropertiesGridView.AllowUserToAddRows = false;
            this.tblPropertiesGridView.AllowUserToDeleteRows = false;
            this.tblPropertiesGridView.BackgroundColor = System.Drawing.Color.White;
            this.tblPropertiesGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblPropertiesGridView.Location = new System.Drawing.Point(39, 59);
            this.tblPropertiesGridView.Name = "tblPropertiesGridView";
            this.tblPropertiesGridView.ReadOnly = true;
            this.tblPropertiesGridView.RowHeadersVisible = false;
            this.tblPropertiesGridView.Size = new System.Drawing.Size(914, 486);
            this.tblPropertiesGridView.TabIndex = 1;
            // 
            // lblMonthFrom
            // 
            this.lblMonthFrom.BackColor = System.Drawing.Color.Transparent;
            this.lblMonthFrom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMonthFrom.ForeColor = System.Drawing.Color.Blue;
            this.lblMonthFrom.Location = new System.Drawing.Point(187, 30);
            this.lblMonthFrom.Name = "lblMonthFrom";
            this.lblMonthFrom.Size = new System.Drawing.Size(588, 23);
            this.lblMonthFrom.TabIndex = 2;
            this.lblMonthFrom.Text = "label1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(40, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Provisional Booking";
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
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(308, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Completed";
            // 
            // lblFull
            // 
            this.lblFull.BackColor = System.Drawing.Color.Transparent;
            this.lblFull.Location = new System.Drawing.Point(372, 47);
            this.lblFull.Name = "lblFull";
            this.lblFull.Size = new System.Drawing.Size(60, 13);
            this.lblFull.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(308, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Full Paid";
            // 
            // lblDeposit
            // 
            this.lblDeposit.BackColor = System.Drawing.Color.Transparent;
            this.lblDeposit.Location = new System.Drawing.Point(144, 46);
            this.lblDeposit.Name = "lblDeposit";
            this.lblDeposit.Size = new System.Drawing.Size(60, 13);
            this.lblDeposit.TabIndex = 9;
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
            // lblProBooking
            // 
            this.lblProBooking.BackColor = System.Drawing.Color.Transparent;
            this.lblProBooking.Location = new System.Drawing.Point(144, 27);
            this.lblProBooking.Name = "lblProBooking";
            this.lblProBooking.Size = new System.Drawing.Size(60, 13);
            this.lblProBooking.TabIndex = 11;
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
            // lblCancelled
            // 
            this.lblCancelled.BackColor = System.Drawing.Color.Transparent;
            this.lblCancelled.Location = new System.Drawing.Point(595, 26);
            this.lblCancelled.Name = "lblCancelled";
            this.lblCancelled.Size = new System.Drawing.Size(60, 13);
            this.lblCancelled.TabIndex = 13;
            // 
            // gbColoursDef
            // 
            this.gbColoursDef.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbColoursDef.BackColor = System.Drawing.Color.Transparent;
            this.gbColoursDef.Controls.Add(this.label3);
            this.gbColoursDef.Controls.Add(this.lblWebBooking);
            this.gbColoursDef.Controls.Add(this.label2);
            this.gbColoursDef.Controls.Add(this.label1);
            this.gbColoursDef.Controls.Add(this.lblUnAvailable);
            this.gbColoursDef.Controls.Add(this.lblCompleted);
            this.gbColoursDef.Controls.Add(this.lblCancelled);
            this.gbColoursDef.Controls.Add(this.label4);
            this.gbColoursDef.Controls.Add(this.label10);
            this.gbColoursDef.Controls.Add(this.lblFull);
            this.gbColoursDef.Controls.Add(this.lblProBooking);
            this.gbColoursDef.Controls.Add(this.label6);
            this.gbColoursDef.Controls.Add(this.label8);
            this.gbColoursDef.Controls.Add(this.lblDeposit);
            this.gbColoursDef.Location = new System.Drawing.Point(14, 557);
            this.gbColoursDef.Name = "gbColoursDef";
            this.gbColoursDef.Size = new System.Drawing.Size(955, 68);
            this.gbColoursDef.TabIndex = 17;
            this.gbColoursDef.TabStop = false;
            this.gbColoursDef.Text = "Colours Definition";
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
            this.lblWebBooking.Location = new System.Drawing.Point(842, 27);
            this.lblWebBooking.Name = "lblWebBooking";
            this.lblWebBooking.Size = new System.Drawing.Size(60, 13);
            this.lblWebBooking.TabIndex = 15;
            // 
            // dtpStartFrom
            // 
            this.dtpStartFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpStartFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartFrom.Location = new System.Drawing.Point(40, 31);
            this.dtpStartFrom.Name = "dtpStartFrom";
            this.dtpStartFrom.Size = new System.Drawing.Size(118, 21);
            this.dtpStartFrom.TabIndex = 18;
            this.dtpStartFrom.ValueChanged += new System.EventHandler(this.dtpStartFrom_ValueChanged);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.btnPrint.Location = new System.Drawing.Point(883, 671);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(90, 27);
            this.btnPrint.TabIndex = 20;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // pnlPrint
            // 
            this.pnlPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPrint.BackColor = System.Drawing.Color.Transparent;
            this.pnlPrint.Controls.Add(this.dtpStartFrom);
            this.pnlPrint.Controls.Add(this.tblPropertiesGridView);
            this.pnlPrint.Controls.Add(this.lblMonthFrom);
            this.pnlPrint.Controls.Add(this.gbColoursDef);
            this.pnlPrint.Location = new System.Drawing.Point(0, 0);
            this.pnlPrint.Name = "pnlPrint";
            this.pnlPrint.Size = new System.Drawing.Size(984, 646);
            this.pnlPrint.TabIndex = 21;
            // 
            // btnAnnualView
            // 
            this.btnAnnualView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnnualView.BackColor = System.Drawing.Color.Transparent;
            this.btnAnnualView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAnnualView.BackgroundImage")));
            this.btnAnnualView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAnnualView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAnnualView.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAnnualView.FlatAppearance.BorderSize = 0;
            this.btnAnnualView.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAnnualView.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnnualView.HotColor = System.Drawing.Color.Black;
            this.btnAnnualView.HotImage = ((System.Drawing.Image)(resources.GetObject("btnAnnualView.HotImage")));
            this.btnAnnualView.Image = ((System.Drawing.Image)(resources.GetObject("btnAnnualView.Image")));
            this.btnAnnualView.Location = new System.Drawing.Point(788, 671);
            this.btnAnnualView.Name = "btnAnnualView";
            this.btnAnnualView.Size = new System.Drawing.Size(90, 27);
            this.btnAnnualView.TabIndex = 22;
            this.btnAnnualView.Text = "&Annual View";
            this.btnAnnualView.UseVisualStyleBackColor = false;
            this.btnAnnualView.Click += new System.EventHandler(this.btnAnnualView_Click);
            // 
            // btnQuarterlyView
            // 
            this.btnQuarterlyView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuarterlyView.BackColor = System.Drawing.Color.Transparent;
            this.btnQuarterlyView.BackgroundImage = global::VELVATO.Properties.Resources.Standard_large_button;
            this.btnQuarterlyView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnQuarterlyView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuarterlyView.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnQuarterlyView.FlatAppearance.BorderSize = 0;
            this.btnQuarterlyView.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnQuarterlyView.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQuarterlyView.HotColor = System.Drawing.Color.Black;
            this.btnQuarterlyView.HotImage = global::VELVATO.Properties.Resources.mouseover_large_button;
            this.btnQuarterlyView.Image = global::VELVATO.Properties.Resources.Standard_large_button;
            this.btnQuarterlyView.Location = new System.Drawing.Point(684, 671);
            this.btnQuarterlyView.Name = "btnQuarterlyView";
            this.btnQuarterlyView.Size = new System.Drawing.Size(99, 27);
            this.btnQuarterlyView.TabIndex = 23;
            this.btnQuarterlyView.Text = "&Quarterly View";
            this.btnQuarterlyView.UseVisualStyleBackColor = false;
            this.btnQuarterlyView.Click += new System.EventHandler(this.btnQuarterlyView_Click);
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
            this.btnSend.Location = new System.Drawing.Point(589, 671);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(90, 27);
            this.btnSend.TabIndex = 78;
            this.btnSend.Text = "&Send";
            this.btnSend.UseVisualStyleBackColor = false;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnExport
            // 
            this.btnExport.BackColor = System.Drawing.Color.Transparent;
            this.btnExport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExport.BackgroundImage")));
            this.btnExport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnExport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExport.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnExport.FlatAppearance.BorderSize = 0;
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExport.HotColor = System.Drawing.Color.Black;
            this.btnExport.HotImage = ((System.Drawing.Image)(resources.GetObject("btnExport.HotImage")));
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.Location = new System.Drawing.Point(494, 671);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(90, 27);
            this.btnExport.TabIndex = 79;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // FormPropertyScheduleView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(984, 711);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnQuarterlyView);
            this.Controls.Add(this.btnAnnualView);
            this.Controls.Add(this.pnlPrint);
            this.Controls.Add(this.btnPrint);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormPropertyScheduleView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Property Schedule View";
            this.Load += new System.EventHandler(this.FormPropertyScheduleView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tblPropertiesGridView)).EndInit();
            this.gbColoursDef.ResumeLayout(false);
            this.gbColoursDef.PerformLayout();
            this.pnlPrint.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView tblPropertiesGridView;
        private System.Windows.Forms.Label lblMonthFrom;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblUnAvailable;
        private System.Windows.Forms.Label lblCompleted;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblFull;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblDeposit;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblProBooking;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblCancelled;
        private System.Windows.Forms.GroupBox gbColoursDef;
        private System.Windows.Forms.DateTimePicker dtpStartFrom;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblWebBooking;
        private TECHBD.UI.Forms.ImageButton btnPrint;
        private System.Windows.Forms.Panel pnlPrint;
        private TECHBD.UI.Forms.ImageButton btnAnnualView;
        private TECHBD.UI.Forms.ImageButton btnQuarterlyView;
        private TECHBD.UI.Forms.ImageButton btnSend;
        private TECHBD.UI.Forms.ImageButton btnExport;
    }
}

namespace VELVATO
{
    partial class FormBooking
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBooking));
			this.dBProc = new VELVATO.DBProc();
			this.getAvailabilityTableAdapter = new VELVATO.DBProcTableAdapters.GetAvailabilityTableAdapter();
			this.showPropertyBookingAvailabilityTableAdapter = new VELVATO.DBProcTableAdapters.ShowPropertyBookingAvailabilityTableAdapter();
			this.btnNextSelect = new TECHBD.UI.Forms.ImageButton();
			this.btnCloseSelect = new TECHBD.UI.Forms.ImageButton();
			this.rdbBooking = new System.Windows.Forms.RadioButton();
			this.rdbUnavailable = new System.Windows.Forms.RadioButton();
			((System.ComponentModel.ISupportInitialize)(this.dBProc)).BeginInit();
			this.SuspendLayout();
			// 
			// dBProc
			// 
			this.dBProc.DataSetName = "DBProc";
			this.dBProc.Locale = new System.Globalization.CultureInfo("en-US");
			this.dBProc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// getAvailabilityTableAdapter
			// 
			this.getAvailabilityTableAdapter.ClearBeforeFill = true;
			// 
			// showPropertyBookingAvailabilityTableAdapter
			// 
			this.showPropertyBookingAvailabilityTableAdapter.ClearBeforeFill = true;
			// 
			// btnNextSelect
			// 
			this.btnNextSelect.BackColor = System.Drawing.Color.Transparent;
			this.btnNextSelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNextSelect.BackgroundImage")));
			this.btnNextSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btnNextSelect.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnNextSelect.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.btnNextSelect.FlatAppearance.BorderSize = 0;
			this.btnNextSelect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnNextSelect.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnNextSelect.HotColor = System.Drawing.Color.Black;
			this.btnNextSelect.HotImage = ((System.Drawing.Image)(resources.GetObject("btnNextSelect.HotImage")));
			this.btnNextSelect.Image = ((System.Drawing.Image)(resources.GetObject("btnNextSelect.Image")));
			this.btnNextSelect.Location = new System.Drawing.Point(882, 672);
			this.btnNextSelect.Name = "btnNextSelect";
			this.btnNextSelect.Size = new System.Drawing.Size(90, 27);
			this.btnNextSelect.TabIndex = 4;
			this.btnNextSelect.Text = "&Next";
			this.btnNextSelect.UseVisualStyleBackColor = true;
			this.btnNextSelect.Click += new System.EventHandler(this.btnNextSelect_Click);
			// 
			// btnCloseSelect
			// 
			this.btnCloseSelect.BackColor = System.Drawing.Color.Transparent;
			this.btnCloseSelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCloseSelect.BackgroundImage")));
			this.btnCloseSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btnCloseSelect.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnCloseSelect.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCloseSelect.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.btnCloseSelect.FlatAppearance.BorderSize = 0;
			this.btnCloseSelect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCloseSelect.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCloseSelect.HotColor = System.Drawing.Color.Black;
			this.btnCloseSelect.HotImage = ((System.Drawing.Image)(resources.GetObject("btnCloseSelect.HotImage")));
			this.btnCloseSelect.Image = ((System.Drawing.Image)(resources.GetObject("btnCloseSelect.Image")));
			this.btnCloseSelect.Location = new System.Drawing.Point(786, 672);
			this.btnCloseSelect.Name = "btnCloseSelect";
			this.btnCloseSelect.Size = new System.Drawing.Size(90, 27);
			this.btnCloseSelect.TabIndex = 3;
			this.btnCloseSelect.Text = "&Close";
			this.btnCloseSelect.UseVisualStyleBackColor = true;
			this.btnCloseSelect.Click += new System.EventHandler(this.btnCloseSelect_Click);
			// 
			// rdbBooking
			// 
			this.rdbBooking.AutoSize = true;
			this.rdbBooking.BackColor = System.Drawing.Color.Transparent;
			this.rdbBooking.Checked = true;
			this.rdbBooking.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdbBooking.Location = new System.Drawing.Point(425, 319);
			this.rdbBooking.Name = "rdbBooking";
			this.rdbBooking.Size = new System.Drawing.Size(138, 23);
			this.rdbBooking.TabIndex = 1;
			this.rdbBooking.TabStop = true;
			this.rdbBooking.Text = "Make a booking";
			this.rdbBooking.UseVisualStyleBackColor = false;
			// 
			// rdbUnavailable
			// 
			this.rdbUnavailable.AutoSize = true;
			this.rdbUnavailable.BackColor = System.Drawing.Color.Transparent;
			this.rdbUnavailable.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdbUnavailable.Location = new System.Drawing.Point(425, 355);
			this.rdbUnavailable.Name = "rdbUnavailable";
			this.rdbUnavailable.Size = new System.Drawing.Size(145, 23);
			this.rdbUnavailable.TabIndex = 2;
			this.rdbUnavailable.Text = "Mark unavailable";
			this.rdbUnavailable.UseVisualStyleBackColor = false;
			// 
			// FormBooking
			// 
			this.AcceptButton = this.btnNextSelect;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(984, 711);
			this.Controls.Add(this.btnNextSelect);
			this.Controls.Add(this.btnCloseSelect);
			this.Controls.Add(this.rdbBooking);
			this.Controls.Add(this.rdbUnavailable);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "FormBooking";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Holiday Manager : Booking Availability";
			((System.ComponentModel.ISupportInitialize)(this.dBProc)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

		private DBProc dBProc;
		private VELVATO.DBProcTableAdapters.GetAvailabilityTableAdapter getAvailabilityTableAdapter;
        private VELVATO.DBProcTableAdapters.ShowPropertyBookingAvailabilityTableAdapter showPropertyBookingAvailabilityTableAdapter;
        private System.Windows.Forms.RadioButton rdbBooking;
        private System.Windows.Forms.RadioButton rdbUnavailable;
		private TECHBD.UI.Forms.ImageButton btnNextSelect;
		private TECHBD.UI.Forms.ImageButton btnCloseSelect;
    }
}

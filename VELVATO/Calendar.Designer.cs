namespace VELVATO
{
    public partial class Calendar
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlCalendar = new System.Windows.Forms.TableLayoutPanel();
            this.lblMonth = new System.Windows.Forms.Label();
            this.toolTipAvailable = new System.Windows.Forms.ToolTip(this.components);
            this.getAvailabilityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dBProc = new VELVATO.DBProc();
            this.getAvailabilityTableAdapter = new VELVATO.DBProcTableAdapters.GetAvailabilityTableAdapter();
            this.toolTipBooked = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipUnavailable = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.getAvailabilityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCalendar
            // 
            this.pnlCalendar.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.pnlCalendar.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.pnlCalendar.ColumnCount = 7;
            this.pnlCalendar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.pnlCalendar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.pnlCalendar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.pnlCalendar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.pnlCalendar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.pnlCalendar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.pnlCalendar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.pnlCalendar.Location = new System.Drawing.Point(-1, 20);
            this.pnlCalendar.Name = "pnlCalendar";
            this.pnlCalendar.RowCount = 7;
            this.pnlCalendar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnlCalendar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnlCalendar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnlCalendar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnlCalendar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnlCalendar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnlCalendar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnlCalendar.Size = new System.Drawing.Size(177, 148);
            this.pnlCalendar.TabIndex = 2;
            // 
            // lblMonth
            // 
            this.lblMonth.BackColor = System.Drawing.Color.DimGray;
            this.lblMonth.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMonth.ForeColor = System.Drawing.Color.Gold;
            this.lblMonth.Location = new System.Drawing.Point(0, 0);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(176, 20);
            this.lblMonth.TabIndex = 4;
            this.lblMonth.Text = "September, 2028";
            this.lblMonth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolTipAvailable
            // 
            this.toolTipAvailable.AutoPopDelay = 20000;
            this.toolTipAvailable.InitialDelay = 500;
            this.toolTipAvailable.IsBalloon = true;
            this.toolTipAvailable.ReshowDelay = 100;
            this.toolTipAvailable.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipAvailable.ToolTipTitle = "Available";
            // 
            // getAvailabilityBindingSource
            // 
            this.getAvailabilityBindingSource.DataMember = "GetAvailability";
            this.getAvailabilityBindingSource.DataSource = this.dBProc;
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
            // toolTipBooked
            // 
            this.toolTipBooked.AutoPopDelay = 20000;
            this.toolTipBooked.InitialDelay = 500;
            this.toolTipBooked.IsBalloon = true;
            this.toolTipBooked.ReshowDelay = 100;
            this.toolTipBooked.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipBooked.ToolTipTitle = "Booked";
            // 
            // toolTipUnavailable
            // 
            this.toolTipUnavailable.AutoPopDelay = 20000;
            this.toolTipUnavailable.InitialDelay = 500;
            this.toolTipUnavailable.IsBalloon = true;
            this.toolTipUnavailable.ReshowDelay = 100;
            this.toolTipUnavailable.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            this.toolTipUnavailable.ToolTipTitle = "Unavailable";
            // 
            // Calendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblMonth);
            this.Controls.Add(this.pnlCalendar);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "Calendar";
            this.Size = new System.Drawing.Size(176, 168);
            ((System.ComponentModel.ISupportInitialize)(this.getAvailabilityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel pnlCalendar;
        private System.Windows.Forms.Label lblMonth;
        private System.Windows.Forms.ToolTip toolTipAvailable;
        private System.Windows.Forms.BindingSource getAvailabilityBindingSource;
        private DBProc dBProc;
        private DBProcTableAdapters.GetAvailabilityTableAdapter getAvailabilityTableAdapter;
        private System.Windows.Forms.ToolTip toolTipBooked;
        private System.Windows.Forms.ToolTip toolTipUnavailable;
    }
}

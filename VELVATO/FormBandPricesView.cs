/*
 * Displays, read-only, the active prices of one price band for that band's year. The constructor
 * keeps the band ID and name. Load reads the band's row for its year, changeover day and
 * daily-charge flag, and hides the grid columns that the flag makes irrelevant. It then fills and
 * filters the prices and sets each row's short-break tick. Errors are logged through the shared
 * logger and shown as a generic message.
 */
namespace VELVATO
{
    using System;
    using System.Reflection;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using VELVATO.DBTableAdapters;
    using log4net;
    using TECHBD.UI.Forms;

    public class FormBandPricesView : Form
    {
        private string BandID;
        private string BandName;
        private IContainer components;
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType); 
        private ImageButton btnClose;
        private TextBox txtBandName;
        private DB dB;
        private BindingSource tblBandPricesBindingSource;
        private tblBandPricesTableAdapter tblBandPricesTableAdapter;
        private DataGridView tblBandPricesDataGridView;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewCheckBoxColumn IsShortBreak;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn MinShortBrCharge;
        private DataGridViewTextBoxColumn CalendarNotes;
        private DataGridViewTextBoxColumn FirstNightCharge;
        private DataGridViewTextBoxColumn SecondNightCharge;
        private DataGridViewTextBoxColumn ThirdNightCharge;
        private DataGridViewTextBoxColumn FourthNightCharge;
        private DataGridViewTextBoxColumn FifthNightCharge;
        private DataGridViewTextBoxColumn SixthNightCharge;
        private DataGridViewTextBoxColumn PeriodNotes;
        private BindingSource tblPriceBandsBindingSource;
        private tblPriceBandsTableAdapter tblPriceBandsTableAdapter;
        private TextBox txtChangeoverDay;
        private TextBox txtYear;

        /// <summary>
        /// Only the two assignments are inside the try, so an exception from InitializeComponent
        /// reaches the caller.
        /// </summary>
        public FormBandPricesView(string bandID, string bandName)
        {
            this.InitializeComponent();
            try
            {
                this.BandID = bandID;
                this.BandName = bandName;
            }
            catch (Exception ex)
            {
                FormBandPricesView.Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void FormBandPricesView_Load(object sender, EventArgs e)
        {
            try
            {
                string isDailyCharge = "";
                
                // This local hides the IsShortBreak column field for the rest of Load, so the grid
                // cell below is looked up by column name instead.
                string IsShortBreak = "";
                this.tblPriceBandsTableAdapter.Fill(this.dB.tblPriceBands);
                // Every band row with this BandID is read, so with several matches the last one's
                // values stay; a matching row with an empty BandYear ends Load at once.
                foreach (DataRow row in this.dB.tblPriceBands.Select("BandID='" + this.BandID + "'"))
                {
                    this.txtBandName.Text = this.BandName;
                    this.txtYear.Text = row["BandYear"].ToString();
                    if (this.txtYear.Text == "")
                    {
                        MessageBox.Show("No Data Found ", "Holiday Manager");
                        return;
                    }
                    this.txtChangeoverDay.Text = row["CurrentChangeoverDay"].ToString();
                    isDailyCharge = row["IsDailyCharge"].ToString();
                }
                // txtYear starts empty, so it is still empty here when no band row matched.
                if (this.txtYear.Text == "")
                {
                    MessageBox.Show("No Data Found ", "Holiday Manager");
                    return;
                }

                // Only the exact text "Yes" means daily charging, which hides the short-break
                // minimum and the calendar notes. Any other value, including "" from a null cell,
                // hides the six night charges and the period notes.
                switch (isDailyCharge)
                {
                    case "Yes":
                        this.tblBandPricesDataGridView.Columns["MinShortBrCharge"].Visible = false;
                        this.tblBandPricesDataGridView.Columns["CalendarNotes"].Visible = false;
                        break;

                    default:
                        this.tblBandPricesDataGridView.Columns["FirstNightCharge"].Visible = false;
                        this.tblBandPricesDataGridView.Columns["SecondNightCharge"].Visible = false;
                        this.tblBandPricesDataGridView.Columns["ThirdNightCharge"].Visible = false;
                        this.tblBandPricesDataGridView.Columns["FourthNightCharge"].Visible = false;
                        this.tblBandPricesDataGridView.Columns["FifthNightCharge"].Visible = false;
                        this.tblBandPricesDataGridView.Columns["SixthNightCharge"].Visible = false;
                        this.tblBandPricesDataGridView.Columns["PeriodNotes"].Visible = false;
                        break;

                }
                // A year that is not a whole number makes Convert.ToInt32 throw, and the catch
                // below logs and reports it.
                int year = Convert.ToInt32(this.txtYear.Text);
                this.tblBandPricesTableAdapter.Fill(this.dB.tblBandPrices);
                this.tblBandPricesBindingSource.Filter = "BandID='" + this.BandID + "' AND IsActive = 'Active' And Year=" + year;

                // The same condition is run through Select so that FoundRows[i] can be paired with
                // grid row i; this assumes Select and the filtered view list the rows in the same
                // order.
                string filter = "BandID='" + this.BandID + "' AND IsActive = 'Active' AND Year=" + year;
                DataRow[] FoundRows = new DataRow[0];
                FoundRows = this.dB.tblBandPrices.Select(filter);
               if (FoundRows.Length != 0)
                {
                    for (int i = 0; i < FoundRows.Length; i++)
                    {
                        IsShortBreak = FoundRows[i]["IsShortBreak"].ToString();

                        // An empty value, which is what a null cell gives, shows ticked, like the
                        // column's NullValue of True. Otherwise only a case-insensitive "YES"
                        // ticks the box, so "yes" gives true and "No" gives false.
                        if (IsShortBreak == "")
                        {
                            this.tblBandPricesDataGridView.Rows[i].Cells["IsShortBreak"].Value = true;
                        }
                        else
                        {
                            this.tblBandPricesDataGridView.Rows[i].Cells["IsShortBreak"].Value = ((IsShortBreak.ToUpper() == "YES") ? true : false);
                        }
                    }
                }
                this.tblBandPricesBindingSource.Filter = "BandID='" + this.BandID + "' AND IsActive = 'Active' And Year=" + year;
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occured", "Holiday Manager");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoGenerateColumns is off, so the grid shows only the twelve columns added here, each
        /// bound by DataPropertyName. Load finds columns by Name, so a renamed column must be
        /// renamed there too.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBandPricesView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tblBandPricesDataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsShortBreak = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MinShortBrCharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CalendarNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstNightCharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SecondNightCharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ThirdNightCharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FourthNightCharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FifthNightCharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SixthNightCharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PeriodNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblBandPricesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblBandPricesTableAdapter = new VELVATO.DBTableAdapters.tblBandPricesTableAdapter();
            this.tblPriceBandsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblPriceBandsTableAdapter = new VELVATO.DBTableAdapters.tblPriceBandsTableAdapter();
            this.dB = new VELVATO.DB();
            this.btnClose = new ImageButton();
            this.txtBandName = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label bandIDLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            this.txtChangeoverDay = new System.Windows.Forms.TextBox();
            this.txtYear = new System.Windows.Forms.TextBox();
            bandIDLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tblBandPricesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBandPricesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPriceBandsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            this.SuspendLayout();
            // 
            // bandIDLabel
            // 
            bandIDLabel.AutoSize = true;
            bandIDLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            bandIDLabel.Location = new System.Drawing.Point(20, 33);
            bandIDLabel.Name = "bandIDLabel";
            bandIDLabel.Size = new System.Drawing.Size(68, 14);
            bandIDLabel.TabIndex = 1;
            bandIDLabel.Text = "Band Name";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            label1.Location = new System.Drawing.Point(20, 91);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(94, 14);
            label1.TabIndex = 5;
            label1.Text = "Changeover Day";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            label2.Location = new System.Drawing.Point(20, 63);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(30, 14);
            label2.TabIndex = 3;
            label2.Text = "Year";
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
            this.btnClose.Location = new System.Drawing.Point(676, 519);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 27);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tblBandPricesDataGridView
            // 
            this.tblBandPricesDataGridView.AllowUserToAddRows = false;
            this.tblBandPricesDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            this.tblBandPricesDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.tblBandPricesDataGridView.AutoGenerateColumns = false;
            this.tblBandPricesDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tblBandPricesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblBandPricesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.IsShortBreak,
            this.dataGridViewTextBoxColumn5,
            this.MinShortBrCharge,
            this.CalendarNotes,
            this.FirstNightCharge,
            this.SecondNightCharge,
            this.ThirdNightCharge,
            this.FourthNightCharge,
            this.FifthNightCharge,
            this.SixthNightCharge,
            this.PeriodNotes});
            this.tblBandPricesDataGridView.DataSource = this.tblBandPricesBindingSource;
            this.tblBandPricesDataGridView.Location = new System.Drawing.Point(21, 121);
            this.tblBandPricesDataGridView.Name = "tblBandPricesDataGridView";
            this.tblBandPricesDataGridView.ReadOnly = true;
            this.tblBandPricesDataGridView.RowHeadersVisible = false;
            this.tblBandPricesDataGridView.Size = new System.Drawing.Size(745, 366);
            this.tblBandPricesDataGridView.TabIndex = 7;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "DateFrom";
            dataGridViewCellStyle1.Format = "dd/MM/yyyy";
            dataGridViewCellStyle1.NullValue = null;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn3.HeaderText = "Date From";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // IsShortBreak
            // 
            this.IsShortBreak.DataPropertyName = "IsShortBreak";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.NullValue = "True";
            this.IsShortBreak.DefaultCellStyle = dataGridViewCellStyle2;
            this.IsShortBreak.HeaderText = "Is Short Break?";
            this.IsShortBreak.Name = "IsShortBreak";
            this.IsShortBreak.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "Price";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn5.HeaderText = "Price";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // MinShortBrCharge
            // 
            this.MinShortBrCharge.DataPropertyName = "MinShortBrCharge";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "0.00";
            this.MinShortBrCharge.DefaultCellStyle = dataGridViewCellStyle4;
            this.MinShortBrCharge.HeaderText = "Min Short Br Charge";
            this.MinShortBrCharge.Name = "MinShortBrCharge";
            this.MinShortBrCharge.ReadOnly = true;
            // 
            // CalendarNotes
            // 
            this.CalendarNotes.DataPropertyName = "CalendarNotes";
            this.CalendarNotes.HeaderText = "Calendar Notes";
            this.CalendarNotes.Name = "CalendarNotes";
            this.CalendarNotes.ReadOnly = true;
            // 
            // FirstNightCharge
            // 
            this.FirstNightCharge.DataPropertyName = "FirstNightCharge";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "0.00";
            this.FirstNightCharge.DefaultCellStyle = dataGridViewCellStyle6;
            this.FirstNightCharge.HeaderText = "1 Night";
            this.FirstNightCharge.Name = "FirstNightCharge";
            this.FirstNightCharge.ReadOnly = true;
            // 
            // SecondNightCharge
            // 
            this.SecondNightCharge.DataPropertyName = "SecondNightCharge";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "0.00";
            this.SecondNightCharge.DefaultCellStyle = dataGridViewCellStyle7;
            this.SecondNightCharge.HeaderText = "2 Nights";
            this.SecondNightCharge.Name = "SecondNightCharge";
            this.SecondNightCharge.ReadOnly = true;
            // 
            // ThirdNightCharge
            // 
            this.ThirdNightCharge.DataPropertyName = "ThirdNightCharge";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "0.00";
            this.ThirdNightCharge.DefaultCellStyle = dataGridViewCellStyle8;
            this.ThirdNightCharge.HeaderText = "3 Nights";
            this.ThirdNightCharge.Name = "ThirdNightCharge";
            this.ThirdNightCharge.ReadOnly = true;
            // 
            // FourthNightCharge
            // 
            this.FourthNightCharge.DataPropertyName = "FourthNightCharge";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "0.00";
            this.FourthNightCharge.DefaultCellStyle = dataGridViewCellStyle9;
            this.FourthNightCharge.HeaderText = "4 Nights";
            this.FourthNightCharge.Name = "FourthNightCharge";
            this.FourthNightCharge.ReadOnly = true;
            // 
            // FifthNightCharge
            // 
            this.FifthNightCharge.DataPropertyName = "FifthNightCharge";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "0.00";
            this.FifthNightCharge.DefaultCellStyle = dataGridViewCellStyle10;
            this.FifthNightCharge.HeaderText = "5 Nights";
            this.FifthNightCharge.Name = "FifthNightCharge";
            this.FifthNightCharge.ReadOnly = true;
            // 
            // SixthNightCharge
            // 
            this.SixthNightCharge.DataPropertyName = "SixthNightCharge";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "0.00";
            this.SixthNightCharge.DefaultCellStyle = dataGridViewCellStyle11;
            this.SixthNightCharge.HeaderText = "6 Nights";
            this.SixthNightCharge.Name = "SixthNightCharge";
            this.SixthNightCharge.ReadOnly = true;
            // 
            // PeriodNotes
            // 
            this.PeriodNotes.DataPropertyName = "PeriodNotes";
            this.PeriodNotes.HeaderText = "Period Notes";
            this.PeriodNotes.Name = "PeriodNotes";
            this.PeriodNotes.ReadOnly = true;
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
            // tblPriceBandsBindingSource
            // 
            this.tblPriceBandsBindingSource.DataMember = "tblPriceBands";
            this.tblPriceBandsBindingSource.DataSource = this.dB;
            // 
            // tblPriceBandsTableAdapter
            // 
            this.tblPriceBandsTableAdapter.ClearBeforeFill = true;
            // 
            // dB
            // 
            this.dB.DataSetName = "DB";
            this.dB.Locale = new System.Globalization.CultureInfo("en-GB");
            this.dB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtBandName
            // 
            this.txtBandName.Location = new System.Drawing.Point(113, 30);
            this.txtBandName.Name = "txtBandName";
            this.txtBandName.ReadOnly = true;
            this.txtBandName.Size = new System.Drawing.Size(216, 22);
            this.txtBandName.TabIndex = 2;
            // 
            // txtChangeoverDay
            // 
            this.txtChangeoverDay.Location = new System.Drawing.Point(114, 88);
            this.txtChangeoverDay.Name = "txtChangeoverDay";
            this.txtChangeoverDay.ReadOnly = true;
            this.txtChangeoverDay.Size = new System.Drawing.Size(216, 22);
            this.txtChangeoverDay.TabIndex = 6;
            // 
            // txtYear
            // 
            this.txtYear.Location = new System.Drawing.Point(113, 60);
            this.txtYear.Name = "txtYear";
            this.txtYear.ReadOnly = true;
            this.txtYear.Size = new System.Drawing.Size(134, 22);
            this.txtYear.TabIndex = 4;
            // 
            // FormBandPricesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.txtYear);
            this.Controls.Add(label2);
            this.Controls.Add(this.txtChangeoverDay);
            this.Controls.Add(label1);
            this.Controls.Add(this.tblBandPricesDataGridView);
            this.Controls.Add(this.txtBandName);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(bandIDLabel);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormBandPricesView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager : Band Price";
            this.Load += new System.EventHandler(this.FormBandPricesView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tblBandPricesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBandPricesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPriceBandsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

using System.Drawing;
using System.Windows.Forms;
using TECHBD.UI.Forms;

namespace VELVATO
{
    partial class FormSearchPropertyBookingAvailability
    {
        private System.ComponentModel.IContainer components = null;
        private DBProc dBProc;
        private BindingSource searchBindingSource;
        private DBProcTableAdapters.SearchPropertyBookingAvailabilityR2TableAdapter searchTableAdapter;
        private TextBox txtRefNo;
        private TextBox txtPropName;
        private TextBox txtLocality;
        private TextBox txtTown;
        private NumericUpDown numSleeps;
        private NumericUpDown numBeds;
        private DateTimePicker dtpDateFrom;
        private NumericUpDown numNights;
        private DataGridView dgvResults;
        private Label lblPrompt;
        private Label lblFor;
        private ImageButton btnSearch;
        private ImageButton btnShowAvailability;
        private ImageButton btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private NumericUpDown NewNumber(string name, int x, int y, int value)
        {
            NumericUpDown box = new NumericUpDown();
            box.Location = new Point(x, y);
            box.Maximum = 365;
            box.Name = name;
            box.Size = new Size(60, 22);
            box.Value = value;
            this.Controls.Add(box);
            return box;
        }

        private void Column(string name, string header, string property)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = property;
            column.HeaderText = header;
            column.Name = name;
            column.ReadOnly = true;
            this.dgvResults.Columns.Add(column);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dBProc = new DBProc();
            this.searchBindingSource = new BindingSource(this.components);
            this.searchTableAdapter = new DBProcTableAdapters.SearchPropertyBookingAvailabilityR2TableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchBindingSource)).BeginInit();
            this.SuspendLayout();
            this.dBProc.DataSetName = "DBProc";
            this.searchBindingSource.DataMember = "SearchPropertyBookingAvailabilityR2";
            this.searchBindingSource.DataSource = this.dBProc;
            this.lblFor = FormLayout.Label(this, "", 15, 10);
            this.lblFor.Name = "lblFor";
            this.lblFor.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            FormLayout.Label(this, "Ref No", 15, 40);
            this.txtRefNo = FormLayout.TextBox(this, "txtRefNo", 110, 40, 120);
            FormLayout.Label(this, "Property Name", 250, 40);
            this.txtPropName = FormLayout.TextBox(this, "txtPropName", 350, 40, 160);
            FormLayout.Label(this, "Locality", 530, 40);
            this.txtLocality = FormLayout.TextBox(this, "txtLocality", 600, 40, 120);
            FormLayout.Label(this, "Town", 740, 40);
            this.txtTown = FormLayout.TextBox(this, "txtTown", 790, 40, 120);
            FormLayout.Label(this, "Arrival", 15, 72);
            this.dtpDateFrom = new DateTimePicker();
            this.dtpDateFrom.Format = DateTimePickerFormat.Short;
            this.dtpDateFrom.Location = new Point(110, 72);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.ShowCheckBox = true;
            this.dtpDateFrom.Checked = false;
            this.dtpDateFrom.Size = new Size(120, 22);
            this.Controls.Add(this.dtpDateFrom);
            FormLayout.Label(this, "Nights", 250, 72);
            this.numNights = NewNumber("numNights", 350, 72, 7);
            FormLayout.Label(this, "Sleeps (min)", 530, 72);
            this.numSleeps = NewNumber("numSleeps", 630, 72, 0);
            FormLayout.Label(this, "Beds (min)", 740, 72);
            this.numBeds = NewNumber("numBeds", 820, 72, 0);
            this.btnSearch = FormLayout.Button(this, "btnSearch", "&Search", 832, 104, this.btnSearch_Click);
            this.lblPrompt = FormLayout.Label(this, "", 15, 108);
            this.lblPrompt.Name = "lblPrompt";
            this.dgvResults = FormLayout.Grid(this, "dgvResults", 15, 140, 895, 330);
            this.dgvResults.AutoGenerateColumns = false;
            DataGridViewCheckBoxColumn select = new DataGridViewCheckBoxColumn();
            select.HeaderText = "Select";
            select.Name = "colSelect";
            this.dgvResults.Columns.Add(select);
            Column("colRefNo", "Ref No", "RefNo");
            Column("colPropName", "Property", "PropName");
            Column("colLocality", "Locality", "Locality");
            Column("colTown", "Town", "Town");
            Column("colSleeps", "Sleeps", "Sleeps");
            Column("colBeds", "Beds", "Beds");
            Column("colBand", "Price Band", "BandName");
            Column("colChangeover", "Changeover Day", "CurrentChangeoverDay");
            Column("colShortBreaks", "Short Breaks", "ShortBreaks");
            this.dgvResults.DataSource = this.searchBindingSource;
            this.btnShowAvailability = FormLayout.Button(this, "btnShowAvailability", "&Availability", 750, 480, this.btnShowAvailability_Click);
            this.btnShowAvailability.Size = new Size(90, 27);
            this.btnClose = FormLayout.Button(this, "btnClose", "&Close", 845, 480, this.btnClose_Click);
            this.btnClose.Size = new Size(65, 27);
            FormLayout.Setup(this, "FormSearchPropertyBookingAvailability", "Search Property Booking Availability", 925, 520);
            this.AcceptButton = this.btnSearch;
            this.Load += new System.EventHandler(this.FormSearchPropertyBookingAvailability_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

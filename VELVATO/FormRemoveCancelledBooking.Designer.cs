using System.Windows.Forms;
using TECHBD.UI.Forms;

namespace VELVATO
{
    partial class FormRemoveCancelledBooking
    {
        private System.ComponentModel.IContainer components = null;
        private DB dB;
        private BindingSource tblBookingsBindingSource;
        private DBTableAdapters.tblBookingsTableAdapter tblBookingsTableAdapter;
        private DBTableAdapters.tblBookingDetailsTableAdapter tblBookingDetailsTableAdapter;
        private DBTableAdapters.tblBookingGuestInfoTableAdapter tblBookingGuestInfoTableAdapter;
        private DBTableAdapters.tblBookingInfoTableAdapter tblBookingInfoTableAdapter;
        private DataGridView dgvBookings;
        private Label lblPrompt;
        private ImageButton btnRemove;
        private ImageButton btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Column(string property, string header)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = property;
            column.HeaderText = header;
            column.Name = property;
            column.ReadOnly = true;
            this.dgvBookings.Columns.Add(column);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dB = new DB();
            this.tblBookingsBindingSource = new BindingSource(this.components);
            this.tblBookingsTableAdapter = new DBTableAdapters.tblBookingsTableAdapter();
            this.tblBookingDetailsTableAdapter = new DBTableAdapters.tblBookingDetailsTableAdapter();
            this.tblBookingGuestInfoTableAdapter = new DBTableAdapters.tblBookingGuestInfoTableAdapter();
            this.tblBookingInfoTableAdapter = new DBTableAdapters.tblBookingInfoTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingsBindingSource)).BeginInit();
            this.SuspendLayout();
            this.dB.DataSetName = "DB";
            this.tblBookingsBindingSource.DataMember = "tblBookings";
            this.tblBookingsBindingSource.DataSource = this.dB;
            this.lblPrompt = FormLayout.Label(this, "", 15, 10);
            this.lblPrompt.Name = "lblPrompt";
            this.dgvBookings = FormLayout.Grid(this, "dgvBookings", 15, 35, 740, 330);
            this.dgvBookings.AutoGenerateColumns = false;
            DataGridViewCheckBoxColumn select = new DataGridViewCheckBoxColumn();
            select.HeaderText = "Select";
            select.Name = "colSelect";
            this.dgvBookings.Columns.Add(select);
            Column("RefNo", "Booking Ref");
            Column("PropertyRefNo", "Property");
            Column("HolidayMakerRefNo", "Holiday Maker");
            Column("BookingFrom", "From");
            Column("BookingTo", "To");
            Column("CancelledBy", "Cancelled By");
            Column("CancelledDate", "Cancelled On");
            Column("CancellationReason", "Reason");
            this.dgvBookings.DataSource = this.tblBookingsBindingSource;
            this.btnRemove = FormLayout.Button(this, "btnRemove", "&Remove", 595, 375, this.btnRemove_Click);
            this.btnClose = FormLayout.Button(this, "btnClose", "&Close", 677, 375, this.btnClose_Click);
            FormLayout.Setup(this, "FormRemoveCancelledBooking", "Remove Cancelled Bookings", 770, 415);
            this.Load += new System.EventHandler(this.FormRemoveCancelledBooking_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingsBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

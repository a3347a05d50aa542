/*
 * Shows one property's bookings, unavailable periods and history events in three read-only grids
 * that share one typed dataset. The constructor stores the property reference and name, and Load
 * then fills each table and filters its binding source down to that property. Clicking the link in
 * a grid's first column opens the matching detail form. The DataBindingComplete handlers colour
 * grid rows by status, using colour names read from Program.SystemSetups each time the grids
 * rebind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace VELVATO
{
    public partial class FormPropertyHistory : Form
    {
        /// <summary>
        /// PropertyId is the value in every grid filter and is passed to each detail form opened
        /// from here; PropertyName goes only to the booking view.
        /// </summary>
        String PropertyId = "";
        String PropertyName = "";

        public FormPropertyHistory(String PropertyRefNo,String propName)
        {
            InitializeComponent();
            PropertyId = PropertyRefNo;
            PropertyName = propName;
        }

        /// <summary>
        /// Each adapter clears its table before filling, because ClearBeforeFill is set in the
        /// designer. The filter is applied after the fill, so PropertyId "P12" becomes the
        /// expression PropertyRefNo='P12'. History rows are sorted newest first.
        /// </summary>
        private void FormPropertyHistory_Load(object sender, EventArgs e)
        {
            this.tblHistoriesTableAdapter.Fill(this.dB.tblHistories);
            this.tblHistoriesBindingSource.Filter = "PropertyRefNo='" + PropertyId + "'";
            this.tblHistoriesBindingSource.Sort = "EventTime desc";

            this.tblAvailabilitiesTableAdapter.Fill(this.dB.tblAvailabilities);
            this.tblAvailabilitiesBindingSource.Filter = "PropertyRefNo='"+ PropertyId+"'";

            this.tblBookingsTableAdapter.Fill(this.dB.tblBookings);
            this.tblBookingsBindingSource.Filter = "PropertyRefNo='" + PropertyId + "'";
        }

        /// <summary>
        /// The link sits in column 0. A header click reports RowIndex -1, so the bounds check keeps
        /// header clicks from opening a form.
        /// </summary>
        private void tblBookingsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
           

            Dictionary<String, String> dd = new Dictionary<string, string>();
            dd.Add("RefNo", PropertyId);
            dd.Add("PropName", PropertyName);
            if (e.ColumnIndex == 0 && e.RowIndex >=0)
            {
                FormBookingView fv = new FormBookingView(((DataGridView)sender).Rows[e.RowIndex].Cells[0].Value.ToString(), dd);
                fv.Show();
            }
        }      

        /// <summary>
        /// Opens a form chosen by the first letter of the "Event Of" reference: T opens the task
        /// editor, B the booking view and J the maintenance view. For example, "B0042" opens
        /// FormBookingView for B0042. The match is case-sensitive. Any other reference opens the
        /// value in the hidden EventLink column through Program.OpenFile.
        /// </summary>
        private void tblHistoriesDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex == 0)
            {
                String RefNo = tblHistoriesDataGridView.Rows[e.RowIndex].Cells[0].Value.ToString();
                if (RefNo.StartsWith("T"))
                {
                    FormTasksViewEdit fortaskedit = new FormTasksViewEdit(RefNo);
                    fortaskedit.Show();
                }
                else if(RefNo.StartsWith("B"))
                {
                    Dictionary<String, String> dd = new Dictionary<string, string>();
                    dd.Add("RefNo", PropertyId);
                    dd.Add("PropName", PropertyName);
                    if (e.ColumnIndex == 0 && e.RowIndex >= 0)
                    {
                        FormBookingView fv = new FormBookingView(((DataGridView)sender).Rows[e.RowIndex].Cells[0].Value.ToString(), dd);
                        fv.Show();
                    }
                }
                else if (RefNo.StartsWith("J"))
                {
                    FormPropertyMaintenanceView propmaintenanceview = new FormPropertyMaintenanceView(RefNo);
                    propmaintenanceview.Show();
                }
                else
                {
                    Program.OpenFile(tblHistoriesDataGridView.Rows[e.RowIndex].Cells["EventLink"].Value.ToString());
                }
               
            }
        }

        /// <summary>
        /// This runs after every rebinding, so row colours are set again whenever the grid rebinds.
        /// Only rows whose status is exactly "Active" change colour, taking the named colour stored
        /// under UNAVAILABLE_COLOR.
        /// </summary>
        private void tblAvailabilitiesDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow Dr in tblAvailabilitiesDataGridView.Rows)
            {
                String status = Dr.Cells["UnavailabilityStatus"].Value.ToString();
                if (status == "Active")
                {
                    Dr.DefaultCellStyle.BackColor = System.Drawing.Color.FromName(Program.SystemSetups.FindBySystemKeyName("UNAVAILABLE_COLOR")["SystemKeyValue"].ToString());
                }
            }
        }

        private void tblBookingsDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // bc1 and bc2 hold two status names read from settings, or "" when a setting is empty.
            string bc2;
            string bc1;
            if (!string.IsNullOrEmpty(Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_1")["SystemKeyValue"].ToString()))
            {
                bc1 = Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_1")["SystemKeyValue"].ToString();
            }
            else
            {
                bc1 = "";
            }

            if (!string.IsNullOrEmpty(Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_2")["SystemKeyValue"].ToString()))
            {
                bc2 = Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_2")["SystemKeyValue"].ToString();
            }
            else
            {
                bc2 = "";
            }

           

            // The switch first gives the four built-in statuses their configured colours. The bc1
            // and bc2 checks come after it, so they override that colour. For example, if bc1 is
            // "Cancelled", a cancelled row ends up with BOOKING_COLOR_1. bc1 is tested before bc2,
            // so if both hold the same name, BOOKING_COLOR_1 wins.
            foreach (DataGridViewRow Dr in tblBookingsDataGridView.Rows)
            {
                switch (Dr.Cells["BookingStatus"].Value.ToString())
                {
                    case "Provisional Booking":
                        Dr.DefaultCellStyle.BackColor = System.Drawing.Color.FromName(Program.SystemSetups.FindBySystemKeyName("PROVISIONAL_COLOR")["SystemKeyValue"].ToString());
                        break;
                    case "Deposit Received":
                        Dr.DefaultCellStyle.BackColor = System.Drawing.Color.FromName(Program.SystemSetups.FindBySystemKeyName("DEPOSIT_COLOR")["SystemKeyValue"].ToString());
                        break;
                    case "Full Paid":
                        Dr.DefaultCellStyle.BackColor = System.Drawing.Color.FromName(Program.SystemSetups.FindBySystemKeyName("FULLPAID_COLOR")["SystemKeyValue"].ToString());
                        break;
                    case "Cancelled":
                        Dr.DefaultCellStyle.BackColor = System.Drawing.Color.FromName(Program.SystemSetups.FindBySystemKeyName("CANCEL_COLOR")["SystemKeyValue"].ToString());
                        break;
                }

                if (Dr.Cells["BookingStatus"].Value.ToString()== bc1)
                {                    
                    Dr.DefaultCellStyle.BackColor = System.Drawing.Color.FromName(Program.SystemSetups.FindBySystemKeyName("BOOKING_COLOR_1")["SystemKeyValue"].ToString());
                }
                else if(Dr.Cells["BookingStatus"].Value.ToString() == bc2)
                {
                    Dr.DefaultCellStyle.BackColor = System.Drawing.Color.FromName(Program.SystemSetups.FindBySystemKeyName("BOOKING_COLOR_2")["SystemKeyValue"].ToString());
                }
            }
        }

        /// <summary>
        /// The button also carries DialogResult.Cancel; Close ends the form directly.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the unavailable-period editor for the clicked reference and passes along the
        /// current property reference.
        /// </summary>
        private void tblAvailabilitiesDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex == 0)
            {
                FormUnavailableViewEdit fuarviewedit = new FormUnavailableViewEdit(tblAvailabilitiesDataGridView.Rows[e.RowIndex].Cells[0].Value.ToString(),PropertyId);
                fuarviewedit.Show();
            }
        }
    }
}

/*
 * Opens a modal picker for availability records and returns the rows the user ticks. On load, the
 * grid is filled for either owners or maintenance providers, depending on the recipient. After
 * that, every edit to a filter box or date picker reruns the query. The unbound Select checkbox
 * column is toggled by code, because the grid is read-only. A snapshot of the ticks, taken in
 * CellClick, is restored after each sort. Selection done packs each ticked row into a 14-string
 * array, and SelectOne reads these after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using log4net;

namespace VELVATO
{
    public partial class FormSearchAvailibilities : Form
    {
        /// <summary>
        /// Tick state keyed by the RefNo cell text. It is rebuilt by CellClick whenever a cell
        /// outside column 0 is clicked, including a header click, so the Sorted handler can reapply
        /// it.
        /// </summary>
        private Dictionary<string,bool> CurrentSelection;

        /// <summary>
        /// Blocks until the form closes. SelectedValue is read before the using block disposes the
        /// form. Cancel or closing the window returns an empty dictionary.
        /// </summary>
        public static Dictionary<string, string[]> SelectOne(string recipient)
        {
            using (FormSearchAvailibilities form = new FormSearchAvailibilities(recipient))
            {
                form.ShowDialog();
                return form.SelectedValue;
            }
        }

        /// <summary>
        /// Each value is keyed by a fresh GUID, so selected rows never collide even when their
        /// contents match.
        /// </summary>
        private Dictionary<string, string[]> SelectedValue = new Dictionary<string, string[]>();
        string Recipient = "";

        public FormSearchAvailibilities(string recipient)
        {
            this.InitializeComponent();
            this.Recipient = recipient;
        }

        private void FormSearchAvailibilities_Load(object sender, EventArgs e)
        {
            //set the default search options
            try
            {
                // The check is case-sensitive. Any recipient not starting with uppercase "O" falls
                // into the maintenance branch, which hides the owner column instead.
                if (this.Recipient.StartsWith("O"))
                {
                    this.searchAvailabilitiesTableAdapter.Fill(this.dBProc.SearchAvailabilities, null, null, null, null, "Owner", null, null);
                    this.searchAvailabilitiesDataGridView.Columns["MaintenRefNo"].Visible = false;
                }
                else
                {
                    this.searchAvailabilitiesTableAdapter.Fill(this.dBProc.SearchAvailabilities, null, null, null, null, "Maintenance Provider", null, null);
                    this.searchAvailabilitiesDataGridView.Columns["OwnerRefNo"].Visible = false;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Bound to the hidden Search button and to every filter's TextChanged or ValueChanged
        /// event, so each keystroke or date change re-queries the database.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // A date stays null unless its picker's checkbox is ticked. .Date drops the time
                // of day.
                DateTime? fromDate = null;
                DateTime? toDate = null;

                //get all input values
                if (this.dtpDateFrom.Checked) fromDate = this.dtpDateFrom.Value.Date;
                if (this.dtpDateTo.Checked) toDate = this.dtpDateTo.Value.Date;

                // The three branches pass identical arguments to Fill. They differ only in which
                // reference column they make visible again, and nothing here hides it back.
                if (this.txtOwnerRefNo.Text.StartsWith("o") || this.txtFor.Text.StartsWith("O"))
                {
                    //for owner mode
                    this.searchAvailabilitiesTableAdapter.Fill(dBProc.SearchAvailabilities,this.txtRefNo.Text, this.txtPropertyRefNo.Text, this.txtOwnerRefNo.Text, this.txtMainRefNo.Text, this.txtFor.Text, fromDate, toDate);
                    this.searchAvailabilitiesDataGridView.Columns["OwnerRefNo"].Visible = true;
                }
                else if (this.txtMainRefNo.Text.StartsWith("m") || this.txtFor.Text.StartsWith("M"))
                {
                    //for maintenance mode
                    this.searchAvailabilitiesTableAdapter.Fill(dBProc.SearchAvailabilities, this.txtRefNo.Text, this.txtPropertyRefNo.Text, this.txtOwnerRefNo.Text, this.txtMainRefNo.Text, this.txtFor.Text, fromDate, toDate);
                    this.searchAvailabilitiesDataGridView.Columns["MaintenRefNo"].Visible = true;
                }
                else
                {
                    this.searchAvailabilitiesTableAdapter.Fill(dBProc.SearchAvailabilities, this.txtRefNo.Text, this.txtPropertyRefNo.Text, this.txtOwnerRefNo.Text, this.txtMainRefNo.Text, this.txtFor.Text, fromDate, toDate);
                }

                // For example, 3 rows gives "3 records found".
                int rows = this.dBProc.SearchAvailabilities.Rows.Count;

                if (rows > 0)
                    this.lblPrompt.Text = rows + " records found";
                else
                    this.lblPrompt.Text = "No record found";
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in this.searchAvailabilitiesDataGridView.Rows)
            {
                // ReadOnly only blocks user edits, so code can still set the checkbox.
                r.Cells["Select"].Value = true;
            }
        }

        private void btnDeselectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in this.searchAvailabilitiesDataGridView.Rows)
            {
                r.Cells["Select"].Value = false;
            }
        }

        private void btnSelectionDone_Click(object sender, EventArgs e)
        {
            //get all the selected values
            foreach (DataGridViewRow r in this.searchAvailabilitiesDataGridView.Rows)
            {
                // Convert.ToBoolean(null) is false, so rows whose checkbox was never touched count
                // as unselected.
                bool selected = Convert.ToBoolean(r.Cells["Select"].Value);
                if (selected)
                {
                    try
                    {
                        string[] avai = new string[14];
                        // Index 0 is a fixed tag. Indexes 1–13 follow the grid column order,
                        // except that index 3 may be looked up.
                        avai[0] = "Availibility";
                        avai[1] = r.Cells["RefNo"].Value.ToString();
                        avai[2] = r.Cells["PropertyRefNo"].Value.ToString();
                        // A blank owner reference is filled by querying the owner for the row's
                        // property reference.
                        if (r.Cells["OwnerRefNo"].Value.ToString() == "")
                        {
                            avai[3] = new DBProcTableAdapters.QueriesTableAdapter().GetOwnerRefNo(r.Cells["PropertyRefNo"].Value.ToString()).ToString();
                        }
                        else
                        {
                            avai[3] = r.Cells["OwnerRefNo"].Value.ToString();
                        }

                        avai[4] = r.Cells["MaintenRefNo"].Value.ToString();
                        avai[5] = r.Cells["UnAvailableFor"].Value.ToString();
                        avai[6] = r.Cells["UnAvailableFrom"].Value.ToString();
                        avai[7] = r.Cells["UnAvailableTo"].Value.ToString();
                        avai[8] = r.Cells["Description"].Value.ToString();
                        avai[9] = r.Cells["UnavailabilityStatus"].Value.ToString();
                        avai[10] = r.Cells["TotalNights"].Value.ToString();
                        avai[11] = r.Cells["PropCareTaker"].Value.ToString();
                        avai[12] = r.Cells["PropClean"].Value.ToString();
                        avai[13] = r.Cells["PropMain"].Value.ToString();

                        // Add runs last, so a row that throws partway is logged and left out
                        // entirely, while other rows still go through.
                        this.SelectedValue.Add(Guid.NewGuid().ToString(), avai);
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex.ToString());
                    }
                }
            }

            this.Close();
        }

        private void btnCansel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void searchAvailabilitiesDataGridView_Sorted(object sender, EventArgs e)
        {
            // Relies on CurrentSelection from the header click that started the sort. Each row's
            // RefNo text must be a key there, or the indexer throws.
            int cRows = ((DataGridView)sender).Rows.Count;

            for (int i = 0; i < cRows; i++)
            {
                ((DataGridView)sender).Rows[i].Cells[0].Value = CurrentSelection[Convert.ToString(((DataGridView)sender).Rows[i].Cells[1].Value)];
            }
        }

        private void searchAvailabilitiesDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is the Select column, and RowIndex −1 is the header row.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                // Toggles the checkbox by hand. A true value becomes false. A null or false value
                // becomes true.
                if (((DataGridView)sender).Rows[e.RowIndex].Cells[0].Value != null)
                {
                    if (Convert.ToBoolean(((DataGridView)sender).Rows[e.RowIndex].Cells[0].Value))
                    {
                        ((DataGridView)sender).Rows[e.RowIndex].Cells[0].Value = false;
                        return;
                    }
                }
                ((DataGridView)sender).Rows[e.RowIndex].Cells[0].Value = true;
            }
            else
            {
                //add in to current selection for sorted grid
                int cRows = ((DataGridView)sender).Rows.Count;
                CurrentSelection = new Dictionary<string, bool>();

                for (int i = 0; i < cRows; i++)
                {
                    // The RefNo text is used as the key, so two rows with the same RefNo make Add
                    // throw.
                    CurrentSelection.Add(Convert.ToString(((DataGridView)sender).Rows[i].Cells[1].Value), Convert.ToBoolean( ((DataGridView)sender).Rows[i].Cells[0].Value));
                }
            }
        }

        /// <summary>
        /// The logger is named after this class, found by reflection at static initialization.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}

/*
 * Shows one appointment as a column of text boxes built at load time, one per table column, and
 * writes changed boxes back. The load fills the whole appointment table, finds the row by
 * KeyColumn's column or by the reference's trailing number, and names each box after its column.
 * Save finds each box again by that name, converts its text to the column's type, stamps the
 * modifier fields when present, and updates the table through the adapter.
 */
using System;
using System.Data;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using log4net;

namespace VELVATO
{
    /// <summary>
    /// Views and edits an appointment (tblAppointment) found by its reference number: each of its
    /// columns is shown beside its name and saved back.
    /// </summary>
    public partial class FormAppointmentViewEdit : Form
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        string RefNo;
        DataRow Appointment;

        public FormAppointmentViewEdit(string refNo)
        {
            InitializeComponent();
            RefNo = refNo;
        }

        /// <summary>The column that holds the appointment's reference number.</summary>
        private string KeyColumn()
        {
            // Candidates are tried in this order; when none is present, the row is found by ID
            // instead.
            foreach (string name in new string[] { "RefNo", "AppointmentID", "AppointmentRefNo" })
            {
                if (dB.tblAppointment.Columns.Contains(name)) return name;
            }
            return "ID";
        }

        private void FormAppointmentViewEdit_Load(object sender, EventArgs e)
        {
            try
            {
                tblAppointmentTableAdapter.Fill(dB.tblAppointment);
                string key = KeyColumn();
                DataRow[] found;
                if (key == "ID")
                {
                    // no reference column: the appointment's number ends the reference
                    Match number = Regex.Match(RefNo, @"\d+$");
                    found = number.Success ? dB.tblAppointment.Select("ID=" + number.Value) : new DataRow[0];
                }
                else
                {
                    found = dB.tblAppointment.Select(key + "='" + RefNo.Replace("'", "''") + "'");
                }
                if (found.Length == 0)
                {
                    MessageBox.Show("Appointment " + RefNo + " not found.", "Holiday Manager");
                    // With no row found, Save is disabled, because it reads the row's values.
                    btnSave.Enabled = false;
                    return;
                }
                Appointment = found[0];
                int y = 5;
                foreach (DataColumn column in dB.tblAppointment.Columns)
                {
                    FormLayout.Label(pnlFields, column.ColumnName, 5, y);
                    TextBox box = FormLayout.TextBox(pnlFields, column.ColumnName, 170, y, 330);
                    // Dates are shown day-first with hours and minutes, the same en-GB form that
                    // Save parses them back with.
                    box.Text = Appointment[column] is DateTime ? ((DateTime)Appointment[column]).ToString("dd/MM/yyyy HH:mm") : Appointment[column].ToString();
                    // The key, read-only columns and Created/Modified audit columns cannot be
                    // edited, and Save skips read-only boxes.
                    box.ReadOnly = column.ColumnName == key || column.ReadOnly || column.ColumnName.StartsWith("Created") || column.ColumnName.StartsWith("Modified");
                    y += 28;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataColumn column in dB.tblAppointment.Columns)
                {
                    TextBox box = (TextBox)pnlFields.Controls[column.ColumnName];
                    // Only boxes whose text differs from the stored value are written; a blank box
                    // stores DBNull rather than an empty value.
                    if (box.ReadOnly || box.Text == Appointment[column].ToString()) continue;
                    if (box.Text.Trim() == "")
                        Appointment[column] = DBNull.Value;
                    else if (column.DataType == typeof(DateTime))
                        Appointment[column] = Convert.ToDateTime(box.Text, new System.Globalization.CultureInfo("en-GB"));
                    else
                        Appointment[column] = Convert.ChangeType(box.Text, column.DataType);
                }
                // ModifiedBy and ModifiedDate are set here rather than from the form, since their
                // boxes are read-only.
                if (dB.tblAppointment.Columns.Contains("ModifiedBy"))
                {
                    Appointment["ModifiedBy"] = Program.UserID;
                    Appointment["ModifiedDate"] = DateTime.Now;
                }
                tblAppointmentTableAdapter.Update(dB.tblAppointment);
                MessageBox.Show("Appointment saved successfully", "Holiday Manager");
            }
            catch (FormatException)
            {
                MessageBox.Show("Please enter valid values", "Holiday Manager");
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

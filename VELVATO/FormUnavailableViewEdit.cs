/*
 * A modal Windows Forms dialog that shows one unavailability record for a property and lets the
 * user reassign it, change its dates and description, save it, or cancel it. The constructor
 * filters and fills the availabilities table so that the binding source exposes only the row with
 * the given RefNo. Load then resolves the reference and name of the party the row is for. The
 * selection handler lets the user pick a different party. Save validates the entry, checks for
 * overlaps, writes the values back to the database and optionally to the web, and Cancel marks the
 * row cancelled before FormClosing offers to raise system events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VELVATO;

namespace VELVATO
{
public class FormUnavailableViewEdit : System.Windows.Forms.Form
{
	private bool IsDirty;
	private bool IsCancelled;
	/// <summary>
	/// Set only by the Close button. While it is true, the selection handler does not open the
	/// holidaymaker or maintenance search dialogs.
	/// </summary>
	private bool IsClose;
	private IContainer components;

	private TextBox txtRefNoforUnavailable;
	private TextBox txtNameforUnavailable;
	private ComboBox cmbUnavailableFor;
	private TextBox descriptionTextBox1;
	private DateTimePicker unAvailableToDateTimePicker;
	private DateTimePicker unAvailableFromDateTimePicker;
	private TECHBD.UI.Forms.ImageButton btnUnavailabilityCancel;
	private TECHBD.UI.Forms.ImageButton btnClose;
	private TECHBD.UI.Forms.ImageButton btnUnavailabilitySave;

	private DB dB;
	private BindingSource tblAvailabilitiesBindingSource;
	private DBTableAdapters.tblAvailabilitiesTableAdapter tblAvailabilitiesTableAdapter;
	private DBProc dBProc;
	private BindingSource getAvailabilityBindingSource;
	private VELVATO.DBProcTableAdapters.GetAvailabilityTableAdapter getAvailabilityTableAdapter;
	private VELVATO.DBProcTableAdapters.QueriesTableAdapter queriesTableAdapter;
	private BindingSource getOwnerPropertyBindingSource;
	private VELVATO.DBProcTableAdapters.GetOwnerPropertyTableAdapter getOwnerPropertyTableAdapter;
	private Label label2;
	private TextBox txtNights;
	private ComboBox cmbOwner;
	private TextBox txtUnavailabilityRefNoEdit;
	/// <summary>
	/// RefNo is the key of the unavailability row being edited. PropertyRefNo is the property it
	/// belongs to, which scopes the owner lookup and the overlap check.
	/// </summary>
	private string RefNo = "";
	private string PropertyRefNo = "";

		public FormUnavailableViewEdit(string refNo, string propertyid)
		{
			this.InitializeComponent();
			this.RefNo = refNo;
			this.PropertyRefNo = propertyid;
			// The filter is set before Fill, so the binding source's Current is the row with this
			// RefNo. Load depends on such a row existing; if none does, Current is null and the
			// first read in Load fails.
			this.tblAvailabilitiesBindingSource.Filter = "RefNo='" + refNo + "'";
			this.tblAvailabilitiesTableAdapter.Fill(this.dB.tblAvailabilities);
		}
		/// <summary>
		/// The designer disables the editing controls, and only this entry point enables them
		/// before showing the dialog modally. Property must contain a "RefNo" key. Whatever happens
		/// in the dialog, the method returns false.
		/// </summary>
		public static bool ShowAvailabilityDetails(string refNo, Dictionary<string, string> Property)
		{
			FormUnavailableViewEdit UnavailableViewEdit = new FormUnavailableViewEdit(refNo, Property["RefNo"]);
			UnavailableViewEdit.btnUnavailabilitySave.Enabled = true;
			UnavailableViewEdit.cmbOwner.Enabled = true;
			UnavailableViewEdit.cmbUnavailableFor.Enabled = true;
			UnavailableViewEdit.unAvailableFromDateTimePicker.Enabled = true;
			UnavailableViewEdit.unAvailableToDateTimePicker.Enabled = true;
			UnavailableViewEdit.descriptionTextBox1.ReadOnly = false;
			UnavailableViewEdit.ShowDialog();
			return false;
		}

		private void FormUnavailableViewEdit_Load(object sender, EventArgs e)
		{
			// Loads the owners of every property and sorts them by name. The selection handler
			// later filters this list to the current property.
			this.getOwnerPropertyTableAdapter.Fill(this.dBProc.GetOwnerProperty);
			this.getOwnerPropertyBindingSource.Sort = "OwnerName";
			this.txtNameforUnavailable.Text = ((DataRowView)this.tblAvailabilitiesBindingSource.Current)["UnAvailableFor"].ToString();
			// The stored UnAvailableFor text selects the matching combo item. The reference column
			// read next depends on it: "Owner" uses OwnerRefNo, "Holidaymaker" uses
			// HolidaymakerRefNo, and any other value uses MaintenRefNo.
			this.cmbUnavailableFor.Text = this.txtNameforUnavailable.Text;
			if (this.txtNameforUnavailable.Text == "Owner")
			{
				this.txtRefNoforUnavailable.Text = ((DataRowView)this.tblAvailabilitiesBindingSource.Current)["OwnerRefNo"].ToString();
				this.txtNameforUnavailable.Text = ((object)new VELVATO.DBProcTableAdapters.QueriesTableAdapter().GetOwnerOrMainName(this.txtRefNoforUnavailable.Text, "Owner")).ToString();
			}
			else if (this.txtNameforUnavailable.Text == "Holidaymaker")
			{
				this.txtRefNoforUnavailable.Text = ((DataRowView)this.tblAvailabilitiesBindingSource.Current)["HolidaymakerRefNo"].ToString();
				VELVATO.DBProcTableAdapters.GetNameNEmailTableAdapter nameemail = new VELVATO.DBProcTableAdapters.GetNameNEmailTableAdapter();
				DBProc.GetNameNEmailDataTable hName = new DBProc.GetNameNEmailDataTable();
				nameemail.Fill(hName, this.txtRefNoforUnavailable.Text);
				// Assumes the lookup returned at least one row; indexing row 0 of an empty table
				// throws.
				this.txtNameforUnavailable.Text = hName[0]["Name"].ToString();
			}
			else
			{
				this.txtRefNoforUnavailable.Text = ((DataRowView)this.tblAvailabilitiesBindingSource.Current)["MaintenRefNo"].ToString();
				this.txtNameforUnavailable.Text = ((object)new VELVATO.DBProcTableAdapters.QueriesTableAdapter().GetOwnerOrMainName(this.txtRefNoforUnavailable.Text, "Maintenance")).ToString();
			}
			// The handler is attached only at the end of Load, so selecting the stored item above
			// does not open a search dialog.
			this.cmbUnavailableFor.SelectedIndexChanged += new System.EventHandler(this.cmbUnavailableFor_SelectedIndexChanged);
		}

		/// <summary>
		/// Also wired to cmbOwner.SelectedIndexChanged. Picking an owner therefore reruns whichever
		/// branch matches the current cmbUnavailableFor index.
		/// </summary>
		private void cmbUnavailableFor_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cmbUnavailableFor.SelectedIndex == 0 && !this.IsClose)
			{
				Dictionary<string, string> Holidaymaker = FormSearchHolidayMaker.SelectOne();
				// An empty dictionary means nothing was chosen in the search dialog, so the
				// current reference and name are left unchanged.
				if (Holidaymaker.Count > 0)
				{
					this.txtRefNoforUnavailable.Text = Holidaymaker["RefNo"];
					this.txtNameforUnavailable.Text = Holidaymaker["HolidayMakerName"];
				}
			}
			if (this.cmbUnavailableFor.SelectedIndex == 2)
			{
				string refno = "";
				string name = "";

				// With more than one owner row for the property, the owner combo is shown,
				// filtered to this property, and its selected OwnerRefNo is used. Otherwise the
				// single owner row is taken. Each loop keeps the last matching row. If the
				// property has no owner rows, both fields end up empty, and Save then refuses with
				// "Select unavailable for."
				if (this.dBProc.GetOwnerProperty.Select("RefNo='" + this.PropertyRefNo + "'").Length > 1)
				{
					this.getOwnerPropertyBindingSource.Filter = "RefNo='" + this.PropertyRefNo + "'";
					this.cmbOwner.Visible = true;
					foreach (DataRow row in this.dBProc.GetOwnerProperty.Select("OwnerRefNo='" + this.cmbOwner.SelectedValue + "'"))
					{
						refno = row["OwnerRefNo"].ToString();
						name = row["OwnerName"].ToString();
					}
				}
				else
				{
					foreach (DataRow row in this.dBProc.GetOwnerProperty.Select("RefNo='" + this.PropertyRefNo + "'"))
					{
						refno = row["OwnerRefNo"].ToString();
						name = row["OwnerName"].ToString();
					}
				}
				this.txtRefNoforUnavailable.Text = refno;
				this.txtNameforUnavailable.Text = name;
			}
			if (this.cmbUnavailableFor.SelectedIndex == 1 && !this.IsClose)
			{
				Dictionary<string, string> MaintenanceProvider = FormSearchMaintenanceProvider.SelectOne();
				if (MaintenanceProvider.Count > 0)
				{
					this.txtRefNoforUnavailable.Text = MaintenanceProvider["RefNo"];
					this.txtNameforUnavailable.Text = MaintenanceProvider["CompanyName"];
				}
			}

		}

		private void btnUnavailabilitySave_Click(object sender, EventArgs e)
		{
			this.SaveUnavailability();
		}

		private void SaveUnavailability()
		{
			// Commits the value of the focused control before the pickers are read.
			this.Validate();
			DateTime unavailableFrom = this.unAvailableFromDateTimePicker.Value;
			DateTime unavailableTo = this.unAvailableToDateTimePicker.Value;

			if (this.txtRefNoforUnavailable.Text.Trim() == "")
			{
				MessageBox.Show("Select unavailable for.", "Holiday Manager");
				this.cmbUnavailableFor.Focus();

				return;
			}
			// Checked in this order: a party must be chosen, the dates must differ, today's date
			// is allowed but earlier dates are not, and the end must not come before the start.
			// The equality test compares full DateTime values, time included.
			if (unavailableTo == unavailableFrom)
			{
				MessageBox.Show("Please select atleast one night.", "Holiday Manger");
				return;	
			}
			if (unavailableFrom < System.DateTime.Now.Date)
			{
				MessageBox.Show("You have attempted to unavailability in the past.", "Holiday Manager");
				return;
			}
			if (unavailableTo < unavailableFrom)
			{
				MessageBox.Show("Date of unavailable to cannot be less than date of unavailable from.", "Holiday Manager");
				return;
			}

			string refid = this.txtUnavailabilityRefNoEdit.Text;
			bool exist = false;

			// Runs only when the overwrite setting is false. Any other row in the property's range
			// whose IsBooking is not "CANCELLED" (compared in upper case) blocks the save. This
			// record's own row is skipped by comparing against the RefNo bound in the hidden
			// textbox.
			if (!Convert.ToBoolean(Program.SystemSetups.FindBySystemKeyName("WEBBOOKING_ISOVERWRITE")["SystemKeyValue"]))
			{
				this.getAvailabilityTableAdapter.Fill(this.dBProc.GetAvailability, this.PropertyRefNo, unavailableFrom, unavailableTo);
				foreach (DataRow dr in this.dBProc.GetAvailability.Rows)
				{
					if (dr["RefNo"].ToString() != refid && dr["IsBooking"].ToString().ToUpper() != "CANCELLED")
					{
						exist = true;
						break;
					}
				}
				if (exist)
				{
					MessageBox.Show("Already Marked.", "Holiday Manager");
					return;
				}
			}

			Program.ShowProgress("Saving unavailability information..");
			foreach (Binding b in BindingContext[tblAvailabilitiesBindingSource].Bindings) b.WriteValue(); // as .NET's EndEdit does (Mono's takes no values from the controls)
			this.tblAvailabilitiesBindingSource.EndEdit();

			// Only the reference column that matches the chosen index is written: 0 writes
			// HolidaymakerRefNo, 2 writes OwnerRefNo, and 1 writes MaintenRefNo. The other two
			// columns keep their stored values.
			foreach (DataRow row in this.dB.tblAvailabilities.Select("RefNo='" + this.RefNo + "'"))
			{
				if (this.cmbUnavailableFor.SelectedIndex == 0 && row["RefNo"].ToString() == this.RefNo)
				{
					row["HolidaymakerRefNo"] = this.txtRefNoforUnavailable.Text;
				}
			}

			foreach (DataRow row in this.dB.tblAvailabilities.Select("RefNo='" + this.RefNo + "'"))
			{
				if (this.cmbUnavailableFor.SelectedIndex == 2 && row["RefNo"].ToString() == this.RefNo)
				{
					row["OwnerRefNo"] = this.txtRefNoforUnavailable.Text;
				}
			}

			foreach (DataRow row in this.dB.tblAvailabilities.Select("RefNo='" + this.RefNo + "'"))
			{
				if (this.cmbUnavailableFor.SelectedIndex == 1 && row["RefNo"].ToString() == this.RefNo)
				{
					row["MaintenRefNo"] = this.txtRefNoforUnavailable.Text;
				}
			}

			// UnAvailableFor and the audit columns are stamped only on rows whose RowState is
			// already Modified.
			foreach (DataRow row in this.dB.tblAvailabilities.Select("RefNo='" + this.RefNo + "'"))
			{
				if (row.RowState == DataRowState.Modified)
				{
					row["UnAvailableFor"] = (this.cmbUnavailableFor.Text);
					row["ModifiedDate"] = DateTime.Now;
					row["ModifiedBy"] = Program.UserID;
				}
			}

            // The sync push happens before the database Update and uses the first row with this
            // RefNo, so that row must exist.
            if (Convert.ToBoolean(Program.SystemSetups.FindBySystemKeyName("WEBBOOKING_SYNC_ENABLED")["SystemKeyValue"]))
            {
                DB.tblAvailabilitiesRow newAvailability = (DB.tblAvailabilitiesRow)this.dB.tblAvailabilities.Select("RefNo='" + RefNo + "'")[0];
                WebBookingSync.Push(newAvailability.RefNo, newAvailability.PropertyRefNo, newAvailability.UnAvailableFrom, newAvailability.UnAvailableTo, false, true, false);
            }

			// Update returns the number of affected rows. When web saving is off, result is set to
			// 1, so only rtr decides which message appears. The second message is shown whenever
			// either value is zero.
			int rtr = this.tblAvailabilitiesTableAdapter.Update(this.dB.tblAvailabilities);
            int result = 0;
			if (Convert.ToBoolean(Program.SystemSetups.FindBySystemKeyName("IS_SAVE_WEB")["SystemKeyValue"]))
			{
				result = Program.SaveToWeb_tblAvailability(refid);
			}
			else
			{
				result = 1;
			}
			Program.HideProgress();
			if (rtr > 0 && result > 0)
			{
				Program.MBox("Availability information saved successfully.");
			}
			else
			{
				Program.MBox("Availability information saved locally, but web update failed.");
			}
			this.IsDirty = false;
			// The dialog closes after a save attempt that passes validation, whichever message was
			// shown.
			this.Close();
		}

		private void btnUnavailabilityCancel_Click(object sender, EventArgs e)
		{
			// Pending edits on the current row are discarded first, so only the status change
			// below is written to the database.
			this.tblAvailabilitiesBindingSource.CancelEdit();
			foreach (DataRow row in this.dB.tblAvailabilities.Select("RefNo='" + this.RefNo + "'"))
			{
				row["UnavailabilityStatus"] = "cancelled";
			}
			this.tblAvailabilitiesBindingSource.EndEdit();
			this.tblAvailabilitiesTableAdapter.Update(this.dB.tblAvailabilities);
            int result = 0;
			if (Convert.ToBoolean(Program.SystemSetups.FindBySystemKeyName("IS_SAVE_WEB")["SystemKeyValue"]))
			{
				result = Program.SaveToWeb_tblAvailability(RefNo);
			}
			else
			{
				result = 1;
			}

            if (Convert.ToBoolean(Program.SystemSetups.FindBySystemKeyName("WEBBOOKING_SYNC_ENABLED")["SystemKeyValue"]))
            {
                DB.tblAvailabilitiesRow cancelAvailability = (DB.tblAvailabilitiesRow)this.dB.tblAvailabilities.Select("RefNo='" + RefNo + "'")[0];
                // Unlike the save path, this push passes false as its sixth argument.
                WebBookingSync.Push(cancelAvailability.RefNo, cancelAvailability.PropertyRefNo, cancelAvailability.UnAvailableFrom, cancelAvailability.UnAvailableTo, false, false, false);
            }

			if (result == 1)
			{
				Program.MBox("Your Unavailability Cancelled.");
			}
			// Makes FormClosing offer to generate system events.
			this.IsCancelled = true;
			this.Close();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.IsClose = true;
			this.Close();
		}

		/// <summary>
		/// Shared by both pickers. It counts whole days between the two dates and ignores the time:
		/// for example, the 3rd to the 7th gives 4. txtNights is bound to TotalNights, so Save
		/// writes this count into the row when it pushes the binding values.
		/// </summary>
		private void unAvailableFromDateTimePicker_ValueChanged(object sender, EventArgs e)
		{
			TimeSpan totalNights = this.unAvailableToDateTimePicker.Value.Date - this.unAvailableFromDateTimePicker.Value.Date;
			this.txtNights.Text = Convert.ToString(totalNights.Days);
		}
		private void FormUnavailableViewEdit_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Runs on every close path, but prompts only after a cancellation. Maintenance (index
			// 1) passes the name and reference in the fifth and sixth arguments, and every other
			// choice passes them in the seventh and eighth.
			if (this.IsCancelled)
			{
				if (MessageBox.Show("Do you want to generate System Events?", "Holiday Manager", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					if (this.cmbUnavailableFor.SelectedIndex == 1)
					{
						SystemEvents.NewEvents("Cancellation - Unavailability", PropertyRefNo, null, null, txtNameforUnavailable.Text, txtRefNoforUnavailable.Text, null, null, RefNo, null);

					}
					else
					{
						SystemEvents.NewEvents("Cancellation - Unavailability", PropertyRefNo, null, null, null, null, txtNameforUnavailable.Text, txtRefNoforUnavailable.Text, RefNo, null);

					}
					MessageBox.Show("System Events Generated", "Holiday Manager");
				}
			}
		}
		
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// Designer layout. The pickers, the "for" combo and Save start disabled, and cmbOwner starts
	/// hidden, bound to the owner list with OwnerRefNo as its value. A zero-width read-only textbox
	/// carries the row's RefNo for the overlap check.
	/// </summary>
	private void InitializeComponent()
	{
        this.components = new System.ComponentModel.Container();
        System.Windows.Forms.Label refNoLabel1;
        System.Windows.Forms.Label label6;
        System.Windows.Forms.Label label3;
        System.Windows.Forms.Label unAvailableFromLabel;
        System.Windows.Forms.Label label4;
        System.Windows.Forms.Label descriptionLabel1;
        System.Windows.Forms.Label unAvailableToLabel;
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUnavailableViewEdit));
        this.txtRefNoforUnavailable = new System.Windows.Forms.TextBox();
        this.txtNameforUnavailable = new System.Windows.Forms.TextBox();
        this.cmbUnavailableFor = new System.Windows.Forms.ComboBox();
        this.tblAvailabilitiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.dB = new VELVATO.DB();
        this.descriptionTextBox1 = new System.Windows.Forms.TextBox();
        this.unAvailableToDateTimePicker = new System.Windows.Forms.DateTimePicker();
        this.unAvailableFromDateTimePicker = new System.Windows.Forms.DateTimePicker();
        this.btnUnavailabilityCancel = new TECHBD.UI.Forms.ImageButton();
        this.btnClose = new TECHBD.UI.Forms.ImageButton();
        this.btnUnavailabilitySave = new TECHBD.UI.Forms.ImageButton();
        this.tblAvailabilitiesTableAdapter = new VELVATO.DBTableAdapters.tblAvailabilitiesTableAdapter();
        this.dBProc = new VELVATO.DBProc();
        this.getAvailabilityBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.getAvailabilityTableAdapter = new VELVATO.DBProcTableAdapters.GetAvailabilityTableAdapter();
        this.queriesTableAdapter = new VELVATO.DBProcTableAdapters.QueriesTableAdapter();
        this.getOwnerPropertyBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.getOwnerPropertyTableAdapter = new VELVATO.DBProcTableAdapters.GetOwnerPropertyTableAdapter();
        this.label2 = new System.Windows.Forms.Label();
        this.txtNights = new System.Windows.Forms.TextBox();
        this.cmbOwner = new System.Windows.Forms.ComboBox();
        this.txtUnavailabilityRefNoEdit = new System.Windows.Forms.TextBox();
        refNoLabel1 = new System.Windows.Forms.Label();
        label6 = new System.Windows.Forms.Label();
        label3 = new System.Windows.Forms.Label();
        unAvailableFromLabel = new System.Windows.Forms.Label();
        label4 = new System.Windows.Forms.Label();
        descriptionLabel1 = new System.Windows.Forms.Label();
        unAvailableToLabel = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.tblAvailabilitiesBindingSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dBProc)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.getAvailabilityBindingSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.getOwnerPropertyBindingSource)).BeginInit();
        this.SuspendLayout();
        // 
        // descriptionLabel1
        // 
        descriptionLabel1.AutoSize = true;
        descriptionLabel1.BackColor = System.Drawing.Color.Transparent;
        descriptionLabel1.Location = new System.Drawing.Point(106, 315);
        descriptionLabel1.Name = "descriptionLabel1";
        descriptionLabel1.Size = new System.Drawing.Size(67, 14);
        descriptionLabel1.TabIndex = 30;
        descriptionLabel1.Text = "Description";
        // 
        // unAvailableToLabel
        // 
        unAvailableToLabel.AutoSize = true;
        unAvailableToLabel.BackColor = System.Drawing.Color.Transparent;
        unAvailableToLabel.Location = new System.Drawing.Point(88, 267);
        unAvailableToLabel.Name = "unAvailableToLabel";
        unAvailableToLabel.Size = new System.Drawing.Size(86, 14);
        unAvailableToLabel.TabIndex = 28;
        unAvailableToLabel.Text = "Unavailable To";
        // 
        // label4
        // 
        label4.AutoSize = true;
        label4.BackColor = System.Drawing.Color.Transparent;
        label4.Location = new System.Drawing.Point(135, 217);
        label4.Name = "label4";
        label4.Size = new System.Drawing.Size(37, 14);
        label4.TabIndex = 24;
        label4.Text = "Name";
        // 
        // label6
        // 
        label6.AutoSize = true;
        label6.BackColor = System.Drawing.Color.Transparent;
        label6.Location = new System.Drawing.Point(86, 167);
        label6.Name = "label6";
        label6.Size = new System.Drawing.Size(89, 14);
        label6.TabIndex = 20;
        label6.Text = "Unavailable For";
        // 
        // label3
        // 
        label3.AutoSize = true;
        label3.BackColor = System.Drawing.Color.Transparent;
        label3.Location = new System.Drawing.Point(133, 192);
        label3.Name = "label3";
        label3.Size = new System.Drawing.Size(39, 14);
        label3.TabIndex = 22;
        label3.Text = "RefNo";
        // 
        // unAvailableFromLabel
        // 
        unAvailableFromLabel.AutoSize = true;
        unAvailableFromLabel.BackColor = System.Drawing.Color.Transparent;
        unAvailableFromLabel.Location = new System.Drawing.Point(76, 242);
        unAvailableFromLabel.Name = "unAvailableFromLabel";
        unAvailableFromLabel.Size = new System.Drawing.Size(99, 14);
        unAvailableFromLabel.TabIndex = 26;
        unAvailableFromLabel.Text = "Unavailable From";
        // 
        // txtRefNoforUnavailable
        // 
        this.txtRefNoforUnavailable.Location = new System.Drawing.Point(179, 188);
        this.txtRefNoforUnavailable.Name = "txtRefNoforUnavailable";
        this.txtRefNoforUnavailable.ReadOnly = true;
        this.txtRefNoforUnavailable.Size = new System.Drawing.Size(224, 22);
        this.txtRefNoforUnavailable.TabIndex = 23;
        // 
        // txtNameforUnavailable
        // 
        this.txtNameforUnavailable.Location = new System.Drawing.Point(179, 213);
        this.txtNameforUnavailable.Name = "txtNameforUnavailable";
        this.txtNameforUnavailable.ReadOnly = true;
        this.txtNameforUnavailable.Size = new System.Drawing.Size(224, 22);
        this.txtNameforUnavailable.TabIndex = 25;
        // 
        // cmbUnavailableFor
        // 
        this.cmbUnavailableFor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbUnavailableFor.Enabled = false;
        this.cmbUnavailableFor.FormattingEnabled = true;
        this.cmbUnavailableFor.Items.AddRange(new object[] {
            "Holidaymaker",
            "Maintenance Provider",
            "Owner"});
        this.cmbUnavailableFor.Location = new System.Drawing.Point(179, 163);
        this.cmbUnavailableFor.Name = "cmbUnavailableFor";
        this.cmbUnavailableFor.Size = new System.Drawing.Size(224, 22);
        this.cmbUnavailableFor.TabIndex = 21;
        // 
        // tblAvailabilitiesBindingSource
        // 
        this.tblAvailabilitiesBindingSource.DataMember = "tblAvailabilities";
        this.tblAvailabilitiesBindingSource.DataSource = this.dB;
        // 
        // dB
        // 
        this.dB.DataSetName = "DB";
        this.dB.Locale = new System.Globalization.CultureInfo("en-GB");
        this.dB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
        // 
        // descriptionTextBox1
        // 
        this.descriptionTextBox1.AcceptsReturn = true;
        this.descriptionTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblAvailabilitiesBindingSource, "Description", true));
        this.descriptionTextBox1.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.descriptionTextBox1.Location = new System.Drawing.Point(179, 311);
        this.descriptionTextBox1.Multiline = true;
        this.descriptionTextBox1.Name = "descriptionTextBox1";
        this.descriptionTextBox1.ReadOnly = true;
        this.descriptionTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.descriptionTextBox1.Size = new System.Drawing.Size(367, 71);
        this.descriptionTextBox1.TabIndex = 31;
        // 
        // unAvailableToDateTimePicker
        // 
        this.unAvailableToDateTimePicker.CustomFormat = "dd/MM/yyyy";
        this.unAvailableToDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblAvailabilitiesBindingSource, "UnAvailableTo", true));
        this.unAvailableToDateTimePicker.Enabled = false;
        this.unAvailableToDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.unAvailableToDateTimePicker.Location = new System.Drawing.Point(179, 263);
        this.unAvailableToDateTimePicker.Name = "unAvailableToDateTimePicker";
        this.unAvailableToDateTimePicker.Size = new System.Drawing.Size(100, 22);
        this.unAvailableToDateTimePicker.TabIndex = 29;
        this.unAvailableToDateTimePicker.ValueChanged += new System.EventHandler(this.unAvailableFromDateTimePicker_ValueChanged);
        // 
        // unAvailableFromDateTimePicker
        // 
        this.unAvailableFromDateTimePicker.CustomFormat = "dd/MM/yyyy";
        this.unAvailableFromDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblAvailabilitiesBindingSource, "UnAvailableFrom", true));
        this.unAvailableFromDateTimePicker.Enabled = false;
        this.unAvailableFromDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.unAvailableFromDateTimePicker.Location = new System.Drawing.Point(179, 238);
        this.unAvailableFromDateTimePicker.Name = "unAvailableFromDateTimePicker";
        this.unAvailableFromDateTimePicker.Size = new System.Drawing.Size(100, 22);
        this.unAvailableFromDateTimePicker.TabIndex = 27;
        this.unAvailableFromDateTimePicker.ValueChanged += new System.EventHandler(this.unAvailableFromDateTimePicker_ValueChanged);
        // 
        // btnUnavailabilityCancel
        // 
        this.btnUnavailabilityCancel.BackColor = System.Drawing.Color.Transparent;
        this.btnUnavailabilityCancel.BackgroundImage = global::VELVATO.Properties.Resources.Standard_button_Un;
        this.btnUnavailabilityCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.btnUnavailabilityCancel.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnUnavailabilityCancel.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.btnUnavailabilityCancel.FlatAppearance.BorderSize = 0;
        this.btnUnavailabilityCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        this.btnUnavailabilityCancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnUnavailabilityCancel.HotColor = System.Drawing.Color.Black;
        this.btnUnavailabilityCancel.HotImage = global::VELVATO.Properties.Resources.mouseover_button_Un;
        this.btnUnavailabilityCancel.Image = global::VELVATO.Properties.Resources.Standard_button_Un;
        this.btnUnavailabilityCancel.Location = new System.Drawing.Point(449, 519);
        this.btnUnavailabilityCancel.Name = "btnUnavailabilityCancel";
        this.btnUnavailabilityCancel.Size = new System.Drawing.Size(133, 36);
        this.btnUnavailabilityCancel.TabIndex = 35;
        this.btnUnavailabilityCancel.Text = "Cancel Unavailability";
        this.btnUnavailabilityCancel.UseVisualStyleBackColor = true;
        this.btnUnavailabilityCancel.Click += new System.EventHandler(this.btnUnavailabilityCancel_Click);
        // 
        // btnClose
        // 
        this.btnClose.BackColor = System.Drawing.Color.Transparent;
        this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
        this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.btnClose.FlatAppearance.BorderSize = 0;
        this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        this.btnClose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnClose.HotColor = System.Drawing.Color.Black;
        this.btnClose.HotImage = ((System.Drawing.Image)(resources.GetObject("btnClose.HotImage")));
        this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
        this.btnClose.Location = new System.Drawing.Point(585, 519);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(95, 36);
        this.btnClose.TabIndex = 34;
        this.btnClose.Text = "&Close";
        this.btnClose.UseVisualStyleBackColor = true;
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // btnUnavailabilitySave
        // 
        this.btnUnavailabilitySave.BackColor = System.Drawing.Color.Transparent;
        this.btnUnavailabilitySave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUnavailabilitySave.BackgroundImage")));
        this.btnUnavailabilitySave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.btnUnavailabilitySave.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnUnavailabilitySave.Enabled = false;
        this.btnUnavailabilitySave.FlatAppearance.BorderColor = System.Drawing.Color.White;
        this.btnUnavailabilitySave.FlatAppearance.BorderSize = 0;
        this.btnUnavailabilitySave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
        this.btnUnavailabilitySave.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnUnavailabilitySave.HotColor = System.Drawing.Color.Black;
        this.btnUnavailabilitySave.HotImage = ((System.Drawing.Image)(resources.GetObject("btnUnavailabilitySave.HotImage")));
        this.btnUnavailabilitySave.Image = ((System.Drawing.Image)(resources.GetObject("btnUnavailabilitySave.Image")));
        this.btnUnavailabilitySave.Location = new System.Drawing.Point(682, 519);
        this.btnUnavailabilitySave.Name = "btnUnavailabilitySave";
        this.btnUnavailabilitySave.Size = new System.Drawing.Size(95, 36);
        this.btnUnavailabilitySave.TabIndex = 33;
        this.btnUnavailabilitySave.Text = "&Save";
        this.btnUnavailabilitySave.UseVisualStyleBackColor = true;
        this.btnUnavailabilitySave.Click += new System.EventHandler(this.btnUnavailabilitySave_Click);
        // 
        // tblAvailabilitiesTableAdapter
        // 
        this.tblAvailabilitiesTableAdapter.ClearBeforeFill = true;
        // 
        // dBProc
        // 
        this.dBProc.DataSetName = "DBProc";
        this.dBProc.Locale = new System.Globalization.CultureInfo("en-US");
        this.dBProc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
        // 
        // getAvailabilityBindingSource
        // 
        this.getAvailabilityBindingSource.DataMember = "GetAvailability";
        this.getAvailabilityBindingSource.DataSource = this.dBProc;
        // 
        // getAvailabilityTableAdapter
        // 
        this.getAvailabilityTableAdapter.ClearBeforeFill = true;
        // 
        // getOwnerPropertyBindingSource
        // 
        this.getOwnerPropertyBindingSource.DataMember = "GetOwnerProperty";
        this.getOwnerPropertyBindingSource.DataSource = this.dBProc;
        // 
        // getOwnerPropertyTableAdapter
        // 
        this.getOwnerPropertyTableAdapter.ClearBeforeFill = true;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.BackColor = System.Drawing.Color.Transparent;
        this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label2.Location = new System.Drawing.Point(132, 291);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(41, 14);
        this.label2.TabIndex = 41;
        this.label2.Text = "Nights";
        // 
        // txtNights
        // 
        this.txtNights.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblAvailabilitiesBindingSource, "TotalNights", true));
        this.txtNights.Location = new System.Drawing.Point(179, 287);
        this.txtNights.Name = "txtNights";
        this.txtNights.ReadOnly = true;
        this.txtNights.Size = new System.Drawing.Size(100, 22);
        this.txtNights.TabIndex = 42;
        this.txtNights.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // cmbOwner
        // 
        this.cmbOwner.DataSource = this.getOwnerPropertyBindingSource;
        this.cmbOwner.DisplayMember = "OwnerName";
        this.cmbOwner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbOwner.Enabled = false;
        this.cmbOwner.FormattingEnabled = true;
        this.cmbOwner.Location = new System.Drawing.Point(409, 164);
        this.cmbOwner.Name = "cmbOwner";
        this.cmbOwner.Size = new System.Drawing.Size(224, 22);
        this.cmbOwner.TabIndex = 21;
        this.cmbOwner.ValueMember = "OwnerRefNo";
        this.cmbOwner.Visible = false;
        this.cmbOwner.SelectedIndexChanged += new System.EventHandler(this.cmbUnavailableFor_SelectedIndexChanged);
        // 
        // txtUnavailabilityRefNoEdit
        // 
        this.txtUnavailabilityRefNoEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblAvailabilitiesBindingSource, "RefNo", true));
        this.txtUnavailabilityRefNoEdit.Location = new System.Drawing.Point(393, 54);
        this.txtUnavailabilityRefNoEdit.Name = "txtUnavailabilityRefNoEdit";
        this.txtUnavailabilityRefNoEdit.ReadOnly = true;
        this.txtUnavailabilityRefNoEdit.Size = new System.Drawing.Size(0, 22);
        this.txtUnavailabilityRefNoEdit.TabIndex = 3;
        this.txtUnavailabilityRefNoEdit.TabStop = false;
        // 
        // FormUnavailableViewEdit
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
        this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.ClientSize = new System.Drawing.Size(784, 561);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.txtUnavailabilityRefNoEdit);
        this.Controls.Add(this.txtNights);
        this.Controls.Add(this.txtRefNoforUnavailable);
        this.Controls.Add(this.txtNameforUnavailable);
        this.Controls.Add(this.cmbOwner);
        this.Controls.Add(this.cmbUnavailableFor);
        this.Controls.Add(this.descriptionTextBox1);
        this.Controls.Add(descriptionLabel1);
        this.Controls.Add(this.unAvailableToDateTimePicker);
        this.Controls.Add(unAvailableToLabel);
        this.Controls.Add(label4);
        this.Controls.Add(label6);
        this.Controls.Add(label3);
        this.Controls.Add(unAvailableFromLabel);
        this.Controls.Add(this.unAvailableFromDateTimePicker);
        this.Controls.Add(this.btnUnavailabilityCancel);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.btnUnavailabilitySave);
        this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.Name = "FormUnavailableViewEdit";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Holiday Manager : Unavailable View/Edit";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormUnavailableViewEdit_FormClosing);
        this.Load += new System.EventHandler(this.FormUnavailableViewEdit_Load);
        ((System.ComponentModel.ISupportInitialize)(this.tblAvailabilitiesBindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dBProc)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.getAvailabilityBindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.getOwnerPropertyBindingSource)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

	}
}
}

/*
 * Records a free-text note against one task ID and then closes. The constructor keeps the ID. Load
 * filters and fills the maintenance-task table for that ID. The Add button passes the note, the
 * current user and the time to a stored query call.
 */
namespace VELVATO
{
    using System;
    using System.ComponentModel;
    using System.Resources;
    using System.Windows.Forms;
    using VELVATO.DBTableAdapters;
    using VELVATO.DBProcTableAdapters;
    using TECHBD.UI.Forms;
    using System.Drawing;

    public class FormAddNotes : Form
    {
        private IContainer components;
        private string TaskID;
        private TextBox txtADDNotes;
        private ImageButton btnAdd;
        private DB dB;
        private BindingSource tblHistoriesBindingSource;
        private tblHistoriesTableAdapter tblHistoriesTableAdapter;
        private BindingSource tblMaintenanceTasksBindingSource;
        private tblMaintenanceTasksTableAdapter tblMaintenanceTasksTableAdapter;

        public FormAddNotes(string taskID)
        {
            this.InitializeComponent();
            this.TaskID = taskID;
        }

        /// <summary>
        /// The first letter of TaskID picks which of the first five EmailHistoryR2 arguments
        /// carries the ID, and the others stay null: H goes first, O second, M third, P fourth and
        /// anything else fifth. For example, "M42" goes third and "X7" goes fifth. A null TaskID
        /// throws at the first StartsWith.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.tblHistoriesTableAdapter.Fill(this.dB.tblHistories);

            if (this.TaskID.StartsWith("O"))
                new QueriesTableAdapter().EmailHistoryR2(null, this.TaskID, null, null, null, null, "Add Note", this.txtADDNotes.Text, null, Program.UserID, DateTime.Now, null);
            else if (this.TaskID.StartsWith("H"))
                new QueriesTableAdapter().EmailHistoryR2(this.TaskID, null, null, null, null, null, "Add Note", this.txtADDNotes.Text, null, Program.UserID, DateTime.Now, null);
            else if (this.TaskID.StartsWith("M"))
                new QueriesTableAdapter().EmailHistoryR2(null, null, this.TaskID, null, null, null, "Add Note", this.txtADDNotes.Text, null, Program.UserID, DateTime.Now, null);
            else if (this.TaskID.StartsWith("P"))
                new QueriesTableAdapter().EmailHistoryR2(null, null, null, this.TaskID, null, null, "Add Note", this.txtADDNotes.Text, null, Program.UserID, DateTime.Now, null);
            else
                new QueriesTableAdapter().EmailHistoryR2(null, null, null, null, this.TaskID, null, "Add Note", this.txtADDNotes.Text, null, Program.UserID, DateTime.Now, null);
            // Close is reached only if the query call returns; an exception leaves the dialog
            // open.
            this.Close();     
        }

        private void FormAddNotes_Load(object sender, EventArgs e)
        {
            // The filter is set before Fill, and the view applies it to the rows loaded
            // afterwards, so it exposes only rows whose JobTaskID equals TaskID.
            this.tblMaintenanceTasksBindingSource.Filter = "JobTaskID='" + this.TaskID + "'";
            this.tblMaintenanceTasksTableAdapter.Fill(this.dB.tblMaintenanceTasks);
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
        /// Because the note box is multiline with AcceptsReturn on, Enter there starts a new line
        /// instead of pressing the AcceptButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormAddNotes));
            this.txtADDNotes = new TextBox();
            this.btnAdd = new ImageButton();
            this.dB = new DB();
            this.tblHistoriesBindingSource = new BindingSource(this.components);
            this.tblHistoriesTableAdapter = new tblHistoriesTableAdapter();
            this.tblMaintenanceTasksBindingSource = new BindingSource(this.components);
            this.tblMaintenanceTasksTableAdapter = new tblMaintenanceTasksTableAdapter();
            ((ISupportInitialize)this.dB).BeginInit();
            ((ISupportInitialize)this.tblHistoriesBindingSource).BeginInit();
            ((ISupportInitialize)this.tblMaintenanceTasksBindingSource).BeginInit();
            base.SuspendLayout();
            this.txtADDNotes.AcceptsReturn = true;
            this.txtADDNotes.Font = new Font("Tahoma", 8.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtADDNotes.Location = new Point(3, 12);
            this.txtADDNotes.Multiline = true;
            this.txtADDNotes.Name = "txtADDNotes";
            this.txtADDNotes.ScrollBars = ScrollBars.Vertical;
            this.txtADDNotes.Size = new Size(378, 186);
            this.txtADDNotes.TabIndex = 0;
            this.btnAdd.BackColor = Color.Transparent;
            this.btnAdd.BackgroundImage = Properties.Resources.Standard_button;
            this.btnAdd.BackgroundImageLayout = ImageLayout.None;
            this.btnAdd.Cursor = Cursors.Hand;
            this.btnAdd.FlatAppearance.BorderColor = Color.White;
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatStyle = FlatStyle.Popup;
            this.btnAdd.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnAdd.HotColor = Color.Black;
            this.btnAdd.HotImage = Properties.Resources.mouseover_button;
            this.btnAdd.Image = Properties.Resources.Standard_button;
            this.btnAdd.Location = new Point(0x128, 0xdf);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(0x4e, 0x1b);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.dB.DataSetName = "DB";
            this.dB.Locale = new System.Globalization.CultureInfo("en-GB");
            this.dB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tblHistoriesBindingSource.DataMember = "tblHistories";
            this.tblHistoriesBindingSource.DataSource = this.dB;
            this.tblHistoriesTableAdapter.ClearBeforeFill = true;
            this.tblMaintenanceTasksBindingSource.DataMember = "tblMaintenanceTasks";
            this.tblMaintenanceTasksBindingSource.DataSource = this.dB;
            this.tblMaintenanceTasksTableAdapter.ClearBeforeFill = true;
            base.AcceptButton = this.btnAdd;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(0xf3, 0xf9, 0xfb);
            this.BackgroundImageLayout = ImageLayout.Stretch;
            base.ClientSize = new Size(0x180, 0x105);
            base.Controls.Add(this.btnAdd);
            base.Controls.Add(this.txtADDNotes);
            this.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "FormAddNotes";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager : Add Notes";
            base.Load += new EventHandler(this.FormAddNotes_Load);
            ((ISupportInitialize)this.dB).EndInit();
            ((ISupportInitialize)this.tblHistoriesBindingSource).EndInit();
            ((ISupportInitialize)this.tblMaintenanceTasksBindingSource).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}

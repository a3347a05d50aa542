using System.Windows.Forms;
using TECHBD.UI.Forms;

namespace VELVATO
{
    partial class FormUsersList
    {
        private System.ComponentModel.IContainer components = null;
        private DB dB;
        private BindingSource tblUsersBindingSource;
        private DBTableAdapters.tblUsersTableAdapter tblUsersTableAdapter;
        private DataGridView tblUsersDataGridView;
        private ImageButton btnSelect;
        private ImageButton btnSave;
        private ImageButton btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dB = new DB();
            this.tblUsersBindingSource = new BindingSource(this.components);
            this.tblUsersTableAdapter = new DBTableAdapters.tblUsersTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblUsersBindingSource)).BeginInit();
            this.SuspendLayout();
            this.dB.DataSetName = "DB";
            this.tblUsersBindingSource.DataMember = "tblUsers";
            this.tblUsersBindingSource.DataSource = this.dB;
            this.dB.tblUsers.TableNewRow += new System.Data.DataTableNewRowEventHandler(this.tblUsers_TableNewRow);
            this.dB.tblUsers.RowChanging += new System.Data.DataRowChangeEventHandler(this.tblUsers_RowChanging);
            this.dB.tblUsers.RowChanged += new System.Data.DataRowChangeEventHandler(this.tblUsers_RowChanged);
            this.tblUsersDataGridView = FormLayout.Grid(this, "tblUsersDataGridView", 15, 15, 640, 330);
            this.tblUsersDataGridView.DataSource = this.tblUsersBindingSource;
            this.tblUsersDataGridView.CellDoubleClick += new DataGridViewCellEventHandler(this.tblUsersDataGridView_CellDoubleClick);
            this.btnSelect = FormLayout.Button(this, "btnSelect", "&Select", 495, 355, this.btnSelect_Click);
            this.btnSave = FormLayout.Button(this, "btnSave", "&Save", 495, 355, this.btnSave_Click);
            this.btnClose = FormLayout.Button(this, "btnClose", "&Close", 577, 355, this.btnClose_Click);
            FormLayout.Setup(this, "FormUsersList", "Users", 670, 395);
            this.Load += new System.EventHandler(this.FormUsersList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblUsersBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

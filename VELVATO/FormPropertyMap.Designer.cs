using System.Drawing;
using System.Windows.Forms;
using TECHBD.UI.Forms;

namespace VELVATO
{
    partial class FormPropertyMap
    {
        private System.ComponentModel.IContainer components = null;
        private DB dB;
        private DBTableAdapters.tblPropertiesTableAdapter tblPropertiesTableAdapter;
        private Label lblProperty;
        private TextBox txtAddress;
        private TextBox txtDirections;
        private TextBox txtLatitude;
        private TextBox txtLongitude;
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
            this.dB = new DB();
            this.tblPropertiesTableAdapter = new DBTableAdapters.tblPropertiesTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            this.SuspendLayout();
            this.dB.DataSetName = "DB";
            this.lblProperty = FormLayout.Label(this, "", 15, 10);
            this.lblProperty.Name = "lblProperty";
            this.lblProperty.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            FormLayout.Label(this, "Address", 15, 40);
            this.txtAddress = FormLayout.TextBox(this, "txtAddress", 110, 40, 300);
            this.txtAddress.Multiline = true;
            this.txtAddress.ReadOnly = true;
            this.txtAddress.Size = new Size(300, 120);
            FormLayout.Label(this, "Directions", 15, 170);
            this.txtDirections = FormLayout.TextBox(this, "txtDirections", 110, 170, 300);
            this.txtDirections.Multiline = true;
            this.txtDirections.ScrollBars = ScrollBars.Vertical;
            this.txtDirections.Size = new Size(300, 90);
            FormLayout.Label(this, "Latitude", 15, 270);
            this.txtLatitude = FormLayout.TextBox(this, "txtLatitude", 110, 270, 140);
            FormLayout.Label(this, "Longitude", 15, 300);
            this.txtLongitude = FormLayout.TextBox(this, "txtLongitude", 110, 300, 140);
            this.btnSave = FormLayout.Button(this, "btnSave", "&Save", 250, 335, this.btnSave_Click);
            this.btnClose = FormLayout.Button(this, "btnClose", "&Close", 332, 335, this.btnClose_Click);
            FormLayout.Setup(this, "FormPropertyMap", "Property Map", 425, 375);
            this.Load += new System.EventHandler(this.FormPropertyMap_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

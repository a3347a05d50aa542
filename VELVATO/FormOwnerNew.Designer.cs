using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TECHBD.UI.Forms;

namespace VELVATO
{
    partial class FormOwnerNew
    {
        private System.ComponentModel.IContainer components = null;
        private DB dB;
        private DBTableAdapters.tblOwnersTableAdapter tblOwnersTableAdapter;
        private DBTableAdapters.tblEnumTitlesTableAdapter tblEnumTitlesTableAdapter;
        private DBTableAdapters.tblEnumSalutationsTableAdapter tblEnumSalutationsTableAdapter;
        /// <summary>The text boxes of the owner's columns, by column name.</summary>
        private Dictionary<string, TextBox> Fields = new Dictionary<string, TextBox>();
        private TextBox refNoTextBox;
        private Label lblDateTime;
        private ComboBox cmbTitle;
        private ComboBox cmbSalutation;
        private ComboBox cmbStatus;
        private RadioButton rdbHomePhone;
        private RadioButton rdbWorkPhone;
        private RadioButton rdbMobile;
        private RadioButton rdbDefaultEmail1;
        private RadioButton rdbDefaultEmail2;
        private RadioButton rdbDefaultEmail3;
        private ImageButton btnSave;
        private ImageButton btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Field(string label, string column, int x, int y, int width)
        {
            FormLayout.Label(this, label, x, y);
            TextBox box = FormLayout.TextBox(this, char.ToLower(column[0]) + column.Substring(1) + "TextBox", x + 110, y, width);
            Fields.Add(column, box);
        }

        private ComboBox Combo(string name, int x, int y, params object[] items)
        {
            ComboBox box = new ComboBox();
            box.Items.AddRange(items);
            box.Location = new Point(x, y);
            box.Name = name;
            box.Size = new Size(150, 22);
            this.Controls.Add(box);
            return box;
        }

        /// <summary>A group of three radio buttons beside three fields, the first group member checked as given.</summary>
        private RadioButton[] Radios(string[] names, int x, int y, int checkedIndex)
        {
            Panel panel = new Panel();
            panel.Location = new Point(x, y);
            panel.Size = new Size(20, 80);
            this.Controls.Add(panel);
            RadioButton[] radios = new RadioButton[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                radios[i] = new RadioButton();
                radios[i].Checked = i == checkedIndex;
                radios[i].Location = new Point(0, i * 30 + 2);
                radios[i].Name = names[i];
                radios[i].Size = new Size(18, 18);
                panel.Controls.Add(radios[i]);
            }
            return radios;
        }

        private void InitializeComponent()
        {
            this.dB = new DB();
            this.tblOwnersTableAdapter = new DBTableAdapters.tblOwnersTableAdapter();
            this.tblEnumTitlesTableAdapter = new DBTableAdapters.tblEnumTitlesTableAdapter();
            this.tblEnumSalutationsTableAdapter = new DBTableAdapters.tblEnumSalutationsTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            this.SuspendLayout();
            this.dB.DataSetName = "DB";
            FormLayout.Label(this, "Ref No", 15, 15);
            this.refNoTextBox = FormLayout.TextBox(this, "refNoTextBox", 125, 15, 150);
            this.refNoTextBox.ReadOnly = true;
            FormLayout.Label(this, "Status", 330, 15);
            this.cmbStatus = Combo("cmbStatus", 440, 15, "ARCHIVE", "LIVE", "PROSPECTIVE");
            this.cmbStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            FormLayout.Label(this, "Date Added", 620, 15);
            this.lblDateTime = FormLayout.Label(this, "", 700, 15);
            this.lblDateTime.Name = "lblDateTime";
            FormLayout.Label(this, "Title", 15, 50);
            this.cmbTitle = Combo("cmbTitle", 125, 50);
            Field("First Name", "FName", 15, 80, 190);
            Field("Surname", "Surname", 15, 110, 190);
            FormLayout.Label(this, "Salutation", 15, 140);
            this.cmbSalutation = Combo("cmbSalutation", 125, 140);
            Field("House Name", "HouseName", 15, 170, 190);
            Field("Address L1", "AddressL1", 15, 200, 190);
            Field("Address L2", "AddressL2", 15, 230, 190);
            Field("Town", "Town", 15, 260, 190);
            Field("County", "County", 15, 290, 190);
            Field("Postcode", "Postcode", 15, 320, 190);
            Field("Country", "Country", 15, 350, 190);
            Field("Home Phone", "HomePhone", 330, 50, 190);
            Field("Work Phone", "WorkPhone", 330, 80, 190);
            Field("Mobile", "MobTel", 330, 110, 190);
            Field("Email 1", "Email1", 330, 150, 190);
            Field("Email 2", "Email2", 330, 180, 190);
            Field("Email 3", "Email3", 330, 210, 190);
            Field("Notes", "Notes1", 330, 250, 300);
            Fields["Notes1"].Multiline = true;
            Fields["Notes1"].Size = new Size(300, 120);
            RadioButton[] phones = Radios(new string[] { "rdbHomePhone", "rdbWorkPhone", "rdbMobile" }, 635, 50, 2);
            this.rdbHomePhone = phones[0];
            this.rdbWorkPhone = phones[1];
            this.rdbMobile = phones[2];
            RadioButton[] emails = Radios(new string[] { "rdbDefaultEmail1", "rdbDefaultEmail2", "rdbDefaultEmail3" }, 635, 150, 0);
            this.rdbDefaultEmail1 = emails[0];
            this.rdbDefaultEmail2 = emails[1];
            this.rdbDefaultEmail3 = emails[2];
            foreach (string column in new string[] { "FName", "Surname", "Town", "County", "Country" })
            {
                Fields[column].Leave += new System.EventHandler(this.TitleCase);
            }
            this.btnSave = FormLayout.Button(this, "btnSave", "&Save", 600, 390, this.btnSave_Click);
            this.btnCancel = FormLayout.Button(this, "btnCancel", "&Cancel", 682, 390, this.btnCancel_Click);
            FormLayout.Setup(this, "FormOwnerNew", "New Owner", 780, 430);
            this.Load += new System.EventHandler(this.FormOwnerNew_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

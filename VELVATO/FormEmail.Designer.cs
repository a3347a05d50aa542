namespace VELVATO
{
    partial class FormEmail
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEmail));
            this.txtBody = new System.Windows.Forms.TextBox();
            this.txtSubject = new System.Windows.Forms.TextBox();
            this.txtTo = new System.Windows.Forms.TextBox();
            this.txtCC = new System.Windows.Forms.TextBox();
            this.lblPrompt = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnAttach = new TECHBD.UI.Forms.BulletButton();
            this.emailSelectionComboBox = new System.Windows.Forms.ComboBox();
            this.btnSend = new TECHBD.UI.Forms.ImageButton();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtUser = new System.Windows.Forms.TextBox();
            this.chkRecCopy = new System.Windows.Forms.CheckBox();
            this.dB = new VELVATO.DB();
            this.tblUsersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblUsersTableAdapter = new VELVATO.DBTableAdapters.tblUsersTableAdapter();
            this.txtPath = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblUsersBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // txtBody
            // 
            this.txtBody.AcceptsReturn = true;
            this.txtBody.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBody.Location = new System.Drawing.Point(74, 185);
            this.txtBody.Multiline = true;
            this.txtBody.Name = "txtBody";
            this.txtBody.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtBody.Size = new System.Drawing.Size(675, 308);
            this.txtBody.TabIndex = 14;
            // 
            // txtSubject
            // 
            this.txtSubject.Location = new System.Drawing.Point(74, 73);
            this.txtSubject.MaxLength = 50;
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(496, 22);
            this.txtSubject.TabIndex = 10;
            // 
            // txtTo
            // 
            this.txtTo.Location = new System.Drawing.Point(14, 54);
            this.txtTo.MaxLength = 50;
            this.txtTo.Name = "txtTo";
            this.txtTo.Size = new System.Drawing.Size(0, 22);
            this.txtTo.TabIndex = 1;
            // 
            // txtCC
            // 
            this.txtCC.Location = new System.Drawing.Point(74, 48);
            this.txtCC.MaxLength = 50;
            this.txtCC.Name = "txtCC";
            this.txtCC.Size = new System.Drawing.Size(345, 22);
            this.txtCC.TabIndex = 6;
            // 
            // lblPrompt
            // 
            this.lblPrompt.AutoSize = true;
            this.lblPrompt.BackColor = System.Drawing.Color.Transparent;
            this.lblPrompt.ForeColor = System.Drawing.Color.DarkRed;
            this.lblPrompt.Location = new System.Drawing.Point(16, 542);
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.Size = new System.Drawing.Size(0, 14);
            this.lblPrompt.TabIndex = 16;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label1.Location = new System.Drawing.Point(48, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "To";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label2.Location = new System.Drawing.Point(49, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "CC";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label3.Location = new System.Drawing.Point(21, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 14);
            this.label3.TabIndex = 9;
            this.label3.Text = "Subject";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label4.Location = new System.Drawing.Point(21, 323);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 14);
            this.label4.TabIndex = 15;
            this.label4.Text = "Message";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label6.Location = new System.Drawing.Point(4, 101);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 14);
            this.label6.TabIndex = 11;
            this.label6.Text = "Attach File";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnAttach
            // 
            this.btnAttach.BackColor = System.Drawing.Color.Transparent;
            this.btnAttach.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAttach.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAttach.FlatAppearance.BorderSize = 0;
            this.btnAttach.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAttach.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAttach.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAttach.ForeColor = System.Drawing.Color.FromArgb(113, 146, 240);
            this.btnAttach.HotColor = System.Drawing.Color.FromArgb(255, 78, 85);
            this.btnAttach.HotImage = ((System.Drawing.Image)(resources.GetObject("btnAttach.HotImage")));
            this.btnAttach.Image = ((System.Drawing.Image)(resources.GetObject("btnAttach.Image")));
            this.btnAttach.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAttach.Location = new System.Drawing.Point(537, 122);
            this.btnAttach.Name = "btnAttach";
            this.btnAttach.Size = new System.Drawing.Size(100, 23);
            this.btnAttach.TabIndex = 13;
            this.btnAttach.Text = "Attach a file";
            this.btnAttach.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAttach.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAttach.UseVisualStyleBackColor = true;
            this.btnAttach.Click += new System.EventHandler(this.btnAttach_Click);
            // 
            // emailSelectionComboBox
            // 
            this.emailSelectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.emailSelectionComboBox.FormattingEnabled = true;
            this.emailSelectionComboBox.Items.AddRange(new object[] {
            "Select recipient(s)...",
            "Holiday Maker",
            "Maintenance Provider",
            "Property",
            "Others",
            "Owner"});
            this.emailSelectionComboBox.Location = new System.Drawing.Point(425, 24);
            this.emailSelectionComboBox.Name = "emailSelectionComboBox";
            this.emailSelectionComboBox.Size = new System.Drawing.Size(145, 22);
            this.emailSelectionComboBox.TabIndex = 4;
            this.emailSelectionComboBox.SelectedIndexChanged += new System.EventHandler(this.emailSelectionComboBox_SelectedIndexChanged);
            // 
            // btnSend
            // 
            this.btnSend.BackColor = System.Drawing.Color.Transparent;
            this.btnSend.BackgroundImage = global::VELVATO.Properties.Resources.Standard_button;
            this.btnSend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSend.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSend.FlatAppearance.BorderSize = 0;
            this.btnSend.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSend.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSend.HotColor = System.Drawing.Color.Black;
            this.btnSend.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnSend.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnSend.Location = new System.Drawing.Point(682, 522);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(90, 27);
            this.btnSend.TabIndex = 17;
            this.btnSend.TabStop = false;
            this.btnSend.Text = "&Send";
            this.btnSend.UseVisualStyleBackColor = false;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(76, 24);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(343, 22);
            this.txtName.TabIndex = 3;
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(531, 50);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(0, 22);
            this.txtUser.TabIndex = 8;
            // 
            // chkRecCopy
            // 
            this.chkRecCopy.AutoSize = true;
            this.chkRecCopy.BackColor = System.Drawing.Color.Transparent;
            this.chkRecCopy.Location = new System.Drawing.Point(425, 52);
            this.chkRecCopy.Name = "chkRecCopy";
            this.chkRecCopy.Size = new System.Drawing.Size(97, 18);
            this.chkRecCopy.TabIndex = 7;
            this.chkRecCopy.Text = "Receive Copy";
            this.chkRecCopy.UseVisualStyleBackColor = false;
            this.chkRecCopy.CheckedChanged += new System.EventHandler(this.chkRecCopy_CheckedChanged);
            // 
            // dB
            // 
            this.dB.DataSetName = "DB";
            this.dB.Locale = new System.Globalization.CultureInfo("en-GB");
            this.dB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tblUsersBindingSource
            // 
            this.tblUsersBindingSource.DataMember = "tblUsers";
            this.tblUsersBindingSource.DataSource = this.dB;
            // 
            // tblUsersTableAdapter
            // 
            this.tblUsersTableAdapter.ClearBeforeFill = true;
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(76, 101);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(448, 78);
            this.txtPath.TabIndex = 12;
            this.txtPath.Text = "";
            // 
            // FormEmail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(243, 249, 251);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.chkRecCopy);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.emailSelectionComboBox);
            this.Controls.Add(this.btnAttach);
            this.Controls.Add(this.lblPrompt);
            this.Controls.Add(this.txtBody);
            this.Controls.Add(this.txtSubject);
            this.Controls.Add(this.txtTo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCC);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormEmail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Holiday Manager :  Send Email";
            this.Load += new System.EventHandler(this.FormEmail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblUsersBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txtBody;
        private System.Windows.Forms.TextBox txtSubject;
        private System.Windows.Forms.TextBox txtTo;
        private System.Windows.Forms.TextBox txtCC;
        private System.Windows.Forms.DataGridViewTextBoxColumn postCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.Label lblPrompt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private TECHBD.UI.Forms.BulletButton btnAttach;
        private System.Windows.Forms.ComboBox emailSelectionComboBox;
        private TECHBD.UI.Forms.ImageButton btnSend;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtUser;
        private System.Windows.Forms.CheckBox chkRecCopy;
        private DB dB;
        private System.Windows.Forms.BindingSource tblUsersBindingSource;
        private VELVATO.DBTableAdapters.tblUsersTableAdapter tblUsersTableAdapter;
        private System.Windows.Forms.RichTextBox txtPath;
    }
}

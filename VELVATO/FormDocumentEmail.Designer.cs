namespace VELVATO
{
    partial class FormDocumentEmail
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDocumentEmail));
            this.pnlEditor = new System.Windows.Forms.Panel();
            this.txtPath = new System.Windows.Forms.RichTextBox();
            this.chkRecCopy = new System.Windows.Forms.CheckBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.btnAttach = new TECHBD.UI.Forms.BulletButton();
            this.txtSubject = new System.Windows.Forms.TextBox();
            this.lblAttach = new System.Windows.Forms.Label();
            this.lblSub = new System.Windows.Forms.Label();
            this.lblCC = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCC = new System.Windows.Forms.TextBox();
            this.lblMsg = new System.Windows.Forms.Label();
            this.btnClose = new TECHBD.UI.Forms.ImageButton();
            this.cmbFooter = new System.Windows.Forms.ComboBox();
            this.chkEmailFooter = new System.Windows.Forms.CheckBox();
            this.lblFooter = new System.Windows.Forms.Label();
            this.btnSend = new TECHBD.UI.Forms.ImageButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnQueue = new TECHBD.UI.Forms.ImageButton();
            this.SuspendLayout();
            // 
            // pnlEditor
            // 
            this.pnlEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlEditor.BackColor = System.Drawing.Color.Transparent;
            this.pnlEditor.Location = new System.Drawing.Point(0, 199);
            this.pnlEditor.Name = "pnlEditor";
            this.pnlEditor.Size = new System.Drawing.Size(984, 443);
            this.pnlEditor.TabIndex = 12;
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(85, 108);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(457, 61);
            this.txtPath.TabIndex = 9;
            this.txtPath.Text = "";
            // 
            // chkRecCopy
            // 
            this.chkRecCopy.AutoSize = true;
            this.chkRecCopy.BackColor = System.Drawing.Color.Transparent;
            this.chkRecCopy.Location = new System.Drawing.Point(546, 61);
            this.chkRecCopy.Name = "chkRecCopy";
            this.chkRecCopy.Size = new System.Drawing.Size(97, 18);
            this.chkRecCopy.TabIndex = 5;
            this.chkRecCopy.Text = "Receive Copy";
            this.chkRecCopy.UseVisualStyleBackColor = false;
            this.chkRecCopy.CheckedChanged += new System.EventHandler(this.chkRecCopy_CheckedChanged);
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(85, 35);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(457, 22);
            this.txtName.TabIndex = 2;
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
            this.btnAttach.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(146)))), ((int)(((byte)(240)))));
            this.btnAttach.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(78)))), ((int)(((byte)(85)))));
            this.btnAttach.HotImage = ((System.Drawing.Image)(resources.GetObject("btnAttach.HotImage")));
            this.btnAttach.Image = ((System.Drawing.Image)(resources.GetObject("btnAttach.Image")));
            this.btnAttach.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAttach.Location = new System.Drawing.Point(546, 108);
            this.btnAttach.Name = "btnAttach";
            this.btnAttach.Size = new System.Drawing.Size(100, 23);
            this.btnAttach.TabIndex = 10;
            this.btnAttach.Text = "Attach a file";
            this.btnAttach.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAttach.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAttach.UseVisualStyleBackColor = true;
            this.btnAttach.Click += new System.EventHandler(this.btnAttach_Click);
            // 
            // txtSubject
            // 
            this.txtSubject.Location = new System.Drawing.Point(85, 83);
            this.txtSubject.MaxLength = 50;
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(690, 22);
            this.txtSubject.TabIndex = 7;
            // 
            // lblAttach
            // 
            this.lblAttach.AutoSize = true;
            this.lblAttach.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblAttach.Location = new System.Drawing.Point(12, 111);
            this.lblAttach.Name = "lblAttach";
            this.lblAttach.Size = new System.Drawing.Size(64, 14);
            this.lblAttach.TabIndex = 8;
            this.lblAttach.Text = "Attach File";
            // 
            // lblSub
            // 
            this.lblSub.AutoSize = true;
            this.lblSub.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblSub.Location = new System.Drawing.Point(28, 87);
            this.lblSub.Name = "lblSub";
            this.lblSub.Size = new System.Drawing.Size(47, 14);
            this.lblSub.TabIndex = 6;
            this.lblSub.Text = "Subject";
            // 
            // lblCC
            // 
            this.lblCC.AutoSize = true;
            this.lblCC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblCC.Location = new System.Drawing.Point(56, 62);
            this.lblCC.Name = "lblCC";
            this.lblCC.Size = new System.Drawing.Size(21, 14);
            this.lblCC.TabIndex = 3;
            this.lblCC.Text = "CC";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.Location = new System.Drawing.Point(55, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "To";
            // 
            // txtCC
            // 
            this.txtCC.Location = new System.Drawing.Point(85, 58);
            this.txtCC.MaxLength = 50;
            this.txtCC.Name = "txtCC";
            this.txtCC.Size = new System.Drawing.Size(457, 22);
            this.txtCC.TabIndex = 4;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblMsg.Location = new System.Drawing.Point(24, 180);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(51, 14);
            this.lblMsg.TabIndex = 11;
            this.lblMsg.Text = "Message";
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
            this.btnClose.Location = new System.Drawing.Point(788, 672);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 27);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cmbFooter
            // 
            this.cmbFooter.DisplayMember = "ImageName";
            this.cmbFooter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFooter.FormattingEnabled = true;
            this.cmbFooter.Location = new System.Drawing.Point(109, 665);
            this.cmbFooter.Name = "cmbFooter";
            this.cmbFooter.Size = new System.Drawing.Size(257, 22);
            this.cmbFooter.TabIndex = 15;
            this.cmbFooter.ValueMember = "ImageLink";
            this.cmbFooter.SelectedIndexChanged += new System.EventHandler(this.cmbFooter_SelectedIndexChanged);
            // 
            // chkEmailFooter
            // 
            this.chkEmailFooter.AutoSize = true;
            this.chkEmailFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkEmailFooter.Location = new System.Drawing.Point(85, 669);
            this.chkEmailFooter.Name = "chkEmailFooter";
            this.chkEmailFooter.Size = new System.Drawing.Size(15, 14);
            this.chkEmailFooter.TabIndex = 14;
            this.chkEmailFooter.UseVisualStyleBackColor = false;
            this.chkEmailFooter.CheckedChanged += new System.EventHandler(this.chkEmailFooter_CheckedChanged);
            // 
            // lblFooter
            // 
            this.lblFooter.AutoSize = true;
            this.lblFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblFooter.Location = new System.Drawing.Point(33, 669);
            this.lblFooter.Name = "lblFooter";
            this.lblFooter.Size = new System.Drawing.Size(41, 14);
            this.lblFooter.TabIndex = 13;
            this.lblFooter.Text = "Footer";
            // 
            // btnSend
            // 
            this.btnSend.BackColor = System.Drawing.Color.Transparent;
            this.btnSend.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSend.BackgroundImage")));
            this.btnSend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSend.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSend.FlatAppearance.BorderSize = 0;
            this.btnSend.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSend.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSend.HotColor = System.Drawing.Color.Black;
            this.btnSend.HotImage = ((System.Drawing.Image)(resources.GetObject("btnSend.HotImage")));
            this.btnSend.Image = ((System.Drawing.Image)(resources.GetObject("btnSend.Image")));
            this.btnSend.Location = new System.Drawing.Point(884, 672);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(90, 27);
            this.btnSend.TabIndex = 18;
            this.btnSend.Text = "&Send";
            this.btnSend.UseVisualStyleBackColor = false;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnQueue
            // 
            this.btnQueue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQueue.BackColor = System.Drawing.Color.Transparent;
            this.btnQueue.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnQueue.BackgroundImage")));
            this.btnQueue.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnQueue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQueue.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnQueue.FlatAppearance.BorderSize = 0;
            this.btnQueue.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnQueue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQueue.HotColor = System.Drawing.Color.Black;
            this.btnQueue.HotImage = ((System.Drawing.Image)(resources.GetObject("btnQueue.HotImage")));
            this.btnQueue.Image = ((System.Drawing.Image)(resources.GetObject("btnQueue.Image")));
            this.btnQueue.Location = new System.Drawing.Point(788, 672);
            this.btnQueue.Name = "btnQueue";
            this.btnQueue.Size = new System.Drawing.Size(90, 27);
            this.btnQueue.TabIndex = 16;
            this.btnQueue.Text = "&Queue";
            this.btnQueue.UseVisualStyleBackColor = true;
            this.btnQueue.Visible = false;
            this.btnQueue.Click += new System.EventHandler(this.btnQueue_Click);
            // 
            // FormDocumentEmail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(984, 711);
            this.Controls.Add(this.btnQueue);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.cmbFooter);
            this.Controls.Add(this.chkEmailFooter);
            this.Controls.Add(this.lblFooter);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.chkRecCopy);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.btnAttach);
            this.Controls.Add(this.txtSubject);
            this.Controls.Add(this.lblAttach);
            this.Controls.Add(this.lblSub);
            this.Controls.Add(this.lblCC);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCC);
            this.Controls.Add(this.pnlEditor);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormDocumentEmail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager : Document Email";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDocumentEmail_FormClosing);
            this.Load += new System.EventHandler(this.FormDocumentEmail_Load);
            this.Shown += new System.EventHandler(this.FormDocumentEmail_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlEditor;
        private System.Windows.Forms.RichTextBox txtPath;
        private System.Windows.Forms.CheckBox chkRecCopy;
        private System.Windows.Forms.TextBox txtName;
        private TECHBD.UI.Forms.BulletButton btnAttach;
        private System.Windows.Forms.TextBox txtSubject;
        private System.Windows.Forms.Label lblAttach;
        private System.Windows.Forms.Label lblSub;
        private System.Windows.Forms.Label lblCC;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCC;
        private System.Windows.Forms.Label lblMsg;
        private TECHBD.UI.Forms.ImageButton btnClose;
        private System.Windows.Forms.ComboBox cmbFooter;
        private System.Windows.Forms.CheckBox chkEmailFooter;
        private System.Windows.Forms.Label lblFooter;
        private TECHBD.UI.Forms.ImageButton btnSend;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private TECHBD.UI.Forms.ImageButton btnQueue;
    }
}

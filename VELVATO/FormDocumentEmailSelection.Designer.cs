using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace VELVATO {
partial class FormDocumentEmailSelection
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDocumentEmailSelection));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageBtnNext = new TECHBD.UI.Forms.ImageButton();
            this.imageBtnClose = new TECHBD.UI.Forms.ImageButton();
            this.tblPendingLettersDataGridView = new System.Windows.Forms.DataGridView();
            this.LetterID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LetterName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecipientName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DefaultEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Attach = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Mail = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tblPendingLettersDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // imageBtnNext
            // 
            this.imageBtnNext.BackColor = System.Drawing.Color.Transparent;
            this.imageBtnNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imageBtnNext.BackgroundImage")));
            this.imageBtnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imageBtnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imageBtnNext.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.imageBtnNext.FlatAppearance.BorderSize = 0;
            this.imageBtnNext.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.imageBtnNext.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.imageBtnNext.HotColor = System.Drawing.Color.Black;
            this.imageBtnNext.HotImage = ((System.Drawing.Image)(resources.GetObject("imageBtnNext.HotImage")));
            this.imageBtnNext.Image = ((System.Drawing.Image)(resources.GetObject("imageBtnNext.Image")));
            this.imageBtnNext.Location = new System.Drawing.Point(391, 384);
            this.imageBtnNext.Name = "imageBtnNext";
            this.imageBtnNext.Size = new System.Drawing.Size(90, 27);
            this.imageBtnNext.TabIndex = 1;
            this.imageBtnNext.Text = "&Next";
            this.imageBtnNext.UseVisualStyleBackColor = true;
            this.imageBtnNext.Click += new System.EventHandler(this.imageBtnNext_Click);
            // 
            // imageBtnClose
            // 
            this.imageBtnClose.BackColor = System.Drawing.Color.Transparent;
            this.imageBtnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("imageBtnClose.BackgroundImage")));
            this.imageBtnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imageBtnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imageBtnClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.imageBtnClose.FlatAppearance.BorderSize = 0;
            this.imageBtnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.imageBtnClose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.imageBtnClose.HotColor = System.Drawing.Color.Black;
            this.imageBtnClose.HotImage = ((System.Drawing.Image)(resources.GetObject("imageBtnClose.HotImage")));
            this.imageBtnClose.Image = ((System.Drawing.Image)(resources.GetObject("imageBtnClose.Image")));
            this.imageBtnClose.Location = new System.Drawing.Point(486, 384);
            this.imageBtnClose.Name = "imageBtnClose";
            this.imageBtnClose.Size = new System.Drawing.Size(90, 27);
            this.imageBtnClose.TabIndex = 2;
            this.imageBtnClose.Text = "&Close";
            this.imageBtnClose.UseVisualStyleBackColor = true;
            this.imageBtnClose.Click += new System.EventHandler(this.imageBtnClose_Click);
            // 
            // tblPendingLettersDataGridView
            // 
            this.tblPendingLettersDataGridView.AllowUserToAddRows = false;
            this.tblPendingLettersDataGridView.AllowUserToDeleteRows = false;
            this.tblPendingLettersDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tblPendingLettersDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblPendingLettersDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LetterID,
            this.LetterName,
            this.RefNo,
            this.RecipientName,
            this.DefaultEmail,
            this.FileLink,
            this.Attach,
            this.Mail});
            this.tblPendingLettersDataGridView.Location = new System.Drawing.Point(7, 30);
            this.tblPendingLettersDataGridView.Name = "tblPendingLettersDataGridView";
            this.tblPendingLettersDataGridView.RowHeadersVisible = false;
            this.tblPendingLettersDataGridView.Size = new System.Drawing.Size(570, 317);
            this.tblPendingLettersDataGridView.TabIndex = 0;
            this.tblPendingLettersDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblPendingLettersDataGridView_CellContentClick);
            // 
            // LetterID
            // 
            this.LetterID.HeaderText = "LetterID";
            this.LetterID.Name = "LetterID";
            this.LetterID.Visible = false;
            // 
            // LetterName
            // 
            this.LetterName.HeaderText = "Letter Name";
            this.LetterName.Name = "LetterName";
            // 
            // RefNo
            // 
            this.RefNo.HeaderText = "RefNo";
            this.RefNo.Name = "RefNo";
            this.RefNo.Visible = false;
            // 
            // RecipientName
            // 
            this.RecipientName.HeaderText = "RecipientName";
            this.RecipientName.Name = "RecipientName";
            this.RecipientName.Visible = false;
            // 
            // DefaultEmail
            // 
            this.DefaultEmail.HeaderText = "DefaultEmail";
            this.DefaultEmail.Name = "DefaultEmail";
            this.DefaultEmail.Visible = false;
            // 
            // FileLink
            // 
            this.FileLink.HeaderText = "FileLink";
            this.FileLink.Name = "FileLink";
            this.FileLink.Visible = false;
            // 
            // Attach
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle1.NullValue = false;
            this.Attach.DefaultCellStyle = dataGridViewCellStyle1;
            this.Attach.HeaderText = "As Attachment";
            this.Attach.Name = "Attach";
            // 
            // Mail
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle2.NullValue = false;
            this.Mail.DefaultCellStyle = dataGridViewCellStyle2;
            this.Mail.HeaderText = "Merged to Email";
            this.Mail.Name = "Mail";
            // 
            // FormDocumentEmailSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(584, 421);
            this.Controls.Add(this.tblPendingLettersDataGridView);
            this.Controls.Add(this.imageBtnNext);
            this.Controls.Add(this.imageBtnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormDocumentEmailSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager : Email Selection";
            this.Load += new System.EventHandler(this.FormDocumentEmailSelection_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tblPendingLettersDataGridView)).EndInit();
            this.ResumeLayout(false);

    }

    #endregion

    public static log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    private TECHBD.UI.Forms.ImageButton imageBtnNext;
    private TECHBD.UI.Forms.ImageButton imageBtnClose;
    private System.Windows.Forms.DataGridView tblPendingLettersDataGridView;
    private System.Windows.Forms.DataGridViewTextBoxColumn LetterID;
    private System.Windows.Forms.DataGridViewTextBoxColumn LetterName;
    private System.Windows.Forms.DataGridViewTextBoxColumn RefNo;
    private System.Windows.Forms.DataGridViewTextBoxColumn RecipientName;
    private System.Windows.Forms.DataGridViewTextBoxColumn DefaultEmail;
    private System.Windows.Forms.DataGridViewTextBoxColumn FileLink;
    private System.Windows.Forms.DataGridViewCheckBoxColumn Attach;
    private System.Windows.Forms.DataGridViewCheckBoxColumn Mail;
}
}

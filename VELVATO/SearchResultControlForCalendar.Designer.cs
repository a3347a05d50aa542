using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace VELVATO
{
    public class SearchResultControlForCalendar : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label Bedrooms;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label ShortBreak;
        public System.Windows.Forms.Label ChangeoverDay;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.Label PriceBand;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.Label Sleeps;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.Label RefNo;
        public System.Windows.Forms.Label Title;
        public System.Windows.Forms.Label Locality;
        public System.Windows.Forms.Label Reference;

        public SearchResultControlForCalendar()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Title = new System.Windows.Forms.Label();
            this.Locality = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Reference = new System.Windows.Forms.Label();
            this.Bedrooms = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.ShortBreak = new System.Windows.Forms.Label();
            this.ChangeoverDay = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.PriceBand = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.Sleeps = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.RefNo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Title
            // 
            this.Title.AutoSize = true;
            this.Title.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Title.ForeColor = System.Drawing.Color.SteelBlue;
            this.Title.Location = new System.Drawing.Point(8, 11);
            this.Title.Name = "Title";
            this.Title.Size = new System.Drawing.Size(114, 16);
            this.Title.TabIndex = 0;
            this.Title.Text = "Treverra Cottage";
            // 
            // Locality
            // 
            this.Locality.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Locality.ForeColor = System.Drawing.Color.SteelBlue;
            this.Locality.Location = new System.Drawing.Point(8, 34);
            this.Locality.Name = "Locality";
            this.Locality.Size = new System.Drawing.Size(98, 13);
            this.Locality.TabIndex = 1;
            this.Locality.Text = "Rock, Cornwall";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.label1.Location = new System.Drawing.Point(112, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "|";
            // 
            // Reference
            // 
            this.Reference.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Reference.ForeColor = System.Drawing.Color.SteelBlue;
            this.Reference.Location = new System.Drawing.Point(139, 34);
            this.Reference.Name = "Reference";
            this.Reference.Size = new System.Drawing.Size(31, 15);
            this.Reference.TabIndex = 3;
            this.Reference.Text = "TC";
            // 
            // Bedrooms
            // 
            this.Bedrooms.AutoSize = true;
            this.Bedrooms.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Bedrooms.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Bedrooms.Location = new System.Drawing.Point(168, 67);
            this.Bedrooms.Name = "Bedrooms";
            this.Bedrooms.Size = new System.Drawing.Size(13, 14);
            this.Bedrooms.TabIndex = 7;
            this.Bedrooms.Text = "2";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label8.Location = new System.Drawing.Point(101, 67);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 14);
            this.label8.TabIndex = 6;
            this.label8.Text = "Bedrooms";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(83, 67);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(12, 14);
            this.label6.TabIndex = 25;
            this.label6.Text = "|";
            // 
            // ShortBreak
            // 
            this.ShortBreak.AutoSize = true;
            this.ShortBreak.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShortBreak.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ShortBreak.Location = new System.Drawing.Point(101, 139);
            this.ShortBreak.Name = "ShortBreak";
            this.ShortBreak.Size = new System.Drawing.Size(77, 14);
            this.ShortBreak.TabIndex = 13;
            this.ShortBreak.Text = "Not Available";
            // 
            // ChangeoverDay
            // 
            this.ChangeoverDay.AutoSize = true;
            this.ChangeoverDay.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChangeoverDay.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ChangeoverDay.Location = new System.Drawing.Point(101, 115);
            this.ChangeoverDay.Name = "ChangeoverDay";
            this.ChangeoverDay.Size = new System.Drawing.Size(55, 14);
            this.ChangeoverDay.TabIndex = 11;
            this.ChangeoverDay.Text = "Saturday";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label14.Location = new System.Drawing.Point(8, 139);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(70, 14);
            this.label14.TabIndex = 12;
            this.label14.Text = "Short Breaks";
            // 
            // PriceBand
            // 
            this.PriceBand.AutoSize = true;
            this.PriceBand.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PriceBand.ForeColor = System.Drawing.SystemColors.GrayText;
            this.PriceBand.Location = new System.Drawing.Point(101, 91);
            this.PriceBand.Name = "PriceBand";
            this.PriceBand.Size = new System.Drawing.Size(45, 14);
            this.PriceBand.TabIndex = 9;
            this.PriceBand.Text = "Band A";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label12.Location = new System.Drawing.Point(8, 115);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(88, 14);
            this.label12.TabIndex = 10;
            this.label12.Text = "Changeover Day";
            // 
            // Sleeps
            // 
            this.Sleeps.AutoSize = true;
            this.Sleeps.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sleeps.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Sleeps.Location = new System.Drawing.Point(56, 67);
            this.Sleeps.Name = "Sleeps";
            this.Sleeps.Size = new System.Drawing.Size(13, 14);
            this.Sleeps.TabIndex = 5;
            this.Sleeps.Text = "4";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label10.Location = new System.Drawing.Point(8, 91);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 14);
            this.label10.TabIndex = 8;
            this.label10.Text = "Price Band";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label9.Location = new System.Drawing.Point(8, 67);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 14);
            this.label9.TabIndex = 4;
            this.label9.Text = "Sleeps";
            // 
            // RefNo
            // 
            this.RefNo.AutoSize = true;
            this.RefNo.Location = new System.Drawing.Point(168, 155);
            this.RefNo.Name = "RefNo";
            this.RefNo.Size = new System.Drawing.Size(40, 14);
            this.RefNo.TabIndex = 26;
            this.RefNo.Text = "RefNo";
            this.RefNo.Visible = false;
            // 
            // SearchResultControlForCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.RefNo);
            this.Controls.Add(this.Bedrooms);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ShortBreak);
            this.Controls.Add(this.ChangeoverDay);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.PriceBand);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.Sleeps);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Title);
            this.Controls.Add(this.Locality);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Reference);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "SearchResultControlForCalendar";
            this.Size = new System.Drawing.Size(215, 170);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

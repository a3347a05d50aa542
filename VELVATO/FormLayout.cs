/*
 * Static helpers build controls for forms laid out in code. Each helper creates one control, sets
 * its look, position and name, adds it to the parent's Controls and returns it so the caller can
 * adjust it further. Positions are pixels from the parent's top-left corner. Designer parts place
 * their controls with Label, TextBox, Grid and Button, then call Setup to size, title and style
 * the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TECHBD.UI.Forms;

namespace VELVATO
{
    /// <summary>
    /// Builds the plain controls of the small screens (launchers, start screens and the views written
    /// from their callers) in the look of the screens beside them: Tahoma 9, the pale blue back colour
    /// and the standard image buttons of the program's resources.
    /// </summary>
    internal static class FormLayout
    {
        /// <summary>
        /// Setup gives this back colour to every form, so the screens match.
        /// </summary>
        internal static readonly Color BackColour = Color.FromArgb(243, 249, 251);

        internal static void Setup(Form form, string name, string title, int width, int height)
        {
            // The coordinates are written for 96 dpi and scale with the display's dpi.
            form.AutoScaleDimensions = new SizeF(96F, 96F);
            form.AutoScaleMode = AutoScaleMode.Dpi;
            form.BackColor = BackColour;
            form.ClientSize = new Size(width, height);
            form.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            // A fixed border and no maximize box keep the form at its laid-out size, since nothing
            // is anchored to stretch.
            form.FormBorderStyle = FormBorderStyle.FixedSingle;
            form.MaximizeBox = false;
            form.Name = name;
            form.StartPosition = FormStartPosition.CenterScreen;
            // For example, "Invoice View" becomes the title "Holiday Manager : Invoice View".
            form.Text = "Holiday Manager : " + title;
        }

        internal static ImageButton Button(Control parent, string name, string text, int x, int y, EventHandler click)
        {
            ImageButton button = new ImageButton();
            button.BackColor = Color.Transparent;
            button.Cursor = Cursors.Hand;
            button.FlatAppearance.BorderSize = 0;
            button.FlatStyle = FlatStyle.Popup;
            button.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            button.Image = Properties.Resources.Standard_button;
            button.HotImage = Properties.Resources.mouseover_button;
            button.Location = new Point(x, y);
            button.Name = name;
            button.Size = new Size(78, 27);
            button.Text = text;
            // A null handler gives a button with no click action.
            if (click != null) button.Click += click;
            parent.Controls.Add(button);
            return button;
        }

        /// <summary>A launcher entry: a bullet button in a column of entries.</summary>
        internal static BulletButton Entry(Control parent, string text, int x, int y, EventHandler click)
        {
            BulletButton button = new BulletButton();
            button.BackColor = Color.Transparent;
            button.Cursor = Cursors.Hand;
            button.FlatAppearance.BorderSize = 0;
            button.FlatStyle = FlatStyle.Flat;
            button.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            button.Location = new Point(x, y);
            // The name is the text with spaces, hyphens, ampersands and slashes removed, so
            // "Check-In / Out" becomes "btnCheckInOut". Two entries with the same text get the
            // same name.
            button.Name = "btn" + text.Replace(" ", "").Replace("-", "").Replace("&", "").Replace("/", "");
            button.Size = new Size(260, 23);
            button.Text = text;
            button.TextAlign = ContentAlignment.MiddleLeft;
            button.Click += click;
            parent.Controls.Add(button);
            return button;
        }

        internal static Label Label(Control parent, string text, int x, int y)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.BackColor = Color.Transparent;
            // The 3-pixel drop lines the label's text up with a 22-pixel box placed at the same y.
            label.Location = new Point(x, y + 3);
            label.Text = text;
            parent.Controls.Add(label);
            return label;
        }

        internal static TextBox TextBox(Control parent, string name, int x, int y, int width)
        {
            TextBox box = new TextBox();
            box.Location = new Point(x, y);
            box.Name = name;
            // The height is fixed at 22, and callers resize afterwards where needed, such as a
            // multiline box.
            box.Size = new Size(width, 22);
            parent.Controls.Add(box);
            return box;
        }

        internal static DataGridView Grid(Control parent, string name, int x, int y, int width, int height)
        {
            DataGridView grid = new DataGridView();
            // Adding and deleting rows start off, and a caller that allows them turns them on.
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            // Columns share the grid's width, so callers give no column widths.
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.BackgroundColor = Color.White;
            grid.Location = new Point(x, y);
            grid.Name = name;
            grid.RowHeadersVisible = false;
            grid.Size = new Size(width, height);
            parent.Controls.Add(grid);
            return grid;
        }
    }
}

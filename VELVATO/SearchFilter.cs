using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace VELVATO
{
    /// <summary>
    /// What the search screens that list their records in a grid share: each grid row keeps the
    /// data row it shows (in its Tag); a row is shown while one of its cells holds the typed text
    /// and the screen's own condition holds; where the first column is a check box, the ticked
    /// rows are handed back.
    /// </summary>
    internal static class SearchFilter
    {
        internal static void Add(DataGridView grid, DataRow data, params object[] values)
        {
            grid.Rows[grid.Rows.Add(values)].Tag = data;
        }

        internal static void Filter(DataGridView grid, string text, Predicate<DataGridViewRow> condition)
        {
            text = text.Trim();
            grid.CurrentCell = null;
            foreach (DataGridViewRow row in grid.Rows)
            {
                bool found = text == "";
                foreach (DataGridViewCell cell in row.Cells)
                    found = found || (!(cell is DataGridViewCheckBoxCell) && Convert.ToString(cell.Value).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
                row.Visible = found && (condition == null || condition(row));
            }
        }

        internal static List<DataRow> Ticked(DataGridView grid)
        {
            List<DataRow> rows = new List<DataRow>();
            foreach (DataGridViewRow row in grid.Rows)
                if (Convert.ToBoolean(row.Cells[0].EditedFormattedValue)) rows.Add((DataRow)row.Tag);
            return rows;
        }
    }
}

using System.Windows.Forms;

namespace UtilsLayer.ExtentionMethods
{
    public static class DataGridViewExtentions
    {
        /// <summary>
        /// Sets a bound grid up for reading: right to left, whole rows selected, no new-row line,
        /// columns sized to their cells or, with fill, to the grid's width.
        /// </summary>
        public static void Initialize(this DataGridView grid, bool fill = false)
        {
            grid.RightToLeft = RightToLeft.Yes;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.AllowUserToAddRows = false;
            grid.RowHeadersVisible = false;
            grid.AutoSizeColumnsMode = fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.DisplayedCells;
        }
    }
}

// Stand-in for the Infragistics XamDataGrid library, which no registry here serves: only what
// testForegroundChange calls.
using System;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Windows.DataPresenter
{
    /// <summary>
    /// Shows one record's cells side by side; its presenters exist before it raises Loaded.
    /// </summary>
    public class DataRecordCellArea : StackPanel
    {
        public DataRecordCellArea()
        {
            this.Orientation = Orientation.Horizontal;
        }

        public DataRecord Record { get; private set; }

        internal void Show(XamDataGrid grid, DataRecord record)
        {
            this.Record = record;
            foreach (Cell cell in record.Cells)
                this.Children.Add(new CellValuePresenter(grid, cell));
        }
    }

    /// <summary>
    /// Shows one cell's value as editable text; leaving it after an edit writes the text to the
    /// data item and raises the grid's CellUpdated.
    /// </summary>
    public class CellValuePresenter : TextBox
    {
        readonly XamDataGrid grid;
        readonly Cell cell;

        internal CellValuePresenter(XamDataGrid grid, Cell cell)
        {
            this.grid = grid;
            this.cell = cell;
            cell.Presenter = this;
            this.Text = Convert.ToString(cell.Value);
            this.Width = 150;
        }

        public static CellValuePresenter FromCell(Cell cell)
        {
            return cell.Presenter;
        }

        protected override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);
            if (this.Text == Convert.ToString(cell.Value))
                return;
            cell.Value = this.Text;
            grid.RaiseCellUpdated(cell.Record);
        }
    }
}

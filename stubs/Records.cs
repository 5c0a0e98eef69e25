// Stand-in for the Infragistics XamDataGrid library, which no registry here serves: only what
// testForegroundChange calls.
using System.Collections.ObjectModel;
using System.Reflection;

namespace Infragistics.Windows.DataPresenter
{
    /// <summary>
    /// A row of a grid.
    /// </summary>
    public abstract class Record
    {
    }

    /// <summary>
    /// A row that shows one data item: a Cell for each public property of its type, in declaration
    /// order.
    /// </summary>
    public class DataRecord : Record
    {
        internal DataRecord(object item)
        {
            this.Cells = new CellCollection();
            foreach (PropertyInfo property in item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                this.Cells.Add(new Cell(this, item, property));
        }

        public CellCollection Cells { get; private set; }
    }

    /// <summary>
    /// A record's cells, by field name or by position.
    /// </summary>
    public class CellCollection : KeyedCollection<string, Cell>
    {
        protected override string GetKeyForItem(Cell cell)
        {
            return cell.Field;
        }
    }

    public class Cell
    {
        readonly object item;
        readonly PropertyInfo property;
        internal readonly DataRecord Record;

        /// <summary>
        /// The presenter made last for this cell, which is the one that shows it while its record is
        /// in view.
        /// </summary>
        internal CellValuePresenter Presenter;

        internal Cell(DataRecord record, object item, PropertyInfo property)
        {
            this.Record = record;
            this.item = item;
            this.property = property;
        }

        internal string Field
        {
            get { return property.Name; }
        }

        /// <summary>
        /// The item's property as it is now; an edit writes it back through that property.
        /// </summary>
        public object Value
        {
            get { return property.GetValue(item, null); }
            internal set { property.SetValue(item, value, null); }
        }
    }
}

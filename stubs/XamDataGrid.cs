// Stand-in for the Infragistics XamDataGrid library, which no registry here serves: only what
// testForegroundChange calls.
using System;
using System.Collections;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Infragistics.Windows.Controls;

[assembly: XmlnsDefinition("http://infragistics.com/DataPresenter", "Infragistics.Windows.DataPresenter")]

namespace Infragistics.Windows.Controls
{
    /// <summary>
    /// When a grid makes its records' cell areas.
    /// </summary>
    public enum ItemContainerGenerationMode
    {
        /// <summary>Every area at once.</summary>
        LoadAll,

        /// <summary>An area when its record scrolls into view, made again each time it comes back.</summary>
        LazyLoad
    }
}

namespace Infragistics.Windows.DataPresenter.Events
{
    public class CellUpdatedEventArgs : EventArgs
    {
        internal CellUpdatedEventArgs(DataRecord record)
        {
            this.Record = record;
        }

        public DataRecord Record { get; private set; }
    }
}

namespace Infragistics.Windows.DataPresenter
{
    /// <summary>
    /// Shows its records in a vertical, scrolling list, one DataRecordCellArea a record.
    /// </summary>
    public class XamDataGrid : ItemsControl
    {
        IEnumerable dataSource;

        public XamDataGrid()
        {
            FrameworkElementFactory scroller = new FrameworkElementFactory(typeof(ScrollViewer));
            scroller.SetValue(ScrollViewer.CanContentScrollProperty, true);
            scroller.AppendChild(new FrameworkElementFactory(typeof(ItemsPresenter)));
            this.Template = new ControlTemplate(typeof(XamDataGrid)) { VisualTree = scroller };
            this.ItemsPanel = new ItemsPanelTemplate(new FrameworkElementFactory(typeof(VirtualizingStackPanel)));
            this.RecordContainerGenerationMode = ItemContainerGenerationMode.LoadAll;
        }

        /// <summary>
        /// Raised after an edit typed into a cell has been written to its data item.
        /// </summary>
        public event EventHandler<Events.CellUpdatedEventArgs> CellUpdated;

        /// <summary>
        /// The items to show, one DataRecord each.
        /// </summary>
        public IEnumerable DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                this.ItemsSource = value.Cast<object>().Select(item => new DataRecord(item)).ToList();
            }
        }

        public ItemContainerGenerationMode RecordContainerGenerationMode
        {
            get
            {
                return VirtualizingPanel.GetIsVirtualizing(this)
                    ? ItemContainerGenerationMode.LazyLoad : ItemContainerGenerationMode.LoadAll;
            }
            set { VirtualizingPanel.SetIsVirtualizing(this, value == ItemContainerGenerationMode.LazyLoad); }
        }

        internal void RaiseCellUpdated(DataRecord record)
        {
            if (CellUpdated != null)
                CellUpdated(this, new Events.CellUpdatedEventArgs(record));
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new DataRecordCellArea();
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            ((DataRecordCellArea)element).Show(this, (DataRecord)item);
        }
    }
}

/*
 * Shows the people grid and colours each row's Title cell text with the brush named by that row's
 * Color value. BrushConverter turns a name such as "GREEN" into a brush. c_Loaded applies the
 * colour for a DataRecordCellArea that raises Loaded, and the CellUpdated handler applies it again
 * after an edit.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using System.Windows.Media;

namespace testForegroundChange
{
    public partial class Window4 : Window 
    {
        public Window4() 
        {
            this.InitializeComponent();

            // Lazy generation creates record containers as they are needed rather than all at
            // once.
            this.xamDataGrid1.RecordContainerGenerationMode = Infragistics.Windows.Controls.ItemContainerGenerationMode.LazyLoad;

            this.xamDataGrid1.DataSource = Person.CreatePeople();

            // After an edit such as changing Color to "BLUE", this handler turns that row's Title
            // text blue.
            this.xamDataGrid1.CellUpdated += new EventHandler<Infragistics.Windows.DataPresenter.Events.CellUpdatedEventArgs>(xamDataGrid1_CellUpdated);
        }

        void xamDataGrid1_CellUpdated(object sender, Infragistics.Windows.DataPresenter.Events.CellUpdatedEventArgs e)
        {
            // A Color that is empty, null or not a known colour name throws; the catch leaves the
            // row's foreground as it was.
            try
            {
                string txt = e.Record.Cells["Color"].Value.ToString();
                (CellValuePresenter.FromCell(e.Record.Cells["Title"])).Foreground = new BrushConverter().ConvertFromString(txt) as Brush;
            }
            catch
            {
            }
        }

        private void c_Loaded(object sender, RoutedEventArgs e)
        {
            DataRecordCellArea c = sender as DataRecordCellArea;
            DataRecord r = c.Record;
            // This read happens outside the try, so a null Color value throws here instead of
            // being caught.
            string txt = r.Cells["Color"].Value.ToString();
            try
            {
                (CellValuePresenter.FromCell(r.Cells["Title"])).Foreground = new BrushConverter().ConvertFromString(txt) as Brush;
            }
            catch
            {
                c = null;
                r = null;
                txt = "";
            }
        }

        /// <summary>
        /// Sets the Background, not the Foreground, of cell 1 from the colour name in cell 2. Any
        /// exception propagates to the caller.
        /// </summary>
        private void Change(Record[] records)
        {
            foreach (Record aRecord in records)
            {
                Brush br = new BrushConverter().ConvertFromString(((aRecord as DataRecord).Cells[2].Value).ToString()) as Brush;
                (CellValuePresenter.FromCell((aRecord as DataRecord).Cells[1])).Background = br;
            }
            return;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

    }
}

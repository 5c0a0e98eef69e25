/*
 * Modal grid window that binds a fresh people list once InitializeComponent has created
 * xamDataGrid1; its button closes it.
 */
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;

namespace testForegroundChange
{
    public partial class Window3 : Window 
    {
        public Window3() 
        {
            this.InitializeComponent();

            this.xamDataGrid1.DataSource = Person.CreatePeople();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

    }
}

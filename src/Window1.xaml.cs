/*
 * Main window whose three button handlers each open one grid window modally. ShowDialog blocks the
 * handler until that window closes, and every click builds a new window with its own fresh people
 * list.
 */
using System.Windows;

namespace testForegroundChange
{
    public partial class Window1 : System.Windows.Window
    {
        public Window1()
        {
            this.InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Window2 aWindow = new Window2();
            aWindow.ShowDialog();
        }
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            Window3 aWindow = new Window3();
            aWindow.ShowDialog();
        }
        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            Window4 aWindow = new Window4();
            aWindow.ShowDialog();
        }

    }
}

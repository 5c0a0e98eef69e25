using System.Windows;

namespace testForegroundChange
{
    public partial class App : Application
    {
    }
}

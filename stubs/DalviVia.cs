// Stand-in for the DalviVia.UI library, which NuGet does not serve: errors show in a WPF MessageBox.
using System.Windows;

namespace DalviVia.UI
{
    public static class Message
    {
        public static void Error(string message, string caption)
        {
            MessageBox.Show(message, caption, MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }
}

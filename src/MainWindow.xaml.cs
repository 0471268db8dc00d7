/*
 * Loads a comma-separated file into a grid with one column per header name, and lets the user edit
 * the selected row's comment in a modal dialog. The dialog's view model writes changes back to
 * that same row object, then the grid is redrawn.
 */
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using WFReportViewer.Data;
using WFReportViewer.ViewModels;

namespace WFReportViewer
{
    public partial class MainWindow : Window
    {
        public MainWindow(string fileName)
        {
            InitializeComponent();
            // The first line supplies the column headers, and every later line becomes one DataRow
            // with its cells split on each comma.
            string[] lines = File.ReadAllLines(fileName);
            string[] header = lines[0].Split(',');
            for (int i = 0; i < header.Length; i++)
            {
                // Column i binds by index to Cells[i] of each row.
                Grid.Columns.Insert(i, new DataGridTextColumn { Header = header[i], Binding = new Binding("Cells[" + i + "]") });
            }
            Grid.ItemsSource = lines.Skip(1).Select(line => new DataRow { Cells = line.Split(',') }).ToList();
        }

        void EditComment(object sender, RoutedEventArgs e)
        {
            DataRow row = Grid.SelectedItem as DataRow;
            if (row == null)
                return;
            EditCommentViewModel viewModel = new EditCommentViewModel();
            viewModel.Text = row.Comment;
            // A row without a stored colour starts as black, and a stored colour is parsed back by
            // BrushConverter.
            viewModel.Color = (SolidColorBrush)new BrushConverter().ConvertFromString(row.CommentColor ?? "Black");
            viewModel.SetCommentAction = () =>
            {
                row.Comment = viewModel.Text;
                // Stored in the brush's text form so the next edit can parse it back.
                row.CommentColor = viewModel.Color?.ToString();
                // Refresh is needed because DataRow raises no change notifications.
                Grid.Items.Refresh();
            };
            // ShowDialog blocks until the dialog closes, and Owner keeps the dialog tied to this
            // window.
            new EditCommentWindow { DataContext = viewModel, Owner = this }.ShowDialog();
        }
    }
}

/*
 * Sends a text snippet from a command binding to the view model of the open window titled "Edit
 * comment". It does nothing when no such window is open or when that window's DataContext is not
 * an EditCommentViewModel.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Linq;
using Syncfusion.Data.Extensions;
using WFReportViewer.ViewModels;

namespace WFReportViewer.UI.Commands
{
    public class AddTextCommentCommand : ICommand
    {
        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            try
            {
                // The window is matched by its exact title, so if that title changes, this command
                // finds nothing and returns.
                Window editWindow = Application.Current.Windows.ToList<Window>().FirstOrDefault(w => w.Title == "Edit comment");

                if (editWindow == null)
                    return;

                // A parameter that is not a string becomes null here and is still passed to
                // AddText.
                string text = parameter as string;
                (editWindow.DataContext as EditCommentViewModel)?.AddText(text);
            }
            catch (Exception ex)
            {
                DalviVia.UI.Message.Error(ex.Message, "Error");
            }
        }
    }
}

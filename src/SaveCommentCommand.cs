/*
 * Commits the comment being edited in the window titled "Edit comment" by invoking its view
 * model's SetCommentAction, then closes that window. Errors are shown in a message box.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Linq;
using Syncfusion.Data.Extensions;
using WFReportViewer.ViewModels;

namespace WFReportViewer.UI.Commands
{
    public class SaveCommentCommand : ICommand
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
                Window editWindow = Application.Current.Windows.ToList<Window>().FirstOrDefault(w => w.Title == "Edit comment");

                if (editWindow == null)
                    return;

                (editWindow.DataContext as EditCommentViewModel)?.SetCommentAction.Invoke();
                // If SetCommentAction is null or throws, the exception skips this Close and is
                // reported below, so the window stays open.
                editWindow.Close();
            }
            catch (Exception ex)
            {
                DalviVia.UI.Message.Error(ex.Message, "Error");
            }
        }
    }
}

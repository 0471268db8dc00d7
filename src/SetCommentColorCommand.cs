/*
 * Applies a brush chosen through a command binding as the comment colour in the open window titled
 * "Edit comment". Nothing happens when that window is missing or its DataContext is not an
 * EditCommentViewModel.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Linq;
using Syncfusion.Data.Extensions;
using WFReportViewer.ViewModels;

namespace WFReportViewer.UI.Commands
{
    public class SetCommentColorCommand : ICommand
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

                // A parameter of any other type, including a different kind of Brush, becomes null
                // here and is still passed to SetColor.
                SolidColorBrush colorBrush = parameter as SolidColorBrush;
                (editWindow.DataContext as EditCommentViewModel)?.SetColor(colorBrush);
            }
            catch (Exception ex)
            {
                DalviVia.UI.Message.Error(ex.Message, "Error");
            }
        }
    }
}

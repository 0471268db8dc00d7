/*
 * Code-behind for the comment dialog, whose content InitializeComponent loads from markup.
 */
using System.Windows;

namespace WFReportViewer
{
    public partial class EditCommentWindow : Window
    {
        public EditCommentWindow()
        {
            InitializeComponent();
        }
    }
}

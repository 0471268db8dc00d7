/*
 * Backs the comment editor: Text and Color raise change notifications so bound controls update,
 * and SetCommentAction lets whoever opens the editor supply what committing the comment does.
 */
using System;
using System.ComponentModel;
using System.Windows.Media;

namespace WFReportViewer.ViewModels
{
    public class EditCommentViewModel : INotifyPropertyChanged
    {
        string _text;
        SolidColorBrush _color;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Text
        {
            get { return _text; }
            set { _text = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Text))); }
        }

        public SolidColorBrush Color
        {
            get { return _color; }
            set { _color = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Color))); }
        }

        /// <summary>
        /// The caller sets this; the view model itself never invokes it.
        /// </summary>
        public Action SetCommentAction { get; set; }

        /// <summary>
        /// Goes through the Text setter, so appending also notifies; a null Text plus "x" gives
        /// "x".
        /// </summary>
        public void AddText(string text)
        {
            Text += text;
        }

        public void SetColor(SolidColorBrush color)
        {
            Color = color;
        }
    }
}

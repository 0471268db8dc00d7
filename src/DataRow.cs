/*
 * Holds one grid row's cell texts plus a comment and its colour text.
 */
namespace WFReportViewer.Data
{
    public class DataRow
    {
        public string[] Cells { get; set; }
        public string Comment { get; set; }
        public string CommentColor { get; set; }
    }
}

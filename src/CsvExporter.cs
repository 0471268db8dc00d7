/*
 * Writes one DataRow as a single separator-joined line to a file, adding the row's comment as the
 * final field and quoting any value that would break the field layout.
 */
using System;
using System.IO;
using System.Linq;
using WFReportViewer.Data;

namespace WizzForms.Data
{
    public class CsvExporter
    {
        char _separator;

        public CsvExporter(char separator)
        {
            _separator = separator;
        }

        public void Export(DataRow row, string fileName, bool append)
        {
            // A null comment or cell joins as an empty field, so cells a,b with no comment write
            // "a,b," followed by a newline.
            string line = string.Join(_separator, row.Cells.Append(row.Comment).Select(Quote)) + Environment.NewLine;
            if (append)
                File.AppendAllText(fileName, line);
            else
                File.WriteAllText(fileName, line);
        }

        string Quote(string value)
        {
            // Only values holding the separator, a quote or a line break get wrapped, and inner
            // quotes double, so say "hi" becomes "say ""hi""".
            if (value == null || value.IndexOfAny(new[] { _separator, '"', '\r', '\n' }) < 0)
                return value;
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }
    }
}

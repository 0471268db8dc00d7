/*
 * Checks CsvExporter output by exporting to fresh temporary files and reading the lines back.
 */
using System.IO;
using WFReportViewer.Data;
using WizzForms.Data;
using Xunit;

public class CsvExporterTests
{
    [Fact]
    public void RowsExportedWithAppendStandAsLinesInOrder()
    {
        string fileName = Path.GetTempFileName();
        CsvExporter exporter = new CsvExporter(',');
        // Append mode on the same file keeps both rows, in call order, each ending with its
        // comment.
        exporter.Export(new DataRow { Cells = new[] { "a", "b" }, Comment = "first" }, fileName, true);
        exporter.Export(new DataRow { Cells = new[] { "c", "d" }, Comment = "second" }, fileName, true);
        Assert.Equal(new[] { "a,b,first", "c,d,second" }, File.ReadAllLines(fileName));
    }

    [Fact]
    public void ValuesHoldingSeparatorOrQuoteAreQuoted()
    {
        string fileName = Path.GetTempFileName();
        new CsvExporter(',').Export(new DataRow { Cells = new[] { "a,b", "say \"hi\"", "c" } }, fileName, true);
        // The null comment still adds an empty last field, hence the trailing comma after c.
        Assert.Equal(new[] { "\"a,b\",\"say \"\"hi\"\"\",c," }, File.ReadAllLines(fileName));
    }
}

// Stand-in for Syncfusion's WPF grid, which NuGet does not serve: WPF's own DataGrid shows and sorts
// the rows, and View.Records lists its Items in display order.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using Syncfusion.Data;

namespace Syncfusion.Data
{
    public class RecordEntry
    {
        public object Data { get; set; }
    }
}

namespace Syncfusion.Data.Extensions
{
    public static class EnumerableExtensions
    {
        public static List<T> ToList<T>(this IEnumerable source)
        {
            return new List<T>(source.Cast<T>());
        }
    }
}

namespace Syncfusion.UI.Xaml.Grid
{
    public class SfDataGrid : DataGrid
    {
        public SfDataGrid View
        {
            get { return this; }
        }

        public IEnumerable<RecordEntry> Records
        {
            get { return Items.Cast<object>().Select(item => new RecordEntry { Data = item }); }
        }
    }
}

/*
 * Exposes one shared instance carrying a settable list of rows.
 */
using System.Collections.Generic;

namespace WFReportViewer.Data
{
    public class DataTransporter
    {
        public static DataTransporter Instance { get; } = new DataTransporter();

        public List<DataRow> Records { get; set; }
    }
}

/*
 * Writes the rows shown in the main window's data grid named "Grid" to a comma-separated file that
 * the user picks in a save dialog. The row list goes to DataTransporter.Instance.Records before
 * the dialog opens, so it is stored even if the user cancels. Any exception is shown in an error
 * message instead of being passed on.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using WizzForms.Data;
using Syncfusion.UI.Xaml.Grid;
using Syncfusion.Data;
using WFReportViewer.Data;
using DataRow = WFReportViewer.Data.DataRow;

namespace WFReportViewer.UI.Commands
{
    public class ExportToCSVCommand : ICommand
    {
        CsvExporter _exporter;

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            try
            {
                // Each run builds a new exporter that uses a comma as the separator.
                _exporter = new CsvExporter(',');
                SfDataGrid sfDataGrid = System.Windows.Application.Current.MainWindow.FindName("Grid") as SfDataGrid;
                if (sfDataGrid?.View?.Records == null)
                    return;
                // A record whose Data is not a DataRow becomes a null entry in this list.
                List<DataRow> records = sfDataGrid.View.Records.Select(a => a.Data as DataRow).ToList();
                DataTransporter.Instance.Records = records;
                // ToList never returns null, so only an empty grid stops here, and the empty list
                // has already been stored.
                if (records == null || records.Count == 0)
                    return;
                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {
                    saveFileDialog.Filter = "csv files (*.csv)|*.csv";
                    saveFileDialog.FilterIndex = 0;
                    saveFileDialog.RestoreDirectory = true;

                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        string fileName = saveFileDialog.FileName;
                        foreach (DataRow record in records)
                        {
                            // Export is called once for each row, with the same file name and the
                            // flag true every time.
                            _exporter.Export(record, fileName, true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DalviVia.UI.Message.Error(ex.Message, "Error");
            }
        }
    }
}

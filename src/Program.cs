/*
 * Starts WPF with a main window for the file path given as the first argument.
 */
using System;
using System.Windows;

namespace WFReportViewer
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            new Application().Run(new MainWindow(args[0]));
        }
    }
}

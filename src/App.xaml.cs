/*
 * Starts the WPF application on an STA thread, sets the gridwithcheckbox page as the start page,
 * and runs it until the application exits.
 */
using System;
using System.Windows;

namespace DataGridApplication
{
    public class App : Application
    {
        public void InitializeComponent()
        {
            this.StartupUri = new System.Uri("gridwithcheckbox.xaml", System.UriKind.Relative);
            
        }
        [System.STAThreadAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static void Main()
        {
            DataGridApplication.App app = new DataGridApplication.App();
            app.InitializeComponent();
            app.Run();
        }
    }
}

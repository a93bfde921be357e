/*
 * Starts the WPF application: Main creates the App, points StartupUri at Window1.xaml through
 * InitializeComponent, then runs the message loop.
 */
using System;
using System.Windows;

namespace CustomAggregateFunction
{
    public partial class App : Application
    {
        [System.Diagnostics.DebuggerNonUserCode]
        public void InitializeComponent()
        {

            this.StartupUri = new System.Uri("Window1.xaml", System.UriKind.Relative);
        }

        /// <summary>
        /// Application Entry Point.
        /// </summary>
        [System.STAThreadAttribute()]
        [System.Diagnostics.DebuggerNonUserCode()]
        public static void Main()
        {
            App app = new App();
            // InitializeComponent must run before Run, since Run opens the window named by
            // StartupUri.
            app.InitializeComponent();
            app.Run();
        }
    }
}

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Diagnostics;
using System.Windows.Browser;
using System.Runtime.InteropServices.Automation;
using Telerik.Windows.Controls;
using Garnetor.MS10.Silverlight.Themes;

namespace TestingProject
{
    public partial class App : Application
    {

        public App()
        {
            this.Startup += this.Application_Startup;
            this.Exit += this.Application_Exit;
            this.UnhandledException += this.Application_UnhandledException;
            // The theme is assigned before InitializeComponent, so it is already set when any XAML
            // resources load.
            StyleManager.ApplicationTheme = new MS10_default();

            InitializeComponent();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            this.RootVisual = new MainPage();
        }

        private void Application_Exit(object sender, EventArgs e)
        {

        }
        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            // If the app is running outside of the debugger then report the exception using
            // the browser's exception mechanism. On IE this will display it a yellow alert 
            // icon in the status bar and Firefox will display a script error.
            if (!System.Diagnostics.Debugger.IsAttached)
            {

                // This will allow the application to continue running after an exception has been thrown
                // but not handled. 
                e.Handled = true;
                // Reporting is deferred to the dispatcher so the page call runs after this handler
                // returns.
                Deployment.Current.Dispatcher.BeginInvoke(delegate
                {
                    this.ReportErrorToDOM(e);
                });
            }
        }
        private void ReportErrorToDOM(ApplicationUnhandledExceptionEventArgs e)
        {
            try
            {
                // Message and stack trace are joined with no separator, so the first stack frame
                // follows the message text directly on the same line.
                string errorMsg = e.ExceptionObject.Message + e.ExceptionObject.StackTrace;
                // The text is embedded in a double-quoted JavaScript string literal, so double
                // quotes become single quotes and CRLF pairs and bare LFs become the two-character
                // escape \n so the generated script still parses.
                errorMsg = errorMsg.Replace('"', '\'').Replace("\r\n", "\n").Replace("\n", @"\n");

                // Throwing from evaluated script hands the error to the host page's script error
                // handling.
                System.Windows.Browser.HtmlPage.Window.Eval("throw new Error(\"Unhandled Error in Silverlight Application " + errorMsg + "\");");
            }
            catch (Exception)
            {
            }
        }

    }
}

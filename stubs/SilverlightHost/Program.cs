// Stand-in for the Silverlight plug-in: it creates the App, raises Startup, prints the grid of the
// page it shows, hands each typed line "ROW COLUMN VALUE" to the grid as a cell edit, routes an
// exception that escapes it to Application.UnhandledException, runs what the app queued on the
// dispatcher and raises Exit at the end of input.
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Telerik.Windows.Controls;
using TestingProject;

namespace SilverlightHost
{
    /// <summary>
    /// The plug-in's part: starts the application and shows its grid as text.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            App app = new App();
            app.RaiseStartup();
            Deployment.Current.Dispatcher.Run();
            RadGridView grid = ((Grid)((UserControl)app.RootVisual).Content).Children.OfType<RadGridView>().First();
            Program.Print(grid);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                try
                {
                    string[] parts = line.Split(' ', 3);
                    string error = grid.CommitCellEdit(int.Parse(parts[0]), parts[1], parts[2]);
                    if (error != null)
                    {
                        Console.WriteLine("row " + parts[0] + ", " + parts[1] + ": " + error);
                    }
                }
                catch (Exception e) when (app.RaiseUnhandledException(e))
                {
                }
                Deployment.Current.Dispatcher.Run();
                Program.Print(grid);
            }
            app.RaiseExit();
        }

        private static void Print(RadGridView grid)
        {
            SolidColorBrush background = grid.Background as SolidColorBrush;
            Console.WriteLine("Background: " + (background == null ? "none" : background.Color.ToString()));
            Console.WriteLine(string.Join("\t", grid.Columns.Select(column => column.Name)));
            foreach (object item in grid.ItemsSource)
            {
                Console.WriteLine(string.Join("\t", grid.Columns.Select(column => column.GetValue(item))));
            }
        }
    }
}

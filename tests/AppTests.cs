/*
 * Tests that start the application as the plug-in host does, then check the grid's columns and
 * rows, a rejected cell edit, the theme's background, and how an unhandled exception reaches the
 * page's script.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Telerik.Windows.Controls;
using TestingProject;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The application's jobs, with App created and started as the plug-in does it.
    /// </summary>
    public class AppTests
    {
        private static RadGridView StartGrid()
        {
            App app = new App();
            app.RaiseStartup();
            // Assert.IsType fails the test unless Startup set RootVisual to a MainPage.
            return (RadGridView)Assert.IsType<MainPage>(app.RootVisual).FindName("radGridView1");
        }

        [Fact]
        public void StartShowsMainPageWithTenRowsOfThreeNumbers()
        {
            RadGridView grid = AppTests.StartGrid();

            Assert.Equal(new[] { "Value1", "Value2", "Value3" }, grid.Columns.Select(column => column.Name));
            Assert.Equal(10, grid.ItemsSource.Cast<Data>().Count());
            Assert.All(grid.ItemsSource.Cast<Data>().SelectMany(row => new[] { row.Value1, row.Value2, row.Value3 }),
                value => Assert.InRange(int.Parse(value), 0, 999999));
        }

        [Fact]
        public void EditIsRejectedAndRowKeepsItsValue()
        {
            RadGridView grid = AppTests.StartGrid();
            Data row = grid.ItemsSource.Cast<Data>().First();
            string old = row.Value1;

            // The CellValidating handler's error message comes back, and SetValue is skipped, so
            // the row keeps its old text.
            Assert.Equal("Erorrrrr", grid.CommitCellEdit(0, "Value1", "5"));
            Assert.Equal(old, row.Value1);
        }

        [Fact]
        public void GridTakesBackgroundFromTheme()
        {
            RadGridView grid = AppTests.StartGrid();

            // Color.ToString writes "#" and then A, R, G and B as two hex digits each.
            Assert.Equal("#FFE9EEF4", ((SolidColorBrush)grid.Background).Color.ToString());
        }

        [Fact]
        public void UnhandledExceptionIsReportedToThePage()
        {
            App app = new App();
            // Throw(3) recurses four calls deep, so the caught exception's stack trace names
            // Tests.AppTests.Throw.
            Exception exception = Assert.Throws<InvalidOperationException>(() => AppTests.Throw(3));
            StringWriter console = new StringWriter();
            Console.SetError(console);

            Assert.True(app.RaiseUnhandledException(exception));
            // Work queued with BeginInvoke runs only here, before the captured standard error is
            // read.
            Deployment.Current.Dispatcher.Run();

            // The expected text has the message's double quotes as single quotes and its "\r\n" as
            // "\n".
            Assert.Contains("Uncaught Error: Unhandled Error in Silverlight Application say 'hi'\nbye   at Tests.AppTests.Throw", console.ToString());
        }

        private static void Throw(int depth)
        {
            if (depth == 0)
            {
                throw new InvalidOperationException("say \"hi\"\r\nbye");
            }
            AppTests.Throw(depth - 1);
        }
    }
}

/*
 * Fills a Telerik RadGridView with ten rows of random numeric strings and builds a scroll viewer
 * that holds a long block of wrapped placeholder text. The constructor loads the markup first,
 * then gives the grid a fresh collection from GenerateData, whose items are Data objects carrying
 * three string properties. A cell-validating handler rejects every edit it sees, so each edited
 * cell is reported invalid with the same fixed message.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using Telerik.Windows.Controls;

namespace TestingProject
{
    public partial class MainPage : UserControl
    {

        public MainPage()
        {
            // Must run before anything touches radGridView1, because the markup loader is what
            // assigns that field; used earlier, the field would still be null and the assignment
            // below would throw a NullReferenceException.
            InitializeComponent();
            radGridView1.ItemsSource = GenerateData();
            // In Silverlight layout, a Height or Width of Double.NaN means Auto, so the viewer
            // takes its size from its parent and content rather than from a fixed number.
            ScrollViewer viewer = new ScrollViewer() { Height = Double.NaN, Width = Double.NaN, };
            // Wrapping keeps the lines inside the viewer's width, and the viewer scrolls
            // vertically once the text is taller than its space; each \r\n\r\n pair in the text
            // leaves a blank line between paragraphs.
            viewer.Content = new TextBlock() { Height = Double.NaN, Width = Double.NaN, 
                TextWrapping = TextWrapping.Wrap, Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Black),
                Text = "Lorem ipsum dolor sit amet, consectetur adipiscing elit. Sed dictum, mi a convallis cursus, turpis magna pellentesque eros, tempor eleifend magna arcu quis eros. Maecenas interdum diam nec velit vestibulum nec lobortis eros faucibus. Fusce egestas, magna vitae accumsan semper, lacus dui rutrum ante, sed viverra quam lorem id urna. Etiam egestas elit at arcu tincidunt ultrices. Proin varius diam non ante placerat elementum. Suspendisse in velit et lectus viverra egestas. Proin ut faucibus turpis. Etiam augue mauris, rutrum eget accumsan sit amet, pellentesque sed risus. Aenean aliquet est sed augue facilisis venenatis volutpat laoreet ipsum. Phasellus vel velit non elit volutpat tincidunt.\r\n\r\nUt ut nisl purus. Vestibulum venenatis, metus at iaculis venenatis, purus ante scelerisque metus, id imperdiet magna metus quis tellus. Mauris tellus sem, viverra at pulvinar in, dictum eget ante. Pellentesque vulputate, tellus bibendum consequat semper, leo est dictum nisl, et mattis diam erat vel turpis. Praesent nulla eros, bibendum malesuada accumsan nec, faucibus a libero. Nam at erat pulvinar libero interdum cursus. Praesent quis libero dui. Quisque imperdiet porttitor elit eget imperdiet. Sed lacinia neque non elit aliquam in ultricies lectus pellentesque. Nullam et tortor libero, et sollicitudin nisi. Nam sodales, turpis eleifend lacinia luctus, nunc nunc vestibulum neque, sit amet aliquet risus nulla in ligula. Mauris laoreet, massa at aliquam dignissim, nunc nisl elementum ante, sit amet imperdiet magna libero sit amet lacus. Nullam vel urna urna. Nunc a lectus mi, vitae feugiat nunc. Praesent id ipsum at arcu suscipit sagittis. Phasellus ac arcu laoreet justo condimentum rhoncus sed eget nunc.\r\n\r\nCurabitur hendrerit, risus ut aliquet posuere, nulla nunc porttitor odio, at venenatis ipsum eros eget elit. Etiam arcu lectus, rutrum at mattis non, pharetra a nisl. Aliquam vitae dolor nisl. Praesent in vestibulum neque. Maecenas id dolor sem, id consequat erat. Donec euismod vestibulum est, non interdum erat porta at. Duis pulvinar vestibulum egestas. Vivamus urna eros, tempus venenatis venenatis vitae, lacinia congue quam. Nam vitae nulla at orci ullamcorper ornare eu at lorem. In diam nisl, fringilla ac ullamcorper quis, rutrum sed diam. Ut in elementum sapien. Integer ligula massa, auctor nec semper a, ultrices ut orci. Sed egestas, dolor in bibendum rutrum, justo enim hendrerit erat, gravida luctus est ligula id ligula. Suspendisse dapibus pharetra dui, eu ullamcorper nisl imperdiet sed. Etiam id tellus nulla, non facilisis urna. Cras a enim non leo mattis sagittis. Vivamus blandit dolor ante. Aenean pretium semper erat, sed condimentum justo viverra et. Cras non risus metus.\r\n\r\nAliquam erat volutpat. Aenean at enim vel orci viverra gravida. Quisque et lacus eu justo auctor placerat. Vestibulum dui lacus, placerat at dictum eu, elementum eget nibh. Vestibulum ante ipsum primis in faucibus orci luctus et ultrices posuere cubilia Curae; Maecenas ultricies lacinia metus, eget egestas nibh placerat vitae. Nulla libero tortor, ullamcorper eu semper non, porttitor non dui. Etiam tincidunt nisl a metus dapibus sit amet sodales mauris eleifend. In et libero erat, et tempor nisi. Phasellus in magna justo. Etiam elementum sapien luctus neque molestie eget viverra nisl aliquet. Fusce in purus at nibh hendrerit euismod ut in dolor. Pellentesque interdum convallis diam id sagittis. Pellentesque rhoncus, enim in ornare sollicitudin, odio dolor interdum arcu, vitae molestie ante mauris et urna. Sed dui dui, sagittis eget rhoncus ut, lacinia at velit. Morbi sed leo lectus, sit amet ultrices lorem. Duis volutpat malesuada libero id malesuada. Donec lectus nunc, vulputate sed auctor fringilla, interdum eget dolor.\r\n\r\nIn hac habitasse platea dictumst. Nulla lobortis pellentesque nisi, ut condimentum erat consequat at. Maecenas tempus pellentesque commodo. Nam cursus est ut mi pretium blandit. In at arcu lectus, nec accumsan diam. Nam placerat sapien eget odio tincidunt vel scelerisque sem pharetra. Aenean rutrum dui sed erat ullamcorper lobortis. Suspendisse potenti. Etiam accumsan feugiat lacus, eget rhoncus felis tempus vitae. Donec semper elementum odio. Integer eu massa nec nisi consequat condimentum. Suspendisse tincidunt fringilla lorem sed euismod. Cras a quam quam, dignissim blandit sapien. Integer feugiat ligula sit amet elit volutpat eu pharetra nisl porttitor. Proin congue leo nec magna blandit a vehicula mauris eleifend. Ut sem nibh, tempus eu ultrices tincidunt, pulvinar sit amet sapien. Nullam arcu sapien, lacinia at pellentesque venenatis, semper at enim. ",
                };
        }

        /// <summary>
        /// Builds a new observable collection on every call, so each assignment to ItemsSource
        /// replaces the grid's rows rather than adding to them.
        /// </summary>
        public ObservableCollection<Data> GenerateData()
        {
            ObservableCollection<Data> myCollection = new ObservableCollection<Data>();
            // A single Random serves the whole loop, so all thirty values come from one sequence.
            Random myRandom = new Random();
            // Always produces exactly ten rows, for i from 0 to 9.
            for (int i = 0; i < 10; i++)
            {
                // Next(0, 1000000) excludes its upper bound, so each value lies in 0 to 999999 and
                // prints with one to six digits and no padding; for example, 42 becomes "42" and
                // 999999 becomes "999999".
                myCollection.Add(new Data(myRandom.Next(0, 1000000).ToString(), myRandom.Next(0, 1000000).ToString(), myRandom.Next(0, 1000000).ToString()));
            }
            return myCollection;
        }

        /// <summary>
        /// Ignores the cell and its proposed value: setting IsValid to false whenever this runs
        /// means no edit ever passes validation, and the grid is given this ErrorMessage to report.
        /// </summary>
        private void radGridView1_CellValidating(object sender, GridViewCellValidatingEventArgs e)
        {
            e.IsValid = false;
            e.ErrorMessage = "Erorrrrr";
        }
    }

    /// <summary>
    /// A plain row object whose three string properties hold the generated values; it raises no
    /// change notifications, so later changes to a property are not announced to bound controls.
    /// </summary>
    public class Data
    {
        /// <summary>
        /// Copies the three arguments straight into the properties with no checks, so null or empty
        /// strings are stored as given.
        /// </summary>
        public Data(string value1, string value2, string value3)
        {
            this.Value1 = value1;
            this.Value2 = value2;
            this.Value3 = value3;
        }
        /// <summary>
        /// Public setters let code outside this class replace a value after construction.
        /// </summary>
        public string Value1 { get; set; }
        public string Value2 { get; set; }
        public string Value3 { get; set; }

    }
}

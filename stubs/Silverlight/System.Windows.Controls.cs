// Stand-in for Silverlight's System.Windows.Controls: the controls that the pages use.
using System.Collections.Generic;
using System.Windows.Media;
using Portable.Xaml.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "System.Windows.Controls")]

namespace System.Windows.Controls
{
    /// <summary>
    /// An element with a background.
    /// </summary>
    public class Control : FrameworkElement
    {
        public Brush Background { get; set; }
    }

    /// <summary>
    /// A page: one content element, and the scope of the names given in its XAML.
    /// </summary>
    [ContentProperty("Content")]
    public class UserControl : Control, INameScope
    {
        private readonly Dictionary<string, object> names = new Dictionary<string, object>();

        public UIElement Content { get; set; }

        public object FindName(string name)
        {
            return this.names[name];
        }

        public void RegisterName(string name, object scopedElement)
        {
            this.names[name] = scopedElement;
        }

        public void UnregisterName(string name)
        {
            this.names.Remove(name);
        }
    }

    /// <summary>
    /// A panel that holds child elements over a background.
    /// </summary>
    [ContentProperty("Children")]
    public class Grid : FrameworkElement
    {
        public Brush Background { get; set; }

        public List<UIElement> Children { get; } = new List<UIElement>();
    }

    /// <summary>
    /// A scrollable area around one content.
    /// </summary>
    public class ScrollViewer : FrameworkElement
    {
        public object Content { get; set; }
    }

    /// <summary>
    /// A block of text.
    /// </summary>
    public class TextBlock : FrameworkElement
    {
        public TextWrapping TextWrapping { get; set; }

        public Brush Foreground { get; set; }

        public string Text { get; set; }
    }
}

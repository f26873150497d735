// Stand-in for Silverlight's System.Windows: the application, its events, the dispatcher and styles.
// XAML is loaded by the served package Portable.Xaml.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Portable.Xaml;
using Portable.Xaml.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "System.Windows")]

namespace System.Windows
{
    /// <summary>
    /// The running application: its events, its root visual and its resources.
    /// </summary>
    public class Application
    {
        public event EventHandler<StartupEventArgs> Startup;
        public event EventHandler Exit;
        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        public UIElement RootVisual { get; set; }

        public ResourceDictionary Resources { get; set; } = new ResourceDictionary();

        /// <summary>
        /// Loads the XAML that a "/Assembly;component/Path" URI names, embedded in that assembly,
        /// onto the component.
        /// </summary>
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            string[] parts = resourceLocator.OriginalString.TrimStart('/').Split(";component/");
            using (Stream stream = Assembly.Load(parts[0]).GetManifestResourceStream(parts[1]))
            {
                XamlSchemaContext context = new XamlSchemaContext();
                XamlObjectWriterSettings settings = new XamlObjectWriterSettings()
                {
                    RootObjectInstance = component,
                    ExternalNameScope = component as INameScope,
                    RegisterNamesOnExternalNamescope = component is INameScope,
                };
                XamlServices.Transform(new XamlXmlReader(stream, context), new XamlObjectWriter(context, settings));
            }
        }

        internal void RaiseStartup()
        {
            this.Startup?.Invoke(this, new StartupEventArgs());
        }

        internal void RaiseExit()
        {
            this.Exit?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Hands an exception that escaped the application's code to its handlers; true when they
        /// handled it.
        /// </summary>
        internal bool RaiseUnhandledException(Exception exception)
        {
            ApplicationUnhandledExceptionEventArgs e = new ApplicationUnhandledExceptionEventArgs() { ExceptionObject = exception };
            this.UnhandledException?.Invoke(this, e);
            return e.Handled;
        }
    }

    /// <summary>
    /// Data of the Startup event.
    /// </summary>
    public class StartupEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Data of the UnhandledException event.
    /// </summary>
    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public Exception ExceptionObject { get; set; }

        public bool Handled { get; set; }
    }

    /// <summary>
    /// The application's deployment, with the dispatcher of its thread.
    /// </summary>
    public class Deployment
    {
        public static Deployment Current { get; } = new Deployment();

        public Dispatcher Dispatcher { get; } = new Dispatcher();
    }

    /// <summary>
    /// Queues work for the application's thread; the plug-in runs the queue.
    /// </summary>
    public class Dispatcher
    {
        private readonly Queue<Action> queue = new Queue<Action>();

        public void BeginInvoke(Action a)
        {
            this.queue.Enqueue(a);
        }

        internal void Run()
        {
            while (this.queue.Count > 0)
            {
                this.queue.Dequeue()();
            }
        }
    }

    /// <summary>
    /// Base of the elements shown on the page.
    /// </summary>
    public class UIElement
    {
    }

    /// <summary>
    /// An element with a size.
    /// </summary>
    public class FrameworkElement : UIElement
    {
        public double Height { get; set; }

        public double Width { get; set; }
    }

    /// <summary>
    /// Property values shared by the elements of one type.
    /// </summary>
    [ContentProperty("Setters")]
    [DictionaryKeyProperty("TargetType")]
    public class Style
    {
        public Type TargetType { get; set; }

        public List<Setter> Setters { get; } = new List<Setter>();
    }

    /// <summary>
    /// One property value of a style.
    /// </summary>
    public class Setter
    {
        public string Property { get; set; }

        public object Value { get; set; }
    }

    /// <summary>
    /// Resources keyed by name or, for a style, by its target type.
    /// </summary>
    public class ResourceDictionary : Dictionary<object, object>
    {
    }

    /// <summary>
    /// How text breaks at the end of a line.
    /// </summary>
    public enum TextWrapping
    {
        NoWrap,
        Wrap,
    }
}

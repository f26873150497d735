// Stand-in for Silverlight's System.Windows.Browser: the hosting page's window, whose script is
// evaluated by the served package Jint.
using System;
using Jint;

namespace System.Windows.Browser
{
    /// <summary>
    /// The page that hosts the plug-in.
    /// </summary>
    public static class HtmlPage
    {
        public static HtmlWindow Window { get; } = new HtmlWindow();
    }

    /// <summary>
    /// The page's window, with one script engine for the page.
    /// </summary>
    public class HtmlWindow
    {
        private readonly Engine engine = new Engine();

        public object Eval(string code)
        {
            return this.engine.Evaluate(code).ToObject();
        }
    }
}

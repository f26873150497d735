// Stand-in for Silverlight's System.Windows.Browser: the hosting page's window, whose script is
// evaluated by the served package Jint.
using System;
using Jint;
using Jint.Runtime;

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
    /// The page's window, with one script engine for the page. An error that a script throws, or
    /// a script that doesn't parse, goes to standard error as a browser's console shows it.
    /// </summary>
    public class HtmlWindow
    {
        private readonly Engine engine = new Engine();

        public object Eval(string code)
        {
            try
            {
                return this.engine.Evaluate(code).ToObject();
            }
            catch (JavaScriptException e)
            {
                Console.Error.WriteLine("Uncaught " + e.Error);
                return null;
            }
        }
    }
}

// Stand-in for Silverlight's System.Windows.Ink, System.Windows.Media.Animation and
// System.Runtime.InteropServices.Automation: App.xaml.cs names them in its usings and uses none of
// their types.
namespace System.Windows.Ink
{
    /// <summary>
    /// Placeholder that makes the namespace exist.
    /// </summary>
    internal class Placeholder
    {
    }
}

namespace System.Windows.Media.Animation
{
    /// <summary>
    /// Placeholder that makes the namespace exist.
    /// </summary>
    internal class Placeholder
    {
    }
}

namespace System.Runtime.InteropServices.Automation
{
    /// <summary>
    /// Placeholder that makes the namespace exist.
    /// </summary>
    internal class Placeholder
    {
    }
}

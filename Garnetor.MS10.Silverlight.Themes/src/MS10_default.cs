/*
 * Defines a Telerik theme whose styles load from Generic.xaml inside the MS10.default assembly.
 */
using Telerik.Windows.Controls;
using System.Windows;
using System;

namespace Garnetor.MS10.Silverlight.Themes
{
    public class MS10_default : Theme
    {
        #region Constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        public MS10_default()
        {
            // The "/assembly;component/path" form names the resource assembly and the path of the
            // XAML file inside it.
            this.Source = new Uri("/MS10.default;component/Themes/Generic.xaml", UriKind.RelativeOrAbsolute);
        }
        #endregion
    }
}

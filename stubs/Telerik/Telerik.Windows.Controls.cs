// Stand-in for the RadControls' Telerik.Windows.Controls: the theme, the style manager and the grid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Portable.Xaml.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// A theme: the XAML that holds its styles.
    /// </summary>
    public class Theme
    {
        public Uri Source { get; set; }
    }

    /// <summary>
    /// Holds the theme of the whole application.
    /// </summary>
    public static class StyleManager
    {
        public static Theme ApplicationTheme { get; set; }
    }

    /// <summary>
    /// A grid that shows its items as rows, with a column generated for each public property.
    /// </summary>
    public class RadGridView : Control
    {
        private IEnumerable itemsSource;

        public event EventHandler<GridViewCellValidatingEventArgs> CellValidating;

        /// <summary>
        /// A new grid takes the style that the application theme gives its type, each setter's value
        /// converted to its property's type.
        /// </summary>
        public RadGridView()
        {
            if (StyleManager.ApplicationTheme != null)
            {
                ResourceDictionary resources = new ResourceDictionary();
                Application.LoadComponent(resources, StyleManager.ApplicationTheme.Source);
                foreach (Setter setter in ((Style)resources[typeof(RadGridView)]).Setters)
                {
                    PropertyInfo property = typeof(RadGridView).GetProperty(setter.Property);
                    property.SetValue(this, TypeDescriptor.GetConverter(property.PropertyType).ConvertFrom(setter.Value));
                }
            }
        }

        public IList<PropertyInfo> Columns { get; private set; }

        /// <summary>
        /// Setting the items generates the columns from the public properties of the items, in their
        /// declared order.
        /// </summary>
        public IEnumerable ItemsSource
        {
            get
            {
                return this.itemsSource;
            }
            set
            {
                this.itemsSource = value;
                this.Columns = value.Cast<object>().Take(1).SelectMany(item => item.GetType().GetProperties()).OrderBy(property => property.MetadataToken).ToList();
            }
        }

        /// <summary>
        /// Commits the text typed into one cell when the CellValidating handlers leave it valid;
        /// otherwise the item keeps its value and the error message is given back.
        /// </summary>
        public string CommitCellEdit(int rowIndex, string columnName, string text)
        {
            object item = this.itemsSource.Cast<object>().ElementAt(rowIndex);
            PropertyInfo column = this.Columns.First(property => property.Name == columnName);
            GridViewCellValidatingEventArgs e = new GridViewCellValidatingEventArgs();
            this.CellValidating?.Invoke(this, e);
            if (!e.IsValid)
            {
                return e.ErrorMessage;
            }
            column.SetValue(item, text);
            return null;
        }
    }

    /// <summary>
    /// Data of the CellValidating event: whether the edit is valid, and the message shown when not.
    /// </summary>
    public class GridViewCellValidatingEventArgs : EventArgs
    {
        public bool IsValid { get; set; } = true;

        public string ErrorMessage { get; set; }
    }
}

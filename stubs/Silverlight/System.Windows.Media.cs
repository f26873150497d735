// Stand-in for Silverlight's System.Windows.Media: colours and solid brushes.
using System.ComponentModel;
using System.Globalization;
using Portable.Xaml.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "System.Windows.Media")]

namespace System.Windows.Media
{
    /// <summary>
    /// An ARGB colour.
    /// </summary>
    public struct Color
    {
        public byte A { get; set; }

        public byte R { get; set; }

        public byte G { get; set; }

        public byte B { get; set; }

        public static Color FromArgb(byte a, byte r, byte g, byte b)
        {
            return new Color() { A = a, R = r, G = g, B = b };
        }

        public override string ToString()
        {
            return "#" + this.A.ToString("X2") + this.R.ToString("X2") + this.G.ToString("X2") + this.B.ToString("X2");
        }
    }

    /// <summary>
    /// Named colours.
    /// </summary>
    public static class Colors
    {
        public static Color Black
        {
            get { return Color.FromArgb(255, 0, 0, 0); }
        }

        public static Color White
        {
            get { return Color.FromArgb(255, 255, 255, 255); }
        }
    }

    /// <summary>
    /// Paints an area; from text, a colour's name or "#AARRGGBB" gives a solid brush.
    /// </summary>
    [TypeConverter(typeof(BrushConverter))]
    public abstract class Brush
    {
    }

    /// <summary>
    /// Paints an area in one colour.
    /// </summary>
    public class SolidColorBrush : Brush
    {
        public SolidColorBrush(Color color)
        {
            this.Color = color;
        }

        public Color Color { get; set; }
    }

    /// <summary>
    /// Converts a colour's name or "#AARRGGBB" to a solid brush.
    /// </summary>
    public class BrushConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = (string)value;
            if (text.StartsWith("#"))
            {
                uint argb = uint.Parse(text.Substring(1), NumberStyles.HexNumber);
                return new SolidColorBrush(Color.FromArgb((byte)(argb >> 24), (byte)(argb >> 16), (byte)(argb >> 8), (byte)argb));
            }
            return new SolidColorBrush((Color)typeof(Colors).GetProperty(text).GetValue(null));
        }
    }
}

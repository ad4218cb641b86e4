// Stand-in for the outside "UIComponents" library (GradientColor), which is not among the program's
// parts and no registry serves: written from the program's use of it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace UIComponents
{
    /// <summary>
    /// The two colours of a gradient. As a string (resources, designers) it reads
    /// "Start; End", each colour as ColorConverter writes it ("White", "200, 213, 247").
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(GradientColorConverter))]
    public class GradientColor
    {
        public GradientColor()
        {
        }

        public GradientColor(Color start, Color end)
        {
            Start = start;
            End = end;
        }

        /// <summary>The colour the gradient starts with.</summary>
        public Color Start { get; set; }

        /// <summary>The colour the gradient ends with.</summary>
        public Color End { get; set; }
    }

    /// <summary>
    /// Converts a <see cref="GradientColor"/> from and to its "Start; End" string.
    /// </summary>
    public class GradientColorConverter : TypeConverter
    {
        private static readonly ColorConverter ColorConverter = new ColorConverter();

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            if (text == null)
                return base.ConvertFrom(context, culture, value);

            string[] parts = text.Split(';');
            if (parts.Length != 2)
                throw new FormatException("A GradientColor is written as \"Start; End\": " + text);

            return new GradientColor(
                (Color)ColorConverter.ConvertFrom(context, culture, parts[0].Trim()),
                (Color)ColorConverter.ConvertFrom(context, culture, parts[1].Trim()));
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            GradientColor gradient = value as GradientColor;
            if (destinationType != typeof(string) || gradient == null)
                return base.ConvertTo(context, culture, value, destinationType);

            return ColorConverter.ConvertTo(context, culture, gradient.Start, typeof(string)) + "; " +
                ColorConverter.ConvertTo(context, culture, gradient.End, typeof(string));
        }
    }
}

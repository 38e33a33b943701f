/*
 * Formats values for SQL text through one shared invariant-culture instance, which returns itself
 * when asked for ICustomFormatter, so string.Format sends every argument through Format. With no
 * format string, DateTimeOffset gets a fixed year-month-day time pattern, enums become their
 * integer value, and double and decimal use a private number format with "." as the decimal
 * separator. Other formattable values, and any value given an explicit format, go to
 * IFormattable.ToString.
 */
using System;
using System.Globalization;

namespace Monitor.ComponentModel.FormatProviders
{
    public class SqlFormatProvider : SystemFormatProvider, ICustomFormatter
    {
        #region Fields (2) 

        /// <summary>
        /// The constructor is private, so this instance, reached through Instance or
        /// AccessSyntaxFormatter, is the only one.
        /// </summary>
        private static readonly SqlFormatProvider s_instance = new SqlFormatProvider();
        private NumberFormatInfo doubleNumberFormatInfo;

        #endregion Fields 

        #region Constructors (1) 

        private SqlFormatProvider() : base(CultureInfo.InvariantCulture)
        {
            // Cloned so that setting the separator changes only the double and decimal output, not
            // the culture's own NumberFormat.
            doubleNumberFormatInfo = (NumberFormatInfo)NumberFormat.Clone();
            doubleNumberFormatInfo.NumberDecimalSeparator = ".";
        }

        #endregion Constructors 

        #region Properties (3) 

        public IFormatProvider AccessSyntaxFormatter
        {
            get { return Instance; }
        }

        public IFormatProvider DoubleNumberFormat
        {
            get { return doubleNumberFormatInfo; }
        }

        public static SqlFormatProvider Instance
        {
            get { return s_instance; }
        }

        #endregion Properties 

        #region Methods (2) 

        /// <summary>
        /// Example: string.Format(Instance, "{0}", 2.5) reaches the double branch and gives "2.5",
        /// while "{0:F2}" skips the special cases and goes to the explicit-format branch.
        /// </summary>
        public string Format(string format, object arg, IFormatProvider formatProvider)
        {
            if (!(arg is IFormattable))
            {
                // Non-formattable values fall back to ToString; a null arg gives an empty string.
                return arg == null ? string.Empty : arg.ToString();
            }
            else if (format == null)
            {
                if (arg is DateTimeOffset)
                {
                    // The quoted separators are literal, so the culture cannot change them; the
                    // offset is not written.
                    return ((DateTimeOffset)arg).ToString("yyyy'-'MM'-'dd HH':'mm':'ss", formatProvider);
                }
                else if (arg is Enum)
                {
                    return ((int)arg).ToString();
                }
                else if (arg is double)
                {
                    return ((double)arg).ToString(doubleNumberFormatInfo);
                }
                else if (arg is decimal)
                {
                    return ((decimal)arg).ToString(doubleNumberFormatInfo);
                }
                else
                {
                    // Other formattable types, such as int, use their general format under the
                    // given provider.
                    return ((IFormattable)arg).ToString(null, formatProvider);
                }
            }
            else
            {
                // An explicit format string wins over the special cases, so enums and
                // DateTimeOffset follow it too.
                return ((IFormattable)arg).ToString(format, formatProvider);
            }
        }

        /// <summary>
        /// Only ICustomFormatter is served, so string.Format routes every argument through Format
        /// above; other requests are answered by the invariant base culture.
        /// </summary>
        public override object GetFormat(Type formattype)
        {
            if (formattype == typeof(ICustomFormatter))
            {
                return this;
            }
            else
            {
                return base.GetFormat(formattype);
            }
        }

        #endregion Methods
    }
}

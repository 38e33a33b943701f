/*
 * Binds a value to a checkable control: it is checked when the bound value equals the converter
 * parameter. Unchecking returns Binding.DoNothing, so only the control being checked writes its
 * parameter back.
 */
using System;
using System.Windows.Data;

namespace Monitor.Installer.WiX.Installer.Client
{
    public class ClientInstallationTypeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value.Equals(parameter);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (!(bool) value)
                return Binding.DoNothing;
            return parameter;
        }
    }
}

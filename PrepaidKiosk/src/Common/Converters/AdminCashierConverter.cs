/*
 * Turns a bound cashier into a true or false admin flag for one-way bindings. Converting back is
 * not supported and throws.
 */
using System;
using PrepaidKiosk.Data.Models;
using Xamarin.Forms;

namespace PrepaidKiosk.Common.Converters
{
    public class AdminCashierConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var cashier = value as Cashier;
            // Values that are null or not a Cashier give false.
            return cashier != null && cashier.IsAdmin;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}

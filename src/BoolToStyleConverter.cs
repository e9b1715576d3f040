/*
 * Converts a bool into one of two Style resources, looked up by key in the main window's
 * resources. True gives "ExpanderStyle", while false, null or any non-bool value gives
 * "ExpanderStyleNormal".
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace SampleBinding_WPF {
    class BoolToStyleConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // The as cast yields null for anything that is not a boxed bool, so such values reach
            // the last return.
            bool? boolVal = value as bool?;
            if(boolVal != null) {
                if (boolVal == true){
                    return Application.Current.MainWindow.Resources["ExpanderStyle"] as Style;
                }
                else
                    return Application.Current.MainWindow.Resources["ExpanderStyleNormal"] as Style;
            }

            return Application.Current.MainWindow.Resources["ExpanderStyleNormal"] as Style;
        }

        /// <summary>
        /// Conversion works one way only, so bindings using this converter cannot write a value
        /// back.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            throw new NotSupportedException();
        }
    }
}

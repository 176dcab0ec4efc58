/*
 * Turns a bound ObservableCollection<object> into comma-separated text made of the Name of each
 * SaId it holds, skipping other items. Any other value gives an empty string, and converting back
 * returns the value as it is.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Data;
using WpfApplication1.Data;

namespace WpfApplication1.Converter
{
    public class MyValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var stringVal = "";
            var col = value as ObservableCollection<object>;

            if (col != null)
            {
                foreach (var x in col)
                {
                    var saId = x as SaId;
                    if (saId != null)
                    {
                        // This checks for whitespace, not emptiness, so no comma follows a blank
                        // first Name; names "A" and "B" give "A, B".
                        if (!string.IsNullOrWhiteSpace(stringVal))
                        {
                            stringVal += ", ";
                        }

                        stringVal += saId.Name;
                    }
                }
            }

            return stringVal;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }
    }
}

/*
 * Compares two bound values for a multi-binding and returns a boolean. Strings are compared by
 * their text, ParameterUnit values by UnitId, and anything else gives false. Converting back is
 * not supported.
 */
using System;
using System.Windows.Data;
using WpfApplication1.Data;

namespace WpfApplication1.Converter
{
    public class IsEqualConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var retVal = false;


            // The runtime type of the first value picks the comparison; a null first value, or any
            // count other than two, leaves the result false.
            if (values != null && values.Length == 2 && values[0] != null)
            {
                // This is an exact type check, so a subclass of ParameterUnit takes neither branch
                // and yields false.
                if (values[0].GetType() == typeof(string))
                {
                    var s1 = "";
                    var s2 = "";

                    var o1 = values[0];
                    var o2 = values[1];

                    // A null second value stays an empty string, so {"", null} compares as true.
                    if (o1 != null) s1 = o1.ToString();
                    if (o2 != null) s2 = o2.ToString();

                    retVal = s1 == s2;
                }
                else if (values[0].GetType() == typeof(ParameterUnit))
                {
                    var w1 = values[0] as ParameterUnit;
                    var w2 = values[1] as ParameterUnit;

                    // A second value that is null or not a ParameterUnit gives false.
                    if ((w1 != null) && (w2 != null))
                    {
                        retVal = w1.UnitId == w2.UnitId;
                    }
                    else
                    {
                        retVal = false;
                    }
                }
            }
            return retVal;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}

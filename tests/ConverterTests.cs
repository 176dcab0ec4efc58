/*
 * Pins down what the two converters give. MyValueConverter joins the names of the SaIds in an
 * ObservableCollection<object> with ", ". IsEqualConverter compares exactly two strings or two
 * ParameterUnits and gives false for anything else.
 */
using System.Collections.ObjectModel;
using WpfApplication1.Converter;
using WpfApplication1.Data;
using Xunit;

namespace WpfApplication1.Tests
{
    public class MyValueConverterTests
    {
        /// <summary>
        /// Passes a target type of string, with a null parameter and culture.
        /// </summary>
        private static object Convert(object value)
        {
            return new MyValueConverter().Convert(value, typeof(string), null, null);
        }

        [Fact]
        public void JoinsSaIdNamesSkippingOtherItems()
        {
            Assert.Equal("A, B", Convert(new ObservableCollection<object> { new SaId(1, "A"), "other", new SaId(2, "B") }));
        }

        [Fact]
        public void LeavesNoLeadingCommaAfterBlankName()
        {
            // A blank name is skipped too, so the result is "B" rather than ", B".
            Assert.Equal("B", Convert(new ObservableCollection<object> { new SaId(1, ""), new SaId(2, "B") }));
        }

        [Fact]
        public void GivesEmptyForOtherValues()
        {
            // A collection typed ObservableCollection<SaId> still gives "", so only the
            // object-typed collection gets its names joined.
            Assert.Equal("", Convert(new ObservableCollection<SaId> { new SaId(1, "A") }));
        }
    }

    public class IsEqualConverterTests
    {
        private static object Convert(params object[] values)
        {
            return new IsEqualConverter().Convert(values, typeof(bool), null, null);
        }

        [Fact]
        public void ComparesStringsByText()
        {
            Assert.Equal(true, Convert("a", "a"));
            Assert.Equal(false, Convert("a", "b"));
            // An empty string and null count as the same text.
            Assert.Equal(true, Convert("", null));
        }

        [Fact]
        public void ComparesParameterUnitsByUnitId()
        {
            Assert.Equal(true, Convert(new ParameterUnit { UnitId = 1 }, new ParameterUnit { UnitId = 1 }));
            Assert.Equal(false, Convert(new ParameterUnit { UnitId = 1 }, new ParameterUnit { UnitId = 2 }));
            // A unit against a bare int with the same id is false, so both sides must be
            // ParameterUnits.
            Assert.Equal(false, Convert(new ParameterUnit { UnitId = 1 }, 1));
        }

        [Fact]
        public void GivesFalseForOtherInput()
        {
            // Equal ints still give false, since only strings and units are compared.
            Assert.Equal(false, Convert(1, 1));
            Assert.Equal(false, Convert(null, "a"));
            // Three equal strings give false, so exactly two values are needed.
            Assert.Equal(false, Convert("a", "a", "a"));
        }
    }
}

/*
 * Builds the grid's starting data: three fresh ParameterUi rows, and three SaIds with ids 1 to 3
 * named "SaId 1" to "SaId 3", all in collections that can grow later.
 */
using System.Collections.ObjectModel;

namespace WpfApplication1.Data
{
    /// <summary>
    /// The main window's DataContext: the grid's rows and the SaIds each row can pick from.
    /// </summary>
    public class VM
    {
        /// <summary>
        /// Readonly, so the grid's binding always sees the same collection, and an observable one,
        /// so adding or removing rows updates the grid.
        /// </summary>
        private readonly ObservableCollection<ParameterUi> _parameters = new ObservableCollection<ParameterUi>();
        private readonly ObservableCollection<SaId> _saIds = new ObservableCollection<SaId>();
        public VM()
        {
            // One pass makes both a row and a SaId, so the counts stay equal; ids start at 1, not
            // 0.
            for (var i = 1; i <= 3; i++)
            {
                _parameters.Add(new ParameterUi());
                _saIds.Add(new SaId(i, "SaId " + i));
            }
        }
        public ObservableCollection<ParameterUi> Parameters
        {
            get
            {
                return _parameters;
            }
        }
        public ObservableCollection<SaId> SaIds
        {
            get
            {
                return _saIds;
            }
        }
    }
}

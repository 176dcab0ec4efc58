using System.Collections.ObjectModel;

namespace WpfApplication1.Data
{
    /// <summary>
    /// One row of the parameters grid; its SaIds cell binds the picks through Self.
    /// </summary>
    public class ParameterUi
    {
        private readonly ObservableCollection<object> _selectedSaIds = new ObservableCollection<object>();
        public ParameterUi Self
        {
            get
            {
                return this;
            }
        }
        public ObservableCollection<object> SelectedSaIds
        {
            get
            {
                return _selectedSaIds;
            }
        }
    }
}

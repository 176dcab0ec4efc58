/*
 * Holds only an integer UnitId, which the converter tests use to judge two units equal.
 */
namespace WpfApplication1.Data
{
    public class ParameterUnit
    {
        private int _unitId;
        public int UnitId
        {
            get
            {
                return _unitId;
            }
            set
            {
                _unitId = value;
            }
        }
    }
}

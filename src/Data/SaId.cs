/*
 * Holds an integer id and a display name as a plain mutable pair. It raises no change
 * notifications, so bound views don't see later edits.
 */
namespace WpfApplication1.Data
{
    public class SaId
    {
        private int _id;
        private string _name;
        public SaId(int Id, string Name)
        {
            this.Id = Id;
            this.Name = Name;
        }
        public int Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
    }
}

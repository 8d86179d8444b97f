/*
 * Holds a single Pos string, empty at construction, behind a plain property.
 */
namespace Calmeto
{
    public class DummyItem
    {
        private string pos;

        public DummyItem()
        {
            pos = "";
        }

        public string Pos
        {
            get { return pos; }
            set { pos = value; }
        }
    }
}

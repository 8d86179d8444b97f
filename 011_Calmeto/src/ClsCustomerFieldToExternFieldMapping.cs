/*
 * Holds one pairing of a database field name with a position in an external field layout, with an
 * empty name and position -1 until the two-argument constructor or the setters fill them.
 */
namespace Calmeto
{
    public class ClsCustomerFieldToExternFieldMapping
    {
        private string _databaseFieldName = "";
        /// <summary>
        /// -1 marks a position that has not been set yet; nothing in this class checks the range,
        /// so any int is accepted.
        /// </summary>
        private int _externFieldPos = -1;
        public ClsCustomerFieldToExternFieldMapping()
        {
            _databaseFieldName = "";
            _externFieldPos = -1;
        }
        public ClsCustomerFieldToExternFieldMapping(string databaseFieldName_, int externFieldPos_)
        {
            _databaseFieldName = databaseFieldName_;
            _externFieldPos = externFieldPos_;
        }
        public string DatabaseFieldName
        {
            get
            {
                return _databaseFieldName;
            }
            set
            {
                _databaseFieldName = value;
            }
        }
        public int ExternFieldPos
        {
            get
            {
                return _externFieldPos;
            }
            set
            {
                _externFieldPos = value;
            }
        }
    }
}

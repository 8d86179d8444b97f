/*
 * Declares the common base for documents that hold an ordered list of table rows, adding a
 * position list, a position count and a skonto flag to DocumentBase. Concrete documents supply the
 * abstract operations that add, move, update, delete, look up and calculate positions. The list
 * itself is exposed through DocumentPositions, so callers and subclasses work on the same list
 * instance.
 */
using JetOleDb;
using System.Collections.Generic;


namespace Calmeto
{
    public abstract class DocumentTableGenerally:DocumentBase
    {
        protected List<DocumentTableRow> _listPositions;
        protected int _countOfPositions;
        private bool _isSkontoUsed;
        
        public DocumentTableGenerally()
        {
            _listPositions = new List<DocumentTableRow>();
            _countOfPositions = 0;
            _isSkontoUsed = false;
        }
        /// <summary>
        /// Copies the list but not the rows. The new document gets its own List, but each entry is
        /// the same DocumentTableRow object. Editing a row through one document therefore changes
        /// it in the other, while adding or removing positions affects only one list.
        /// </summary>
        public DocumentTableGenerally(DocumentTableGenerally documentTableGenerally) : base(documentTableGenerally)
        {
            _listPositions = new List<DocumentTableRow>();
            for (int a = 0; a < documentTableGenerally._listPositions.Count; a++)
            {
                _listPositions.Add(documentTableGenerally._listPositions[a]);
            }
            _countOfPositions = documentTableGenerally._countOfPositions;
            _isSkontoUsed = documentTableGenerally.IsSkontoUsed;
        }
        /// <summary>
        /// Returns and replaces the live list itself, not a copy; the setter does not update
        /// _countOfPositions.
        /// </summary>
        public List<DocumentTableRow> DocumentPositions
        {
            get
            {
                return _listPositions;
            }
            set
            {
                _listPositions = value;
            }
        } 
        public bool IsSkontoUsed
        {
            get
            {
                return _isSkontoUsed;
            }
            set
            {
                _isSkontoUsed=value;
            }
        }

        public abstract bool DeletePosition(int index);
        public abstract bool ChangePositionPlace(int oldIndex, int newIndex);
        public abstract bool UpdatePosition(int index, DocumentTableRow row);
        public abstract bool UpdatePosition(long productNr, DocumentTableRow row);
        public abstract bool UpdatePosition(string supplierProductNr, DocumentTableRow row);
        public abstract bool AddPosition(DocumentTableRow row);
        public abstract bool Calculate();
        public abstract bool CalculatePartBill(ClsGlobal.KindOfBill kindOfBill, bool nettoBill);
        public abstract DocumentTableRow GetPosition(int index);
        public abstract DocumentTableRow GetPosition(long productNr);
        public abstract DocumentTableRow GetPosition(string supplierProductNr);
        public abstract int GetPositionIndex(long productNr, string supplierProductNr,string productName, string productCategory);
    }
}

/*
 * Holds the list of reminder rows shared with derived tables and declares the operations those
 * tables must implement to add, remove, move, update, look up and total the rows.
 */
using System.Collections.Generic;

namespace Calmeto
{
  public abstract class DocumentReminderTableGenerally : DocumentBase
  {
    #region Members
    /// <summary>
    /// Protected so derived tables can change the list directly; the constructor makes it empty, so
    /// CountOfPositions starts at 0.
    /// </summary>
    protected List<DocumentReminderTableRow> _listPositions;
    #endregion

    #region Constructors
    public DocumentReminderTableGenerally()
    {
      _listPositions = new List<DocumentReminderTableRow>();
    }
    #endregion

    #region Generally Abstract Methods
    public abstract bool DeletePosition(int index);

    public abstract bool ChangePositionPlace(int oldIndex, int newIndex);

    public abstract bool UpdatePosition(int index, DocumentReminderTableRow row);

    public abstract bool UpdatePosition(string receiptNr, DocumentReminderTableRow row);

    public abstract bool AddPosition(DocumentReminderTableRow row);

    public abstract bool Calculate();

    public abstract DocumentReminderTableRow GetPosition(int index);

    public abstract DocumentReminderTableRow GetPosition(string receiptNr);

    #endregion

    #region Properties
    public List<DocumentReminderTableRow> DocumentPositions
    {
      get
      {
        return _listPositions;
      }
      // Replaces the whole list without running Calculate or raising any event, so totals kept by
      // a derived table stay stale until the next recalculation.
      set
      {
        _listPositions = value;
      }
    }

    public int CountOfPositions
    {
      get
      {
        return _listPositions.Count;
      }
    }

    #endregion
  }
}

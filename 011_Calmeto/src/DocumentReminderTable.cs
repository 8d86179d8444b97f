/*
 * Keeps a reminder document's rows in the inherited _listPositions and maintains three running
 * totals over them. Each mutating method (add, delete, move, update by index or by receipt number)
 * changes the list, then calls Calculate to rebuild the totals from scratch.
 * DocumentReminderPositionChanged is raised only when both steps succeed. Failures are caught,
 * logged through ClsLog and reported as a false or null return rather than as an exception. The
 * total getters and GetPosition read the list and totals without changing them.
 */
using System;

namespace Calmeto
{
  public abstract class DocumentReminderTable : DocumentReminderTableGenerally
  {
    #region Event Handling
    /// <summary>
    /// Raised after a successful add, delete, move or update, once the totals already match the new
    /// rows, so handlers can read the totals and rows directly.
    /// </summary>
    public event EventHandler<DocumentChangedEventArgs> DocumentReminderPositionChanged;
    #endregion

    #region Members
    /// <summary>
    /// Raw sums written only by Calculate and reset by the constructor; they keep full precision,
    /// and the public getters round them on every read.
    /// </summary>
    private decimal totalReceiptsAmount;
    private decimal totalReminderExpencesAmount;
    private decimal totalDocumentAmount;
    #endregion

    #region Constructors
    public DocumentReminderTable()
    {
      totalReceiptsAmount = 0;
      totalReminderExpencesAmount = 0;
      totalDocumentAmount = 0;
    }
    #endregion

    #region Getter
    /// <summary>
    /// Each read passes the stored sum to RoundComercial with a precision argument of 2; the field
    /// itself is never rounded, so repeated reads or recalculations do not compound any rounding.
    /// </summary>
    public decimal TotalReceiptsAmount
    {
      get
      {
        ClsUtil _clsUtil = new ClsUtil();
        return _clsUtil.RoundComercial(totalReceiptsAmount, 2);
      }
    }

    public decimal TotalReminderExpencesAmount
    {
      get
      {
        ClsUtil _clsUtil = new ClsUtil();
        return _clsUtil.RoundComercial(totalReminderExpencesAmount, 2);
      }
    }

    public decimal TotalDocumentAmount
    {
      get
      {
        ClsUtil _clsUtil = new ClsUtil();
        return _clsUtil.RoundComercial(totalDocumentAmount, 2);
      }
    }
    #endregion

    #region Event Methods
    /// <summary>
    /// Exceptions thrown by a handler are caught and logged here, so a failing subscriber never
    /// turns a successful mutation into a false return. As with any multicast delegate, a handler
    /// that throws stops the handlers registered after it from running.
    /// </summary>
    protected virtual void FireDocumentPositionChanged(DocumentChangedEventArgs e)
    {
      try
      {
        DocumentReminderPositionChanged?.Invoke(this, e);
      }
      catch (Exception _exc)
      {
        ClsLog _clsLog = ClsLog.Instance;
        _clsLog.LOG_ERR("DocumentReminderTable::FireDocumentPositionChanged():\n" + ClsGlobal.ExpToString(_exc),
                        ClsGlobal.COMPONENT_VERLOG_LIB);
      }
    }
    #endregion

    #region Generally methods override
    /// <summary>
    /// Removes the row at index and recalculates, returning true only if both the removal and
    /// Calculate succeed. An index at or past CountOfPositions is logged and returns false without
    /// touching the list.
    /// </summary>
    public override bool DeletePosition(int index)
    {
      bool _retVal = false;
      try
      {
        if (index < CountOfPositions)
        {
          // The row is kept before removal so its details can still be logged after it has left
          // the list.
          DocumentReminderTableRow _referenceTableRow = _listPositions[index];
          _listPositions.RemoveAt(index);
          ClsLog _clsLog = ClsLog.Instance;
          _clsLog.LOG_3("DocumentReminderTable::DeletePosition()::Row on the position (index): " + index.ToString() + " successfully deleted.", 
                        ClsGlobal.COMPONENT_VERLOG_LIB);
          _clsLog.LOG_3("DocumentReminderTable::DeletePosition()::Row details: " + _referenceTableRow.ToString(), 
                        ClsGlobal.COMPONENT_VERLOG_LIB);

          // Totals are rebuilt after removal so that they match the remaining rows before the
          // event fires.
          if (Calculate())
          {
            _retVal = true;
          }
        }
        else
        {
          ClsLog _clsLog = ClsLog.Instance;
          _clsLog.LOG_ERR("DocumentReminderTable::DeletePosition()::No position found on the position (index): " +index.ToString() + ". Position can not be deleted!",
                          ClsGlobal.COMPONENT_VERLOG_LIB);
        }
      }
      catch (Exception _exc)
      {
        ClsLog _clsLog = ClsLog.Instance;
        _clsLog.LOG_ERR("DocumentReminderTable::DeletePosition():\n" + ClsGlobal.ExpToString(_exc),
                        ClsGlobal.COMPONENT_VERLOG_LIB);
        _retVal = false;
      }

      // The event is raised outside the try block, so it fires only on the success path, and its
      // own errors are handled inside FireDocumentPositionChanged.
      if (_retVal)
      {
        FireDocumentPositionChanged(new DocumentChangedEventArgs(this));
      }
      return _retVal;
    }

    /// <summary>
    /// Moves a row from one index to another; the rows between them move up or down by one.
    /// </summary>
    public override bool ChangePositionPlace(int oldIndex, int newIndex)
    {
      bool _retVal = false;
      try
      {
        // Both indices must point at an existing row. newIndex still has a valid slot after
        // removal, because the list shrinks by one and Insert accepts an index equal to Count.
        if (oldIndex >= 0 && oldIndex < CountOfPositions && newIndex >= 0 && newIndex < CountOfPositions)
        {
          DocumentReminderTableRow _referenceTableRow = _listPositions[oldIndex];
          _listPositions.RemoveAt(oldIndex);
          // Example: rows [A, B, C, D] with oldIndex 0 and newIndex 2 become [B, C, D] after
          // RemoveAt and [B, C, A, D] after Insert, so A ends at index 2.
          _listPositions.Insert(newIndex, _referenceTableRow);
          ClsLog.Instance.LOG_3("DocumentReminderTable::ChangePositionPlace()::Row moved from position (index): " + oldIndex.ToString() + " to " + newIndex.ToString() + ".",
                        ClsGlobal.COMPONENT_VERLOG_LIB);

          // Sums do not depend on order, but Calculate still runs so that the return value and the
          // event follow the same rule as the other mutations.
          if (Calculate())
          {
            _retVal = true;
          }
        }
        else
        {
          ClsLog.Instance.LOG_ERR("DocumentReminderTable::ChangePositionPlace()::No position found on the position (index): " + oldIndex.ToString() + " or " + newIndex.ToString() + ". Position can not be moved!",
                          ClsGlobal.COMPONENT_VERLOG_LIB);
        }
      }
      catch (Exception _exc)
      {
        ClsLog.Instance.LOG_ERR("DocumentReminderTable::ChangePositionPlace():\n" + ClsGlobal.ExpToString(_exc),
                        ClsGlobal.COMPONENT_VERLOG_LIB);
        _retVal = false;
      }

      if (_retVal)
      {
        FireDocumentPositionChanged(new DocumentChangedEventArgs(this));
      }
      return _retVal;
    }

    /// <summary>
    /// Stores the caller's row object itself, not a copy. Later changes made through the caller's
    /// reference therefore alter the stored row without recalculating the totals.
    /// </summary>
    public override bool UpdatePosition(int index, DocumentReminderTableRow row)
    {
      bool _retVal = false;
      try
      {
        if (index < CountOfPositions)
        {
          ClsLog _clsLog = ClsLog.Instance;
          // The old row is logged before the assignment because afterwards only the new row is
          // reachable at this index.
          _clsLog.LOG_3("DocumentReminderTable::UpdatePosition()::Following row will be updated: " + _listPositions[index].ToString(),
                        ClsGlobal.COMPONENT_VERLOG_LIB);
          _listPositions[index] = row;
          _clsLog.LOG_3("DocumentReminderTable::UpdatePosition()::Row on position: " + index.ToString() + " successully updated.",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
          _clsLog.LOG_3("DocumentReminderTable::UpdatePosition()::Current row details:" + _listPositions[index].ToString(),
                        ClsGlobal.COMPONENT_VERLOG_LIB);
          if (Calculate()) _retVal = true;
        }
        else
        {
          ClsLog _clsLog = ClsLog.Instance;
          _clsLog.LOG_ERR("DocumentReminderTable::UpdatePosition()::No row found on the position (index): " + index.ToString() + ". Position can not be updated!", ClsGlobal.COMPONENT_VERLOG_LIB);
        }
      }
      catch (Exception _exc)
      {
        ClsLog _clsLog = ClsLog.Instance;
        _clsLog.LOG_ERR("DocumentReminderTable::UpdatePosition():\n" + ClsGlobal.ExpToString(_exc),
                        ClsGlobal.COMPONENT_VERLOG_LIB);
        _retVal = false;
      }

      if (_retVal)
      {
        FireDocumentPositionChanged(new DocumentChangedEventArgs(this));
      }
      return _retVal;
    }

    /// <summary>
    /// Searches the rows in list order and replaces only the first whose ReceiptNr equals
    /// receiptNr. The loop condition ends the search after that match, so later rows with the same
    /// receipt number stay unchanged.
    /// </summary>
    public override bool UpdatePosition(string receiptNr, DocumentReminderTableRow row)
    {
      bool _retVal = false;
      try
      {
        // An empty table is logged as an error and returns false without calling Calculate.
        if (CountOfPositions > 0)
        {
          bool _found = false;
          for (int i = 0; (i < CountOfPositions) && (!_found); i++)
          {
            if (_listPositions[i].ReceiptNr.Equals(receiptNr))
            {
              ClsLog _clsLog = ClsLog.Instance;
              _clsLog.LOG_3("DocumentReminderTable::UpdatePosition()::Following row will be updated: " + _listPositions[i].ToString(),
                            ClsGlobal.COMPONENT_VERLOG_LIB);
              _listPositions[i] = row;
              _found = true;
              _clsLog.LOG_3("DocumentReminderTable::UpdatePosition()::Row with receipt nr: " + receiptNr + " successully updated.",
                            ClsGlobal.COMPONENT_VERLOG_LIB);
              _clsLog.LOG_3("DocumentReminderTable::UpdatePosition()::Current row details:" + _listPositions[i].ToString(),
                            ClsGlobal.COMPONENT_VERLOG_LIB);
            }
          }
          if (Calculate()) _retVal = true;
        }
        else
        {
          ClsLog _clsLog = ClsLog.Instance;
          _clsLog.LOG_ERR("DocumentReminderTable::UpdatePosition()::No row with receipt nr: " + receiptNr + " found. The position can not be updated!",
                          ClsGlobal.COMPONENT_VERLOG_LIB);
        }
      }
      catch (Exception _exc)
      {
        ClsLog _clsLog = ClsLog.Instance;
        _clsLog.LOG_ERR("DocumentReminderTable::UpdatePosition():\n" + ClsGlobal.ExpToString(_exc),
                        ClsGlobal.COMPONENT_VERLOG_LIB);
        _retVal = false;
      }

      if (_retVal)
      {
        FireDocumentPositionChanged(new DocumentChangedEventArgs(this));
      }
      return _retVal;
    }

    /// <summary>
    /// Appends row by reference at the end of the list, so it takes index CountOfPositions - 1.
    /// Receipt numbers are not checked for duplicates, and the receipt-number lookups only ever
    /// reach the first of any duplicates.
    /// </summary>
    public override bool AddPosition(DocumentReminderTableRow row)
    {
      bool _retVal = false;
      try
      {
        ClsLog _clsLog = ClsLog.Instance;
        _clsLog.LOG_3("DocumentReminderTable::AddPosition():New position will be added...",
                      ClsGlobal.COMPONENT_VERLOG_LIB);
        _listPositions.Add(row);
        _clsLog.LOG_3("DocumentReminderTable::AddPosition():New position successfully added. Position details: " + row.ToString(),
                      ClsGlobal.COMPONENT_VERLOG_LIB);
        if (Calculate()) _retVal = true;
      }
      catch (Exception _exc)
      {
        ClsLog _clsLog = ClsLog.Instance;
        _clsLog.LOG_ERR("DocumentReminderTable::AddPosition():\n" + ClsGlobal.ExpToString(_exc),
                        ClsGlobal.COMPONENT_VERLOG_LIB);
        _retVal = false;
      }

      if (_retVal)
      {
        FireDocumentPositionChanged(new DocumentChangedEventArgs(this));
      }
      return _retVal;
    }

    /// <summary>
    /// Rebuilds all three totals from the current rows on each call instead of adjusting them, so
    /// the result never depends on which mutation came before.
    /// </summary>
    public override bool Calculate()
    {
      bool _retVal = false;
      try
      {
        // The reset comes first; without it, every call would add all rows again on top of the
        // previous totals.
        totalDocumentAmount = 0;
        totalReceiptsAmount = 0;
        totalReminderExpencesAmount = 0;

        for (int i = 0; i < CountOfPositions; i++)
        {
          // Row values come from the row getters, which already pass each amount through
          // RoundComercial, and TotalRowAmount also recalculates its row before returning.
          // Example: rows with receipt amounts 10.00 and 5.50 and reminder expenses 2.00 and 0
          // give totals of 15.50, 2.00 and 17.50.
          totalReceiptsAmount += _listPositions[i].ReceiptAmount;
          totalReminderExpencesAmount += _listPositions[i].ReminderExpences;
          totalDocumentAmount += _listPositions[i].TotalRowAmount;
        }

        ClsLog _clsLog = ClsLog.Instance;
        _clsLog.LOG_3("DocumentReminderTable::Calculate::Total Receipt Amount: " + totalReceiptsAmount.ToString() + 
                      ", total reminder expences: " + totalReminderExpencesAmount.ToString() + 
                      ", total document amount: " + totalDocumentAmount.ToString(),
                      ClsGlobal.COMPONENT_VERLOG_LIB);

        _retVal = true;
      }
      catch (Exception _exc)
      {
        // On failure, for example a decimal overflow, the totals keep whatever partial sums were
        // reached before the exception.
        ClsLog _clsLog = ClsLog.Instance;
        _clsLog.LOG_ERR("DocumentReminderTable::Calculate():\n" + ClsGlobal.ExpToString(_exc),
                        ClsGlobal.COMPONENT_VERLOG_LIB);
        _retVal = false;
      }
      return _retVal;
    }

    /// <summary>
    /// Returns the stored row itself, so edits to it change the table but not its totals until
    /// Calculate or another mutating method runs. An index at or past CountOfPositions yields null.
    /// </summary>
    public override DocumentReminderTableRow GetPosition(int index)
    {
      DocumentReminderTableRow _retVal = new DocumentReminderTableRow();
      try
      {
        if (index < CountOfPositions)
        {
          ClsLog _clsLog = ClsLog.Instance;
          _clsLog.LOG_3("DocumentReminderTable::GetPosition(int)::Row found on the position (index): " + index.ToString(),
                        ClsGlobal.COMPONENT_VERLOG_LIB);
          _retVal = _listPositions[index];
          _clsLog.LOG_3("DocumentReminderTable::GetReminderPosition(int)::Row details: " + _listPositions[index].ToString(),
                        ClsGlobal.COMPONENT_VERLOG_LIB);
        }
        else
        {
          ClsLog _clsLog = ClsLog.Instance;
          _clsLog.LOG_ERR("DocumentReminderTable::GetPosition(int)::No rows found on the position (index): " + index.ToString(),
                          ClsGlobal.COMPONENT_VERLOG_LIB);
          _retVal = null;
        }
      }
      catch (Exception _exc)
      {
        ClsLog _clsLog = ClsLog.Instance;
        _clsLog.LOG_ERR("DocumentReminderTable::GetPosition(int):\n" + ClsGlobal.ExpToString(_exc),
                        ClsGlobal.COMPONENT_VERLOG_LIB);
        _retVal = null;
      }
      return _retVal;
    }

    /// <summary>
    /// Returns the first row in list order whose ReceiptNr equals receiptNr. It returns null when
    /// no row matches or the table is empty. The match uses string.Equals, so it is ordinal and
    /// case-sensitive.
    /// </summary>
    public override DocumentReminderTableRow GetPosition(string receiptNr)
    {
      DocumentReminderTableRow _retVal = new DocumentReminderTableRow();
      try
      {
        if (CountOfPositions > 0)
        {
          bool _found = false;
          for (int i = 0; (i < CountOfPositions) && (!_found); i++)
          {
            if (_listPositions[i].ReceiptNr.Equals(receiptNr))
            {
              ClsLog _clsLog = ClsLog.Instance;
              _clsLog.LOG_3("DocumentReminderTable::GetPosition(long)::Position with receipt-nr: " + receiptNr + " found.",
                            ClsGlobal.COMPONENT_VERLOG_LIB);
              _retVal = _listPositions[i];
              _found = true;
              _clsLog.LOG_3("DocumentReminderTable::GetPosition(long)::Row details: " + _listPositions[i].ToString(),
                            ClsGlobal.COMPONENT_VERLOG_LIB);
            }
          }
          // Without this step, the default row created at the top would be returned for a receipt
          // number that is not in the table.
          if (!_found)
            _retVal = null;
        }
        else
        {
          ClsLog _clsLog = ClsLog.Instance;
          _clsLog.LOG_ERR("DocumentReminderTable::GetPosition(long)::No row with receipt-nr: " + receiptNr + " found.",
                          ClsGlobal.COMPONENT_VERLOG_LIB);
          _retVal = null;
        };
      }
      catch (Exception _exc)
      {
        ClsLog _clsLog = ClsLog.Instance;
        _clsLog.LOG_ERR("DocumentReminderTable::GetPosition(long):\n" + ClsGlobal.ExpToString(_exc),
                        ClsGlobal.COMPONENT_VERLOG_LIB);
        _retVal = null;
      }
      return _retVal;
    }
    #endregion 
  }
}

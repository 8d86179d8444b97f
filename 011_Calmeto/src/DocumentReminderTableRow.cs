/*
 * Represents one reminder row: a receipt with its dates, its amount and the reminder expenses
 * added to it. The row total is amount plus expenses. It is refreshed by both amount setters and
 * on every read of TotalRowAmount. The decimal getters return values passed through RoundComercial
 * with precision 2.
 */
using System;

namespace Calmeto
{
  public class DocumentReminderTableRow
    {
    #region Members
    private long uniqueNr;
    private string receiptNr;
    private DateTime receiptDate;
    private DateTime maturityDate;
    private decimal reminderExpences;
    private decimal receiptAmount;
    private decimal totalRowAmount;
    #endregion

    #region Constructors
    public DocumentReminderTableRow()
    {
      uniqueNr = -1;
      receiptNr = "";
      receiptDate = DateTime.MinValue;
      maturityDate = DateTime.MinValue;
      reminderExpences = 0;
      receiptAmount = 0;
      totalRowAmount = 0;
    }

    /// <summary>
    /// Copies through the public getters, so the two amounts arrive already rounded. totalRowAmount
    /// is not assigned and stays 0 until a setter or a read of TotalRowAmount runs Calculate.
    /// </summary>
    public DocumentReminderTableRow(DocumentReminderTableRow tableRow)
    {
      uniqueNr = tableRow.UniqueNr;
      receiptNr = tableRow.ReceiptNr;
      receiptDate = tableRow.ReceiptDate;
      maturityDate = tableRow.MaturityDate;
      reminderExpences = tableRow.ReminderExpences;
      receiptAmount = tableRow.ReceiptAmount;
    }
    #endregion

    #region Setter & Getter
    public long UniqueNr
    {
      set { uniqueNr = value; }
      get { return uniqueNr; }
    }

    public string ReceiptNr
    {
      set { receiptNr = value; }
      get { return receiptNr; }
    }

    public DateTime ReceiptDate
    {
      set { receiptDate = value; }
      get { return receiptDate; }
    }

    public DateTime MaturityDate
    {
      set { maturityDate = value; }
      get { return maturityDate; }
    }

    public decimal ReminderExpences
    {
      set 
      {
        reminderExpences = value;
        // Recalculated here so that totalRowAmount matches the new expenses at once.
        Calculate();
      }
      get 
      {
        ClsUtil _clsUtil = new ClsUtil();
        return _clsUtil.RoundComercial(reminderExpences, 2); 
      }
    }

    public decimal ReceiptAmount
    {
      set 
      {
        receiptAmount = value;
        Calculate();
      }
      get 
      {
        ClsUtil _clsUtil = new ClsUtil();
        return _clsUtil.RoundComercial(receiptAmount, 2);
      }
    }

    public decimal TotalRowAmount
    {
      get 
      { 
        ClsUtil _clsUtil = new ClsUtil();
        // Calculate runs on every read, so the total reflects the current fields even for a copied
        // row. Example: amount 100.004 and expenses 5.003 give a raw 105.007, which is then passed
        // to RoundComercial.
        Calculate();
        return _clsUtil.RoundComercial(totalRowAmount, 2); 
      }
    }
    #endregion

    #region Helper Methods
    public bool Calculate()
    {
      bool _retVal = false;
      try
      {
        // Uses the raw fields, not the rounded getters. Decimal addition throws OverflowException
        // on overflow, which is caught below and reported as false.
        totalRowAmount = receiptAmount + reminderExpences;
        _retVal = true;
      }
      catch(Exception _exc)
      {
        ClsLog _clsLog = ClsLog.Instance;
        _clsLog.LOG_ERR("DocumentReminderTableRow::Calculate():\n" + ClsGlobal.ExpToString(_exc),
                        ClsGlobal.COMPONENT_VERLOG_LIB);
        _retVal = false;
      }
      return _retVal;
    }
    #endregion
    public override string ToString()
    {
      try
      {
        // Prints the raw, unrounded fields, so the amounts shown can differ from what the getters
        // return.
        return "Reminder row nr: " + uniqueNr.ToString() +
          ", receipt nr: " + receiptNr +
          ", receipt date: " + receiptDate.ToString() +
          ", maturity date: " + maturityDate.ToString() +
          ", reminder expences: " + reminderExpences.ToString() +
          ", receipt amount: " + receiptAmount.ToString() +
          ", total row amount: " + totalRowAmount.ToString();
      }
      catch (Exception _exc)
      {
        ClsLog _clsLog = ClsLog.Instance;
        _clsLog.LOG_ERR("DocumentReminderTableRow::ToString():\n" + ClsGlobal.ExpToString(_exc),
                        ClsGlobal.COMPONENT_VERLOG_LIB);
        return "";
      }
    }
  }
}

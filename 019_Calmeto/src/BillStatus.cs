namespace Calmeto
{
    /// <summary>
    /// State of a bill in the list of all bills; each value is the index of its icon in the
    /// list's image list (icoBillPaid, icoBillOpen, icoBillCanceled, icoCashRegister,
    /// icoBillOriginalCanceled).
    /// </summary>
    public enum BillStatus
    {
        paid = 0,
        open = 1,
        canceled = 2,
        paid_with_cash = 3,
        original_canceled = 4
    }
}

/*
 * Pairs a bar payment type with an amount, starting at None and zero.
 */
namespace Calmeto
{
    public class BarPaymentTypeEntry
    {
        public BarPaymentTypeEntry()
        {
            BarType = BarPaymentType.None;
            Amount = 0;
        }
        public BarPaymentType BarType { get; set; }
        public decimal Amount { get; set; }
    }
}

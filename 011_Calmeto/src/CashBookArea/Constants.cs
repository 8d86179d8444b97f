/*
 * Kinds of cash book entry, each booking type paired with its Storno counterpart, and the cell
 * formats the AddData overloads switch on.
 */
namespace Calmeto.CashBookArea
{
    public enum KindOfCashBookEntry
    {
        None = 0,
        BarGeldBeleg,
        StornoBarGeldBeleg,
        KarteBeleg,
        StornoKarteBeleg,
        Entnahme,
        StornoEntnahme,
        Einlage,
        StornoEinlage,
        StornoUnbekannt        
    }

    public enum CellFormat
    {
        None = 0,
        Date,
        Percent,
        Currency
    }
}

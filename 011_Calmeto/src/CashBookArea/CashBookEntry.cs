using System;

namespace Calmeto.CashBookArea
{
    /// <summary>
    ///  Einzelner Eintrag im Kassenbuch
    /// </summary>
    public class CashBookEntry
    {
        #region props

        /// <summary>
        /// Position in der Liste der gesamten Einträge
        /// </summary>
        public int Pos { get; set; }
        /// <summary>
        /// Eindeutige Belegnummer
        /// </summary>
        public string ReceiptNr { get; set; }
        /// <summary>
        /// Rechnungsdatum deer Buchung/Eintrag
        /// </summary>
        public DateTime ReceiptDate { get; set; }
        /// <summary>
        /// Name des Rechnungsempfängers bzw. allgemeiner Text wie Deckblatt oder Abschlußrechnung
        /// </summary>
        public string Text { get; set; }
        /// <summary>
        /// Rechnungsnummer
        /// </summary>
        public string BillNr { get; set; }
        /// <summary>
        /// Ein-/Ausgabe als Einnahme
        /// </summary>
        public bool IsEinnahme { get; set; }
        /// <summary>
        /// Einnahme ist storniert
        /// </summary>
        public bool IsEinnahmeStorno { get; set; }
        /// <summary>
        /// Ein-/Ausgabe als Ausgabe
        /// </summary>
        public bool IsAusgabe { get; set; }
        /// <summary>
        /// Ausgabe ist storniert
        /// </summary>
        public bool IsAusgabeStorno { get; set; }
        /// <summary>
        /// Wert der Einnahme
        /// </summary>
        public decimal EinnahmeAmount { get; set; }
        /// <summary>
        /// Wert der Ausgabe
        /// </summary>
        public decimal AusgabeAmount { get; set; }
        /// <summary>
        /// aktueller Saldo ergibt sich aus Vorsaldo+/-Gesamtsumme
        /// </summary>
        public decimal CurrentSaldo { get; set; }
        /// <summary>
        /// Flag, ob der Eintrag gültig ist
        /// </summary>
        public bool IsValid { get; set; }
        /// <summary>
        /// Art des Eintrages, Aufzählungstyp (Enum <see cref="KindOfCashBookEntry">Aufzählungstyp KindOfCashBookEntry</see>)
        /// </summary>
        public KindOfCashBookEntry KindOfEntry { get; set; }

        #endregion

        #region constructors
        /// <summary>
        /// Eintrag im Kassenbuch bearbeiten
        /// </summary>
        public CashBookEntry()
        {
            // Pos -1 marks an entry that has not been numbered. The default is an income of 0 that
            // is not cancelled, and IsValid stays false until a builder fills the entry.
            Pos = -1;
            ReceiptNr = "";
            ReceiptDate = DateTime.MinValue;
            Text = "";
            BillNr = "";
            IsEinnahme = true;
            IsEinnahmeStorno = false;
            IsAusgabe = false;
            IsAusgabeStorno = false;
            EinnahmeAmount = 0.00M;
            AusgabeAmount = 0.00M;
            CurrentSaldo = 0.00M;
            IsValid = false;
            KindOfEntry = KindOfCashBookEntry.None;
        }

        /// <summary>
        /// Konstruktor mit Parameter, der die Werte aus dem Eintrag übernimmt.
        /// </summary>
        /// <param name="entry">Eintrag, dessen Werte übernommen werden.</param>
        public CashBookEntry(CashBookEntry entry)
        {
            // Copies every field. entry must not be null, or the first line throws. Strings are
            // shared, but they are immutable.
            Pos = entry.Pos;
            ReceiptNr = entry.ReceiptNr;
            ReceiptDate = entry.ReceiptDate;
            Text = entry.Text;
            BillNr = entry.BillNr;
            IsEinnahme = entry.IsEinnahme;
            IsEinnahmeStorno = entry.IsEinnahmeStorno;
            IsAusgabe = entry.IsAusgabe;
            IsAusgabeStorno = entry.IsAusgabeStorno;
            EinnahmeAmount = entry.EinnahmeAmount;
            AusgabeAmount = entry.AusgabeAmount;
            CurrentSaldo = entry.CurrentSaldo;
            IsValid = entry.IsValid;
            KindOfEntry = entry.KindOfEntry;
        }
        #endregion
    }
}

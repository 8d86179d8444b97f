/*
 * Shared enumerations for bills, offers, cash register entries and reports, payments, exports and
 * input parsing. Most of them put a None member at 0, so an uninitialised field maps to a named
 * empty state. Where the zero member is a real choice, an unset value silently means that choice.
 */
using System;

namespace Calmeto
{
    /// <summary>
    /// Success is 0, so an unset TypeOfMessage reads as Success.
    /// </summary>
    public enum TypeOfMessage
    {
        Success = 0,
        Warning = 1,
        Error = 2
    }


    public enum OfferStatus
    {
        None = 0,
        BillCreated = 1,
        JobCreated = 2,
        DeliveryNoteCreated = 3,
        WithoutAction = 4
    }

    public enum RzlExportFunction
    {
        NONE = 0,
        BUCHUNGEN = 1,
        SALDEN = 2,
        PERSONENKONTEN = 3,
        OFFENEPOSTEN = 4,
        JOURNALZEILEN = 5
    }

    /// <summary>
    /// Numbering starts at 1, so default(WorkingStepEnum), which is 0, is not any named step.
    /// </summary>
    public enum WorkingStepEnum
    {
        Urlaub = 1,
        Krankenstand = 2,
        Zeitausgleich = 3,
        Arztbesuch = 4,
        Auftrag = 5,
        Arbeitsbeginn = 6,
        Arbeitsende = 7,
        Pausenbeginn = 8,
        Pausenende = 9
    }

    public enum DepFormat
    {
        DEP_2012 = 0,
        DEP_2017 = 1
    }

    /// <summary>
    /// Only Netto has an explicit value; the rest follow as Brutto 1, Low19Bill 2 and Cancel 3.
    /// Reordering the members changes their numbers.
    /// </summary>
    public enum BillType
    {
        Netto =0,
        Brutto,
        Low19Bill,
        Cancel
    }

    /// <summary>
    /// No explicit values: Open is 0 and Invalid is 4, so an unset StateTypes reads as Open.
    /// </summary>
    public enum StateTypes
    {
        Open,
        InWork,
        Canceled,
        Finished,
        Invalid
    }
    public enum StatusImportFiles
    { 
        None=0,
        ReadImportFile,
        ErrorOccured,
        ReadFinished,
        ImportProducts,
        ImportFinished

    }
    public enum ProductSupplierers
    {
        None = 0,
        Pridador,
        Zenvinor,
        Calmeto
    }
    public enum ResultTypes
    {
        None=0,
        Successful,
        Failed,
        Warning,
        Broken
    }
    public enum CashRegisterScope
    {
        None = 0,
        Monatsbeleg,
        Rechnungsprogramm,
        Rechnung,
        Mahnung,
        Konfiguration,
        Gutschrift,
        Jahresbeleg,
        Einlage,
        Entnahme,
        Startbeleg,
        Beleg,
        Tagesabschluss
    }

    /// <summary>
    /// Both this enum and CashRegisterScope have a Tagesabschluss member, at 11 here and 12 there,
    /// so the two cannot be converted into each other by number.
    /// </summary>
    public enum CashRegisterAction
    {
        None = 0,
        New,
        Change,
        Storno,
        Update,
        CustomerChanged,
        OpenToPaid,
        NoChange,
        Remove,
        Deposit,
        PartiallyPaid,
        Tagesabschluss
    }

    public enum CashRegisterDepRowAction
    {
        None = 0,
        New,
        Changed,
        ProductChanged,
        QuantityChanged,
        PriceChanged,
        TaxChanged,
        NoChange,
        Deleted
    }

    public enum CashRegisterKindOfReport
    {
        None = 0,
        NachBelegen,
        NachProdukten,
        NachProduktKategorien,
        NachZahlungsarten,
        NachKunden,
        ListeEntnahmen,
        EinnahmenAusgaben,
        EinnahmenAusgabenForExport
    }

    /// <summary>
    /// Values run from None 0 to Bon 12. Offen and Unknown sit between the real payment means, so
    /// the numeric order is not a grouping.
    /// </summary>
    public enum CashRegisterPaymentType
    {
        None = 0,
        Bar,
        Ueberweisung,
        Kreditkarte,
        Kontokarte,
        PayPal,
        Gutschein,
        Offen,
        Unknown,
        Bankomat,
        Erlagschein,
        Barcheck,
        Bon
    }

    public enum ReportLanguages
    {
        Deutsch = 0,
        Englisch = 1
    }

    public enum AccountingDestinationSoftware
    {
        NONE = 0,
        RZL,
        DVO,
    }

    /// <summary>
    /// Stueck is pinned to 1, and the others follow as 2, 3 and 4.
    /// </summary>
    public enum PreisEinheit
    {
        None = 0,
        Stueck =1,
        StueckTauschteil,
        ProHundert,
        ProTausend
    }

    public enum PridadorPriceColumns
    {
        None = 0,
        KNP,
        WVP,
        LVP,
        EVP
    }

    public enum AuthorityType
    {
        singlepayment,
        singlepaymentsepa,
        singledirectdebit,
        singledirectdebitsepa,
        periodicsinglepayment, 
        periodicsinglepaymentsepa,
        contact,
        contact_v2
    }

    /// <summary>
    /// Values follow declaration order from None 0 to CREDIT_SPLIT_ARTIKELPOSITION 14, so new
    /// members go at the end to keep existing numbers unchanged.
    /// </summary>
    public enum Documents
    {
        None=0,
        Rechnung,
        Angebot,
        AngebotTextuell,
        Angebotsliste,
        Auftrag,
        Mahnung,
        Kunden,
        Kundenliste,
        Artikel,
        Bestellung,
        Gutschrift,
        Lieferschein,
        // Text blocks of the bill and credit note layouts split by product position (set up by
        // the guided configuration).
        BILL_SPLIT_ARTIKELPOSITION,
        CREDIT_SPLIT_ARTIKELPOSITION
    }

    public enum BarPaymentType
    {
        None = 0,
        Bargeld,
        Karten,
        Online,
        Andere
    }

    public enum ExportFormat
    {
        XLSX = 0,
        XLS,
        DOCX,
        PDF,
        TXT,
        HTML,
        RTF,
        XML,
        TIFF
    }

    /// <summary>
    /// Any is 0, so an unset result type means Any. The type names then follow in declaration
    /// order, from Boolean 1 to UInt64 13.
    /// </summary>
    public enum InputBoxResultType
    {
        Any,
        Boolean,
        Byte,
        Char,
        Date,
        Decimal,
        Double,
        Float,
        Int16,

        Int32,
        Int64,
        UInt16,
        UInt32,
        UInt64
    }
}

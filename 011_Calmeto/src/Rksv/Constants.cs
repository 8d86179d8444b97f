namespace Calmeto.Rksv
{
    /// <summary>
    /// The states run from 0 to 4, and 5 and 6 mark a failed signature unit or register.
    /// </summary>
    public enum KasseStatus
    {
        RKSV_NOT_ACTIV = 0,
        RKSV_INITIALIZED = 1,
        RKSV_SE_REGISTERED = 2,
        RKSV_KASSE_REGISTERED = 3,
        RKSV_IN_USE = 4,
        RKSV_SE_NOK = 5,
        RKSV_KASSE_NOK = 6
    }

    /// <summary>
    /// Numbering starts at 1 rather than 0, so a default(RksvTypeOfReceipt) of 0 matches no member.
    /// </summary>
    public enum RksvTypeOfReceipt
    {
        NONE = 1,
        RKSV_START_BELEG = 2,  //gelb...mit erstem Beleg für Speichereinheit
        RKSV_STANDARD_BELEG = 3,  //gelb...entspricht alter Monatsbeleg(per Zeitplan Eintrag)
        RKSV_STORNO_BELEG = 4,  //gelb...Beleg mit Storno auf MwSt oder Gesamtbetrag
        RKSV_TRAINING_BELEG = 5,  //gelb...Beleg muss nicht an FS geschickt werden
        RKSV_NULL_BELEG = 6,  //gelb...Eigenbeleg
        RKSV_GUTSCHRIFT_BELEG = 7,  //gelb...Gutschriftsbeleg bei Retourware
        RKSV_JAHRES_BELEG = 8,  //gelb...Jahreszahl und Signatur für Speichereiheit
        RKSV_SAMMEL_BELEG = 9,  //Sammelbeleg für exportierte Journale
        RKSV_MONATS_BELEG = 10,  //gelb..........11.04. - Monatsbeleg         
        RKSV_SCHLUSS_BELEG = 11,  //.........rot
        RKSV_KONTROLL_BELEG = 12,  //.....grün...enthält min Sachen was für Sammelperiode verwendet muss
        RKSV_TAGES_BELEG = 13,
        RKSV_ZUFAELLIGER_BELEG = 14,
        NO_RKSV_BELEG = 15
    }

    /// <summary>
    /// Values start at 1, so 0 is not a valid storage-level kind.
    /// </summary>
    public enum RksvSpeicherstandArt
    {
        TagesSpeicherstand = 1,
        MonatsSpeicherstand =2,
        JahresSpeicherstand =3
    }

    /// <summary>
    /// No explicit values after RK_SUITE, so these run 0 to 12 in order; keep the order if values
    /// are used as positions in the machine code.
    /// </summary>
    public enum RksvMachineCodeValue
    {
        RK_SUITE = 0,
        CASHBOX_ID,
        RECEIPT_IDENTIFIER,
        RECEIPT_DATE_AND_TIME,
        SUM_TAX_SET_NORMAL,
        SUM_TAX_SET_ERMAESSIGT1,
        SUM_TAX_SET_ERMAESSIGT2,
        SUM_TAX_SET_NULL,
        SUM_TAX_SET_BESONDERS,
        ENCRYPTED_TURN_OVER_VALUE,
        CERTIFICATE_SERIAL_NUMBER_OR_COMPANYID_AND_KEYID,
        CHAINING_VALUE_PREVIOUS_RECEIPT,
        SIGNATURE_VALUE
    }

    public enum SignatureDeviceType
    {
        CERTIFICATE = 0,
        PUBLIC_KEY = 1
    }

    public enum SicherheitseinrichtungStatus
    {
        OK = 0,
        NOK = 1
    }

}

namespace SyteFen.Container
{
    /// <summary>
    /// Technischer Grund für den Ausfall bzw. die Wartung einer SE oder Registrierkasse, sent as
    /// its number (Erlaubte Werte = 1,4). The RKSV_ names are the same reasons.
    /// </summary>
    public enum AusfallSeOderRegKasseBegruendung
    {
        VERLUST = 1,
        SIGNATUREINHEIT_DEFEKT = 2,
        REGISTRIERKASSE_DEFEKT = 3,
        SONSTIGE = 4,

        RKSV_VERLUST = VERLUST,
        RKSV_SIGNATUREINHEIT_DEFEKT = SIGNATUREINHEIT_DEFEKT,
        RKSV_REGISTRIERKASSE_DEFEKT = REGISTRIERKASSE_DEFEKT,
        RKSV_STOERUNG = SONSTIGE
    }
}

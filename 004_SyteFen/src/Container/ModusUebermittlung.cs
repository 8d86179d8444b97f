namespace SyteFen.Container
{
    /// <summary>
    /// Übermittlungsmodus (Produktion oder Test). Only PRODUCTION is sent as art_uebermittlung P;
    /// the other names the callers use stand for one of the two modes.
    /// </summary>
    public enum ModusUebermittlung
    {
        PRODUCTION,
        TEST,

        REAL = PRODUCTION,
        ACTIVE = PRODUCTION,
        PRODUKTION = PRODUCTION,
        Produktion = PRODUCTION,
        PRODUKTIVE_UMGEBUNG = PRODUCTION,
        FinanzOnline = PRODUCTION,

        Test = TEST,
        ENTWICKLUNG_TEST = TEST,
        FinanzOnlineTest = TEST
    }
}

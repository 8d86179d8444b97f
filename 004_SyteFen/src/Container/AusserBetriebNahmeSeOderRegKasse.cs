namespace SyteFen.Container
{
    /// <summary>
    /// Grund für die Außerbetriebnahme einer SE oder Registrierkasse, sent as its number:
    /// deregistration on the user's initiative, or because the unit is defective.
    /// </summary>
    public enum AusserBetriebNahmeSeOderRegKasse
    {
        ANGEREGTE_ABMELDUNG = 1,
        DEFEKTHAFTE_ABMELDUNG = 2,

        ANDERER_GRUND = ANGEREGTE_ABMELDUNG,
        SONST_DEFEKT = DEFEKTHAFTE_ABMELDUNG
    }
}

namespace SyteFen.Container
{
    /// <summary>
    /// Vertrauensdiensteanbieter (VDA) that issued the certificate of the signature unit; its
    /// name is sent as vda_id.
    /// </summary>
    public enum VertrauensDienstAnbieter
    {
        AustriaCard
    }
}

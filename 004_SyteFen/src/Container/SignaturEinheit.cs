namespace SyteFen.Container
{
    /// <summary>
    /// Art der Signaturerstellungseinheit (SE), sent as art_se. SignatureErsteller is the
    /// signature card the register signs with.
    /// </summary>
    public enum SignaturEinheit
    {
        SIGNATURKARTE,
        EIGENES_HSM,

        SignatureErsteller = SIGNATURKARTE
    }
}

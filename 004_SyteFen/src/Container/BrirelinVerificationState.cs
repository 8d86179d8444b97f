namespace SyteFen.Container
{
    /// <summary>
    /// Outcome of a receipt check (belegpruefung); NONE when the answer carried no verification.
    /// </summary>
    public enum BrirelinVerificationState
    {
        NONE,
        PASS,
        FAIL,
        NOT_EXECUTED
    }
}

namespace SyteFen
{
    /// <summary>
    /// State of the web service channel, one value for each WCF CommunicationState (SessionWS.GetState).
    /// </summary>
    public enum WebServiceCommunicationState
    {
        Created,
        Opening,
        Opened,
        Closing,
        Closed,
        Faulted
    }
}

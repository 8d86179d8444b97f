namespace Calmeto.Rksv
{
    /// <summary>
    /// Class to hold result infos for RKSV operations.
    /// </summary>
    public class RksvResultInfo
    {
        /// <summary>
        /// Class constructor.
        /// Simply calls Reset() to initialize properties.
        /// </summary>
        public RksvResultInfo()
        {
            Reset();
        }

        /// <summary>
        /// Result message (user oriented info).
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 0 = no error occurred, -1 = error occurred, > 0 = could contain special error code.
        /// </summary>
        public int ErrorCode { get; set; }

        /// <summary>
        /// true = error occurred, false = no error occurred.
        /// </summary>
        public bool ErrorOccured { get; set; }

        /// <summary>
        /// Resets properties to empty values.
        /// </summary>
        public void Reset()
        {
            // An empty string rather than null, so a new or reset instance has a non-null Message.
            Message = "";
            ErrorCode = 0;
            ErrorOccured = false;
        }

        /// <summary>
        /// Sets message, error code and ErrorOccured = true.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="errorCode"></param>
        public void SetError(string message, int errorCode)
        {
            Message = message;
            // ErrorOccured becomes true even when errorCode is 0, so callers should test the flag
            // rather than the code.
            ErrorCode = errorCode;
            ErrorOccured = true;
        }

        /// <summary>
        /// Sets message with error code = -1 and ErrorOccured = true.
        /// </summary>
        /// <param name="message"></param>
        public void SetError(string message)
        {
            Message = message;
            // -1 is the generic failure code used when no specific code is given.
            ErrorCode = -1;
            ErrorOccured = true;
        }
    }
}

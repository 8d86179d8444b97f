using System;

namespace SyteFen.Container
{
    /// <summary>
    /// Outcome of one web service operation as the callers read it: ReturnCode "0" means success,
    /// any other text is an ErrorCodes value or a code of the service. The login and logout fields
    /// describe the session around the operation, the verification fields the receipt check.
    /// </summary>
    public class Result
    {
        public bool IsValid { get; set; }

        public string ReturnCode { get; set; }

        public string Message { get; set; }

        public string OriginalMessage { get; set; }

        public string LoginMessage { get; set; }

        public int LoginReturnCode { get; set; }

        public string LogoutMessage { get; set; }

        public int LogoutReturnCode { get; set; }

        public BrirelinVerificationState VerificationState { get; set; }

        public string VerificationMessage { get; set; }

        public Result()
        {
            IsValid = false;
            ReturnCode = "";
            Message = "";
            OriginalMessage = "";
            LoginMessage = "";
            LoginReturnCode = ErrorCodes.CALL_NOT_EXECUTED;
            LogoutMessage = "";
            LogoutReturnCode = ErrorCodes.CALL_NOT_EXECUTED;
            VerificationState = BrirelinVerificationState.NONE;
            VerificationMessage = "";
        }
    }
}

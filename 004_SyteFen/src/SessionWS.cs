/*
 * Wraps the generated session service client for the FinanzOnline session web service. The
 * constructor builds the binding and endpoint and attaches the tax office certificate. Login
 * checks the credentials locally, opens the channel and asks for a session id; Logout ends that
 * session and closes the channel. Expected failures are reported through RC, Message and the login
 * flags rather than as exceptions; only CryptographicException in the constructor and
 * FaultException in Login and Logout are caught. RC also gates Login, and
 * WebServiceCommunicationState is a snapshot of the client state, copied through GetState after
 * each client operation.
 */
using System;
using System.Linq;
using System.IO;
using SyteFen.RK_SessionWebService;
using SyteFen;

namespace SyteFen
{
    public class SessionWS : IDisposable
    {
        // Track whether Dispose has been called.
        private bool disposed = false;

        /// <summary>
        /// Stays null when the certificate file is missing; RC is then
        /// FINANZAMT_CERTIFICATE_NOT_AVAILABLE, which keeps Login from touching it. Dispose sets it
        /// back to null.
        /// </summary>
        private sessionServicePortClient sessionServicePortClnt;

        /// <summary>
        /// Empty until Login calls the service, and it takes the service's returned value even when
        /// the return code signals failure.
        /// </summary>
        public string SessionId { get; private set; }

        /// <summary>
        /// Holds an ErrorCodes value. It starts at CALL_NOT_EXECUTED, and Login proceeds only while
        /// it is CALL_NOT_EXECUTED or CALL_OK.
        /// </summary>
        public int RC { get; private set; }

        public bool IsSessionIdValid { get; private set; }

        public bool IsLoggedOn { get; private set; }

        public string Message { get; private set; }

        /// <summary>
        /// A cached copy that changes only where GetState is called. Logout tests this cached
        /// value, not the live client state.
        /// </summary>
        public WebServiceCommunicationState WebServiceCommunicationState { get; private set; }

        public SessionWS(string finanzamtZertifikatPath)
        {
            // Defaults are set before the try block, so every exit path, including the caught
            // certificate error, leaves all properties defined.
            IsSessionIdValid = false;
            Message = "";
            RC = ErrorCodes.CALL_NOT_EXECUTED;
            SessionId = "";
            IsLoggedOn = false;
            WebServiceCommunicationState = WebServiceCommunicationState.Closed;

            try
            {
                // A missing file skips client creation entirely, so the client field stays null.
                if (File.Exists(finanzamtZertifikatPath) == true)
                {
                    // Transport mode puts the calls on HTTPS, matching the https scheme of the
                    // endpoint address below. The setting FinanzOnlineEndpoint may name a plain
                    // http address on this machine instead, which is called without it.
                    System.ServiceModel.BasicHttpBinding myBinding = new System.ServiceModel.BasicHttpBinding();
                    myBinding.Name = "basicHttpBinding";
                    myBinding.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                    // The ?? fallback applies only when the key is absent. Exceptions other than
                    // CryptographicException, such as one from a malformed address, are not caught
                    // here and reach the caller.
                    System.ServiceModel.EndpointAddress endpointAddress = new System.ServiceModel.EndpointAddress(
                                  System.Configuration.ConfigurationManager.AppSettings["FinanzOnlineEndpoint"] ?? "https://finanzonline.bmf.gv.at:443/fonws/ws/regKasseService");
                    if (endpointAddress.Uri.Scheme == Uri.UriSchemeHttp)
                        myBinding.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.None;
                    sessionServicePortClnt = new sessionServicePortClient(myBinding, endpointAddress);

                    // The client already exists when the certificate is loaded. If loading throws
                    // CryptographicException, RC becomes EXCEPTION_OCCURED and Login will not use
                    // that client.
                    System.Security.Cryptography.X509Certificates.X509Certificate2 certificate =
                        new System.Security.Cryptography.X509Certificates.X509Certificate2(finanzamtZertifikatPath);
                    // The certificate is attached as the default service certificate, not as a
                    // client credential certificate.
                    sessionServicePortClnt.ClientCredentials.ServiceCertificate.DefaultCertificate = certificate;

                    // The client has not been opened yet, so this records its state right after
                    // construction.
                    WebServiceCommunicationState = GetState(sessionServicePortClnt.State);
                }
                else
                {
                    IsSessionIdValid = false;
                    Message = "Zertifikat für Session Webservice nicht vorhanden: " + finanzamtZertifikatPath;
                    RC = ErrorCodes.FINANZAMT_CERTIFICATE_NOT_AVAILABLE;
                    SessionId = "";
                    IsLoggedOn = false;
                }
            }
            catch (System.Security.Cryptography.CryptographicException e)
            {
                IsSessionIdValid = false;
                Message = "Finanzamtszertifikat ungültig - " + e.Message;
                RC = ErrorCodes.EXCEPTION_OCCURED;
                SessionId = "";
                IsLoggedOn = false;
            }
        }

        public void Login(string teilnehmerId, string benuetzerId, string benuetzerPin, string herstellerUid)
        {
            try
            {
                // Any other RC makes Login return without changing anything. This includes the
                // state after a failed login on this instance, since that failure code is left in
                // RC.
                if (RC == ErrorCodes.CALL_OK || RC == ErrorCodes.CALL_NOT_EXECUTED)
                {
                    // The channel is opened before the local checks run, which is why each failure
                    // branch below closes it again.
                    sessionServicePortClnt.Open();
                    WebServiceCommunicationState = GetState(sessionServicePortClnt.State);

                    Int32 returnCode = 0; ;
                    string returnMessage = "";

                    // Local validation runs first. On failure its code and message become RC and
                    // Message, and the service is not called.
                    if (CheckLoginData(teilnehmerId, benuetzerId, benuetzerPin, herstellerUid, out returnCode, out returnMessage) == true)
                    {
                        SessionId = sessionServicePortClnt.login(teilnehmerId, benuetzerId, benuetzerPin, herstellerUid, out returnCode, out returnMessage);

                        WebServiceCommunicationState = GetState(sessionServicePortClnt.State);

                        if (returnCode == ErrorCodes.CALL_OK)
                        {
                            IsSessionIdValid = true;
                            IsLoggedOn = true;
                            RC = returnCode;

                            // On success a null service message becomes an empty string; the
                            // failure branch copies the message as it is.
                            if (returnMessage != null)
                            {
                                Message = returnMessage;
                            }
                            else
                            {
                                Message = "";
                            }

                            WebServiceCommunicationState = GetState(sessionServicePortClnt.State);
                        }
                        else
                        {
                            RC = returnCode;
                            Message = returnMessage;

                            // A rejected login closes the channel, so the cached state is no
                            // longer Opened and Logout will refuse to run.
                            sessionServicePortClnt.Close();
                            WebServiceCommunicationState = GetState(sessionServicePortClnt.State);
                        }
                    }
                    else
                    {
                        RC = returnCode;
                        Message = returnMessage;

                        sessionServicePortClnt.Close();
                        WebServiceCommunicationState = GetState(sessionServicePortClnt.State);
                    }
                }
            }
            catch (System.ServiceModel.FaultException ex)
            {
                // Only faults that carry a detail element update the properties. A fault without
                // detail leaves every property as it was before the call, and exception types
                // other than FaultException propagate to the caller.
                System.ServiceModel.Channels.MessageFault messFault = ex.CreateMessageFault();
                if (messFault.HasDetail == true)
                {
                    System.Xml.XmlElement messXMLError = messFault.GetDetail<System.Xml.XmlElement>();

                    IsSessionIdValid = false;
                    RC = ErrorCodes.EXCEPTION_OCCURED;
                    // The detail element's inner text, with its markup removed, follows a fixed
                    // prefix in the message.
                    Message = "SessionWS()::Login(...): " + messXMLError.InnerText;
                    IsLoggedOn = false;
                    sessionServicePortClnt.Close();
                    WebServiceCommunicationState = GetState(sessionServicePortClnt.State);
                }
            }
        }

        public void Logout(string teilnehmerId, string benuetzerId, string sessionId)
        {
            try
            {
                // Logout runs only if the last recorded client state was Opened, which is the
                // state a successful Login leaves behind.
                if (WebServiceCommunicationState == WebServiceCommunicationState.Opened)
                {
                    // A null sessionId throws NullReferenceException here, and it reaches the
                    // caller because only FaultException is handled.
                    if (sessionId.Length > 0)
                    {
                        Int32 returnCode = 0; ;
                        string returnMessage = "";

                        WebServiceCommunicationState = GetState(sessionServicePortClnt.State);

                        if (CheckLogoutData(teilnehmerId, benuetzerId, SessionId, out returnCode, out returnMessage) == true)
                        {
                            WebServiceCommunicationState = GetState(sessionServicePortClnt.State);

                            returnMessage = "";

                            // The service's return code only decides whether the login flags are
                            // cleared; RC keeps the value it had before.
                            returnCode = sessionServicePortClnt.logout(teilnehmerId, benuetzerId, sessionId, out returnMessage);

                            WebServiceCommunicationState = GetState(sessionServicePortClnt.State);

                            if (returnCode == ErrorCodes.CALL_OK)
                            {
                                IsSessionIdValid = false;
                                IsLoggedOn = false;
                            }

                            if (returnMessage != null)
                            {
                                Message = returnMessage;
                            }
                            else
                            {
                                Message = "";
                            }

                            // The channel is closed whatever the service returned, so a second
                            // Logout finds the state Closed and reports SESSION_ID_INVALID.
                            sessionServicePortClnt.Close();
                            WebServiceCommunicationState = GetState(sessionServicePortClnt.State);
                        }
                        else
                        {
                            // A validation failure leaves the channel open, so Logout can be
                            // called again with corrected data.
                            RC = returnCode;
                            Message = returnMessage;
                        }
                    }
                    else
                    {
                        RC = ErrorCodes.SESSION_ID_INVALID;
                        Message = "SessionWS::Logout(...)::Session-Id is ungültig. Es gibt keine offene session!";
                    }
                }
                else
                {
                    RC = ErrorCodes.SESSION_ID_INVALID;
                    Message = "SessionWS::Logout(...)::Es wurde kein Login durchgeführt. Es gibt keine offene session!";
                }
            }
            catch (System.ServiceModel.FaultException ex)
            {
                // Unlike Login's handler, this one handles every FaultException and does not close
                // the channel; it only refreshes the cached state.
                IsSessionIdValid = false;
                RC = ErrorCodes.EXCEPTION_OCCURED;
                Message = ex.Message;
                IsLoggedOn = false;
                WebServiceCommunicationState = GetState(sessionServicePortClnt.State);
            }
        }

        /// <summary>
        /// Maps each of the six WCF CommunicationState values one to one onto the library's own
        /// enum. Any other value throws ArgumentOutOfRangeException, and every path that returns
        /// overwrites the Closed initializer.
        /// </summary>
        private WebServiceCommunicationState GetState(System.ServiceModel.CommunicationState communicationState)
        {
            WebServiceCommunicationState state = WebServiceCommunicationState.Closed;

            switch (communicationState)
            { 
                case System.ServiceModel.CommunicationState.Closed: 
                    state = WebServiceCommunicationState.Closed;
                    break;
                case System.ServiceModel.CommunicationState.Closing:
                    state = WebServiceCommunicationState.Closing;
                    break;
                case System.ServiceModel.CommunicationState.Created:
                    state = WebServiceCommunicationState.Created;
                        break;
                case System.ServiceModel.CommunicationState.Opened:
                    state = WebServiceCommunicationState.Opened;
                    break;
                case System.ServiceModel.CommunicationState.Opening:
                    state = WebServiceCommunicationState.Opening;
                    break;
                case System.ServiceModel.CommunicationState.Faulted:
                    state = WebServiceCommunicationState.Faulted;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("SessionWebService::GetState::unknown communicationState: " + communicationState.ToString());
            }

            return state;
        }

        /// <summary>
        /// Checks the four fields in order and stops at the first bad one, returning its code and
        /// message. For example, teilnehmerId "ab c" fails the space test and yields
        /// TEILNEHMER_ID_INVALID even if later fields are also bad. Whitespace-only input fails the
        /// Trim test, any embedded space fails the Contains test, and a null argument throws. Both
        /// out values are assigned on every path.
        /// </summary>
        public bool CheckLoginData(string teilnehmerId, string benuetzerId, string benuetzerPin, string herstellerUid,
                                   out Int32 returnCode, out string returnMessage)
        {
            bool returnState = false;

            if (teilnehmerId.Trim().Length > 0 && teilnehmerId.Contains(" ") == false)
            {
                if (benuetzerId.Trim().Length > 0 && benuetzerId.Contains(" ") == false)
                {
                    if (benuetzerPin.Trim().Length > 0 && benuetzerPin.Contains(" ") == false)
                    {
                        if (herstellerUid.Trim().Length > 0 && herstellerUid.Contains(" ") == false)
                        {
                            returnState = true;
                            returnCode = ErrorCodes.CALL_OK;
                            returnMessage = "";
                        }
                        else
                        {
                            returnCode = ErrorCodes.HERSTELLER_UID_INVALID;
                            returnMessage = "SessionWS::CheckLoginData(...)::Hersteller-Uid ist ungültig!";
                        }
                    }
                    else
                    {
                        returnCode = ErrorCodes.BENUETZER_PIN_INVALID;
                        returnMessage = "SessionWS::CheckLoginData(...)::Benutzer-Pin ist ungültig!";
                    }
                }
                else
                {
                    returnCode = ErrorCodes.BENUETZER_ID_INVALID;
                    returnMessage = "SessionWS::CheckLoginData(...)::Benutzer-Id ist ungültig!";
                }
            }
            else
            {
                returnCode = ErrorCodes.TEILNEHMER_ID_INVALID;
                returnMessage = "SessionWS::CheckLoginData(...)::Teilnehmer-Id ist ungültig!";
            }

            return returnState;
        }

        /// <summary>
        /// Applies the same rules as CheckLoginData to three fields, in order. A bad session id
        /// yields SESSION_ID_INVALID.
        /// </summary>
        public bool CheckLogoutData(string teilnehmerId, string benuetzerId, string sessionId, 
                                    out Int32 returnCode, out string returnMessage)
        {
            bool returnState = false;

            if (teilnehmerId.Trim().Length > 0 && teilnehmerId.Contains(" ") == false)
            {
                if (benuetzerId.Trim().Length > 0 && benuetzerId.Contains(" ") == false)
                {
                    if (sessionId.Trim().Length > 0 && sessionId.Contains(" ") == false)
                    {
                        returnState = true;
                        returnCode = ErrorCodes.CALL_OK;
                        returnMessage = "";
                    }
                    else
                    {
                        returnCode = ErrorCodes.SESSION_ID_INVALID;
                        returnMessage = "SessionWS::CheckLogoutData(...)::Session-Id ist ungültig!";
                    }
                }
                else
                {
                    returnCode = ErrorCodes.BENUETZER_ID_INVALID;
                    returnMessage = "SessionWS::CheckLogoutData(...)::Benutzer-Id ist ungültig!";
                }
            }
            else
            {
                returnCode = ErrorCodes.TEILNEHMER_ID_INVALID;
                returnMessage = "SessionWS::CheckLogoutData(...)::Teilnehmer-Id ist ungültig!";
            }

            return returnState;
        }

        #region IDisposable Member
        // Implement IDisposable.
        // Do not make this method virtual.
        // A derived class should not be able to override this method.
        public void Dispose()
        {
            Dispose(true);
            // This object will be cleaned up by the Dispose method.
            // Therefore, you should call GC.SupressFinalize to
            // take this object off the finalization queue
            // and prevent finalization code for this object
            // from executing a second time.
            GC.SuppressFinalize(this);
        }

        // Dispose(bool disposing) executes in two distinct scenarios.
        // If disposing equals true, the method has been called directly
        // or indirectly by a user's code. Managed and unmanaged resources
        // can be disposed.
        // If disposing equals false, the method has been called by the
        // runtime from inside the finalizer and you should not reference
        // other objects. Only unmanaged resources can be disposed.
        protected virtual void Dispose(bool disposing)
        {
            // Check to see if Dispose has already been called.
            if (!this.disposed)
            {
                // If disposing equals true, dispose all managed
                // and unmanaged resources.
                if (disposing)
                {
                    // Dispose managed resources.

                    if (sessionServicePortClnt != null)
                    {
                        // Only the reference is dropped; the client is not closed here. An open
                        // channel is closed only by Logout or by a failed Login.
                        sessionServicePortClnt = null;
                    }
                }
            }
            // Set on every call, so a repeated Dispose does nothing further.
            disposed = true;
        }
        #endregion
    }
}

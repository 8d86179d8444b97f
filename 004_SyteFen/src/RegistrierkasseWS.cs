/*
 * Wraps the cash-register database web service. Each public operation validates the configured
 * login and packet data, opens a session through SessionWS, sends exactly one command inside an
 * rkdb packet, and then logs out again. The public methods differ only in which command object
 * their static Get...Command helper builds; the surrounding sequence of CheckData, login, request
 * assembly, SendWebServiceCommand and Logout is the same in each. The credential properties and
 * TsErstellung must be set on the instance before any call, and the certificate path lives in a
 * static field that the constructor overwrites. Outcomes come back as a Result; GetResult turns
 * the service's result array into that object, and the failure paths shown also set IsValid to
 * true.
 */
using SyteFen.Container;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using SyteFen.ServiceReferenceRk;

namespace SyteFen
{
    /// <summary>
    /// Holds login data and packet settings as mutable properties that every public call reads at
    /// call time, so changing a property between calls affects only later calls. The certificate
    /// path is not per instance; it is kept in the static field below and shared by every instance.
    /// </summary>
    public class RegistrierkasseWS : IDisposable
    {
        /// <summary>
        /// Participant id. Both CheckLoginData and CheckStartWebServiceData require it, it is
        /// passed to Login and Logout, and it is sent as tid in every request the public methods
        /// build.
        /// </summary>
        public string TeilnehmerId { get; set; }
        /// <summary>
        /// User id. Both validation methods require it, it is passed to Login and Logout, and it is
        /// sent as benid in every request the public methods build.
        /// </summary>
        public string BenuetzerId { get; set; }
        /// <summary>
        /// Only handed to SessionWS.Login. If it is null, empty or whitespace, CheckData stops with
        /// LOGIN_DATA_INVALID before any session is created.
        /// </summary>
        public string BenuetzerPin { get; set; }
        /// <summary>
        /// Only handed to SessionWS.Login. It is one of the four values CheckLoginData requires to
        /// be non-blank.
        /// </summary>
        public string HerstellerUid { get; set; }
        public string SessionId { get; set; }
        public bool ErzwingeAsynchron { get; set; }
        /// <summary>
        /// Read only by the private SendCommand helpers for register out-of-operation, reactivation
        /// and outage, where it becomes fastnr of the packet.
        /// </summary>
        public string FinanzamtSteuerNr { get; set; }
        /// <summary>
        /// Read only by the same private SendCommand helpers as paket_nr; the public methods take
        /// the packet number as a parameter instead.
        /// </summary>
        public string PaketNr { get; set; }
        /// <summary>
        /// Must be later than DateTime.MinValue, which is also its default, or CheckData reports
        /// START_WEBSERVICE_DATA_INVALID. Its value is copied into ts_erstellung of every rkdb
        /// packet built here.
        /// </summary>
        public DateTime TsErstellung { get; set; }
        /// <summary>
        /// Copied into art_uebermittlung of every request the public methods send.
        /// </summary>
        public ServiceReferenceRk.art_uebermittlung ArtUebermittlung { get; set; }

        /// <summary>
        /// Set by Dispose(bool) so that its body runs only once, however often Dispose is called.
        /// </summary>
        private bool disposed = false;
        /// <summary>
        /// Static, so it is shared across instances. The most recent constructor call decides which
        /// path every later SessionWS, and GetFinanzamtZertifikat, receive.
        /// </summary>
        private static string finanzamtZertifikatPath = "";

        /// <summary>
        /// Konstruktor initialisiert Zertifikat Pfad
        /// </summary>
        /// <param name="bmfZertifikatPath">Finanzamt Zertifikat (www.bmf.gv.at) geben sie hier bitte den Pfad zum serverBMF_01.pem Zertifikat an</param>
        public RegistrierkasseWS(string bmfZertifikatPath)
        {
            // Overwrites the shared static path. Creating a second instance with another path
            // therefore changes the path for the first instance as well.
            finanzamtZertifikatPath = bmfZertifikatPath;
        }


        /// <summary>
        /// Teilnehmerregistrierung einer Signaturkarte oder eines Signaturdienstes
        /// </summary>
        /// <param name="satzNr">eindeutige Satznummer vor vergebenr Satznummer</param>
        /// <param name="paketNr">eindeutige Paketnummer kann frei gewählt werden</param>
        /// <param name="kundenInfo">Informationen von der Softwarefirma kundenInfo</param>
        /// <param name="fastNr">nicht richtig beschrieben im Doc</param>
        /// <param name="signaturEinheit">nicht richtig beschrieben im Doc</param>
        /// <param name="vertrauensDiensteAnbieter">nicht richtig beschrieben im Doc</param>
        /// <param name="zertifikatSerienNrHex">nicht richtig beschrieben im Doc</param>
        /// <returns>Result</returns>
        public Result RegistrierenSignatureinheit(
                       string satzNr,
                       string paketNr,
                       string kundenInfo,
                       string fastNr,
                       SignaturEinheit signaturEinheit,
                       VertrauensDienstAnbieter vertrauensDiensteAnbieter,
                       string zertifikatSerienNrHex
                       )
        {
            // Validation comes first. If it fails, no session is opened and the Result from
            // CheckData, carrying its message and error code, is returned unchanged by the final
            // return.
            Result result = CheckData();

            // "0" is the only value CheckData writes on success; any other code skips the whole
            // session block.
            if (result.ReturnCode == "0")
            {
                // Sessionobjekt erzeugen um im Webservice falsche Anmeldedaten zu prüfen
                SessionWS sessionWebService = new SessionWS(finanzamtZertifikatPath);

                // The code continues only when the freshly built SessionWS still reports
                // CALL_NOT_EXECUTED. Any other RC is reported through
                // SetResultCreateSessionFailed, and no login is attempted.
                if (sessionWebService.RC == ErrorCodes.CALL_NOT_EXECUTED)
                {
                    // The outcome of the login is read back afterwards from RC, IsLoggedOn and
                    // IsSessionIdValid, not from a return value.
                    sessionWebService.Login(TeilnehmerId, BenuetzerId, BenuetzerPin, HerstellerUid);

                    // All three conditions must hold before the session id may go into a request.
                    // If any one is false, the login counts as failed and nothing is sent.
                    if (sessionWebService.RC == 0
                        && sessionWebService.IsLoggedOn
                        && sessionWebService.IsSessionIdValid)
                    {

                        // A new service client is created for each call; it is not stored on the
                        // instance.
                        ServiceReferenceRk.rkdbServicePortClient rkdbServicePortClient = new ServiceReferenceRk.rkdbServicePortClient();

                        // Registrieren Signaturkarte befehl vorbereiten
                        registrierung_se cmdRegistrierenSignaturkarte = GetRegistrierenSeCommand(satzNr, kundenInfo, signaturEinheit, vertrauensDiensteAnbieter);

                        //Zertifikat SN der Signaturkarte
                        zertifikatsseriennummer cmdZertifikatsseriennummer = GetSignaturEinheitZertifikatSerienNr(zertifikatSerienNrHex);

                        // The registration command carries the signature unit's certificate serial
                        // number in its Item. The number is attached only here, so a command from
                        // GetRegistrierenSeCommand alone has no serial number.
                        cmdRegistrierenSignaturkarte.Item = cmdZertifikatsseriennummer;

                        // DB vorbereiten
                        rkdb db = new rkdb
                        {
                            paket_nr = paketNr,
                            ts_erstellung = TsErstellung,
                            Items = new object[] { cmdRegistrierenSignaturkarte }
                        };

                        // Request vorbereiten
                        rkdbRequest request = new rkdbRequest
                        {
                            tid = TeilnehmerId,
                            benid = BenuetzerId,
                            id = sessionWebService.SessionId,
                            erzwinge_asynchron = false,
                            Item = db,
                            art_uebermittlung = ArtUebermittlung
                        };

                        // At this point result still holds the CheckData outcome. The outer branch
                        // already required ReturnCode "0", and CheckData always sets IsValid, so
                        // the request is sent.
                        if (result.IsValid && result.ReturnCode.Equals("0"))
                        {
                            // SendWebServiceCommand converts service faults and other exceptions
                            // into the Result it returns. That Result replaces the validation
                            // result.
                            result = SendWebServiceCommand(rkdbServicePortClient, request);
                            // Records the login code. It is 0 here, because this branch is entered
                            // only with RC 0.
                            result.LoginReturnCode = sessionWebService.RC;
                        }
                    }
                    else
                    {
                        // Login ran, but RC was non-zero, or the session was not logged on with a
                        // valid id. The session's message and RC become the result.
                        result = SetResultLoginFailed(sessionWebService);
                    }
                }
                else
                {
                    // The SessionWS did not report CALL_NOT_EXECUTED after construction, so its
                    // message and RC are returned without a login attempt.
                    result = SetResultCreateSessionFailed(sessionWebService);
                }

                // Runs after every branch, including a failed send or a failed login, whenever the
                // session still reports being logged on. This keeps sessions from being left open.
                if (sessionWebService.IsLoggedOn)
                {
                    Result resultLogoutService = Logout(sessionWebService);

                    // Only the logout message and code are copied over, so Message and ReturnCode
                    // keep describing the main command.
                    result.LogoutMessage = resultLogoutService.Message;
                    result.LogoutReturnCode = resultLogoutService.LogoutReturnCode;
                }
            }

            return result;
        }

        /// <summary>
        /// Methode loggt Teilnehmer aus
        /// </summary>
        /// <param name="sessionWebService"></param>
        /// <returns></returns>
        private Result Logout(SessionWS sessionWebService)
        {
            // Builds a separate Result for the logout. Callers copy only its Message and
            // LogoutReturnCode onto their own result.
            Result result = new Result();

            // Ends the session with the same participant and user ids and the session id obtained
            // at login.
            sessionWebService.Logout(TeilnehmerId, BenuetzerId, sessionWebService.SessionId);

            result.LogoutMessage = sessionWebService.Message;
            result.LogoutReturnCode = sessionWebService.RC;
            // Message and LogoutMessage carry the same text, so callers can read either one.
            result.Message = sessionWebService.Message;
            // The logout RC is stored both as an integer in LogoutReturnCode and as text in
            // ReturnCode.
            result.ReturnCode = sessionWebService.RC.ToString();
            result.IsValid = true;

            return result;
        }

        /// <summary>
        /// Used when a new SessionWS does not report CALL_NOT_EXECUTED. The session's message and
        /// RC fill both the login fields and the general Message and ReturnCode.
        /// </summary>
        private static Result SetResultCreateSessionFailed(SessionWS sessionWebService)
        {
            return new Result
            {
                IsValid = true,
                LoginMessage = sessionWebService.Message,
                LoginReturnCode = sessionWebService.RC,
                Message = sessionWebService.Message,
                ReturnCode = sessionWebService.RC.ToString()
            };
        }

        /// <summary>
        /// Sets the same fields as SetResultCreateSessionFailed. Only the calling branch differs:
        /// this one is used after Login has actually run.
        /// </summary>
        private static Result SetResultLoginFailed(SessionWS sessionWebService)
        {
            return new Result
            {
                LoginMessage = sessionWebService.Message,
                LoginReturnCode = sessionWebService.RC,
                Message = sessionWebService.Message,
                ReturnCode = sessionWebService.RC.ToString(),
                IsValid = true
            };
        }

        /// <summary>
        /// Teilnehmerregistrierung einer Registrierkasse
        /// </summary>
        /// <param name="satzNr">eindeutige Satznummer vor vergebenr Satznummer</param>
        /// <param name="paketNr">eindeutige Paketnummer kann frei gewählt werden</param>
        /// <param name="kundenInfo">Informationen von der Softwarefirma kundenInfo</param>
        /// <param name="fastNr">nicht richtig beschrieben im Doc</param>
        /// <param name="kassenIdentNr">nicht richtig beschrieben im Doc</param>
        /// <param name="anmerkung">freitext für eine anmerkung</param>
        /// <param name="aesKeyBase64">benutzerschluessel</param>
        /// <returns></returns>
        public Result RegistrierenRegKasse(
                       string satzNr,
                       string paketNr,
                       string kundenInfo,
                       string fastNr,
                       string kassenIdentNr,
                       string anmerkung,
                       string aesKeyBase64
                       )
        {
            // Same validation gate as the other public operations; nothing is sent unless
            // CheckData returns "0".
            Result result = CheckData();

            if (result.ReturnCode == "0")
            {
                // Sessionobjekt erzeugen um im Webservice falsche Anmeldedaten zu prüfen
                SessionWS sessionWebService = new SessionWS(finanzamtZertifikatPath);

                // Continue only when the new session object reports CALL_NOT_EXECUTED; otherwise
                // report that the session could not be created.
                if (sessionWebService.RC == ErrorCodes.CALL_NOT_EXECUTED)
                {
                    // Login uses all four credential properties checked by CheckLoginData.
                    sessionWebService.Login(TeilnehmerId, BenuetzerId, BenuetzerPin, HerstellerUid);

                    // RC 0 alone is not enough: the session must also report being logged on and
                    // having a valid id.
                    if (sessionWebService.RC == 0
                        && sessionWebService.IsLoggedOn
                        && sessionWebService.IsSessionIdValid)
                    {

                        // The registrierung_kasse built next carries the satznr, the register id
                        // and the Base64 user key exactly as passed. Nothing here decodes the key
                        // or checks its length.
                        ServiceReferenceRk.rkdbServicePortClient rkdbServicePortClient = new ServiceReferenceRk.rkdbServicePortClient();

                        // Prepare registrierung_kasse command
                        registrierung_kasse cmdRegistrierenRegKasse = GetRegistrierenRegKasseCommand(anmerkung, satzNr, kassenIdentNr, aesKeyBase64);

                        // DB vorbereiten
                        rkdb db = new rkdb
                        {
                            paket_nr = paketNr,
                            ts_erstellung = TsErstellung,
                            Items = new object[] { cmdRegistrierenRegKasse }
                        };

                        // Request vorbereiten
                        rkdbRequest request = new rkdbRequest
                        {
                            tid = TeilnehmerId,
                            benid = BenuetzerId,
                            id = sessionWebService.SessionId,
                            art_uebermittlung = ArtUebermittlung,
                            erzwinge_asynchron = false,
                            Item = db
                        };

                        // Always true here, since result is still the CheckData outcome with
                        // ReturnCode "0".
                        if (result.IsValid && result.ReturnCode.Equals("0"))
                        {
                            // The send result replaces the validation result; errors arrive inside
                            // it, not as exceptions.
                            result = SendWebServiceCommand(rkdbServicePortClient, request);
                            // The value is 0, the login RC that allowed this branch.
                            result.LoginReturnCode = sessionWebService.RC;
                        }
                    }
                    else
                    {
                        // Reports the failed login with the session's own message and code.
                        result = SetResultLoginFailed(sessionWebService);
                    }
                }
                else
                {
                    // Reports that the session object was not in the expected initial state.
                    result = SetResultCreateSessionFailed(sessionWebService);
                }

                // Logout follows whether or not the command succeeded, as long as the session is
                // logged on.
                if (sessionWebService.IsLoggedOn)
                {
                    Result resultLogoutService = Logout(sessionWebService);

                    // Only the logout fields change; the command's Message and ReturnCode stay as
                    // they were.
                    result.LogoutMessage = resultLogoutService.Message;
                    result.LogoutReturnCode = resultLogoutService.LogoutReturnCode;
                }
            }

            // Returns the validation, login, send or exception result, possibly extended with
            // logout details.
            return result;
        }

        /// <summary>
        /// Belegprüfung eines QRCodes des Belegtitems
        /// </summary>
        /// <param name="fastNr">nicht richtig beschrieben im Doc</param>
        /// <param name="paketNr">eindeutige Paketnummer kann frei gewählt werden</param>
        /// <param name="satzNr">eindeutige Satznummer vor vergebenr Satznummer</param>
        /// <param name="kundenInfo">Informationen von der Softwarefirma kundenInfo</param>
        /// <param name="maschinenLesbarerCodeUtf8">Qr-Code als utf8 String vom Belegitem</param>
        /// <returns></returns>
        public Result BelegPruefung(
                       string fastNr,
                       string paketNr,
                       string satzNr,
                       string kundenInfo,
                       string maschinenLesbarerCodeUtf8
                       )
        {
            // Validation gate; an incomplete configuration returns before any network call.
            Result result = CheckData();

            if (result.ReturnCode == "0")
            {
                // Sessionobjekt erzeugen um im Webservice falsche Anmeldedaten zu prüfen
                SessionWS sessionWebService = new SessionWS(finanzamtZertifikatPath);

                // Proceed only when the new session object reports CALL_NOT_EXECUTED.
                if (sessionWebService.RC == ErrorCodes.CALL_NOT_EXECUTED)
                {
                    // Performs the login whose RC, IsLoggedOn and IsSessionIdValid are checked
                    // next.
                    sessionWebService.Login(TeilnehmerId, BenuetzerId, BenuetzerPin, HerstellerUid);

                    if (sessionWebService.RC == 0
                        && sessionWebService.IsLoggedOn
                        && sessionWebService.IsSessionIdValid)
                    {

                        // The receipt check sends the QR code text unchanged as beleg. The
                        // service's verdict comes back through GetResult into VerificationState
                        // and VerificationMessage.
                        rkdbServicePortClient rkdbServicePortClient = new rkdbServicePortClient();

                        // belegpruefung command erzeugen
                        belegpruefung cmdBelegpruefung = GetBelegPruefungCommand(satzNr, kundenInfo, maschinenLesbarerCodeUtf8);

                        // DB vorbereiten
                        rkdb db = new rkdb
                        {
                            paket_nr = paketNr,
                            ts_erstellung = TsErstellung,
                            Items = new object[] { cmdBelegpruefung }
                        };

                        // Request vorbereiten
                        rkdbRequest request = new rkdbRequest
                        {
                            tid = TeilnehmerId,
                            benid = BenuetzerId,
                            id = sessionWebService.SessionId,
                            art_uebermittlung = ArtUebermittlung,
                            erzwinge_asynchron = false,
                            Item = db
                        };

                        if (result.IsValid && result.ReturnCode.Equals("0"))
                        {
                            // Service faults and transport errors are returned inside the Result,
                            // so the logout below still runs.
                            result = SendWebServiceCommand(rkdbServicePortClient, request);
                            // The value is 0, the login RC required to reach this point.
                            result.LoginReturnCode = sessionWebService.RC;
                        }
                    }
                    else
                    {
                        // Login failure result; the session's RC is also copied to
                        // LoginReturnCode.
                        result = SetResultLoginFailed(sessionWebService);
                    }
                }
                else
                {
                    // Session-creation failure result; no command was built.
                    result = SetResultCreateSessionFailed(sessionWebService);
                }

                if (sessionWebService.IsLoggedOn)
                {
                    // Ends the session that was opened for this single check.
                    Result resultLogoutService = Logout(sessionWebService);

                    result.LogoutMessage = resultLogoutService.Message;
                    result.LogoutReturnCode = resultLogoutService.LogoutReturnCode;
                }
            }

            return result;
        }

        /// <summary>
        /// Methode sendet einen befehl zum webservice
        /// </summary>
        /// <param name="rkdbServicePortClient"></param>
        /// <param name="rkdbRequest"></param>
        /// <returns></returns>
        private Result SendWebServiceCommand(rkdbServicePortClient rkdbServicePortClient, rkdbRequest rkdbRequest)
        {
            // Starts empty, so a fault without detail returns a Result that still has its default
            // values.
            Result result = new Result();

            try
            {
                // The inner try handles SOAP faults raised by the service. The outer one catches
                // everything else: transport errors, exceptions thrown while reading the response
                // in GetResult, and any exception from extracting the fault detail.
                try
                {
                    // Sends the request synchronously and converts the result array of the
                    // response into a Result.
                    result = GetResult(rkdbServicePortClient.rkdb(rkdbRequest).result);
                }
                catch (FaultException fe)
                {
                    // Converts the fault into a MessageFault so that its detail element can be
                    // read.
                    MessageFault mf = fe.CreateMessageFault();

                    // Without a detail element nothing is written, and the empty Result from above
                    // is returned.
                    if (mf.HasDetail)
                    {
                        // Reads the detail as one XmlElement. InnerText joins the text of all its
                        // descendants, so nested elements become a single string.
                        XmlElement faultDetail = mf.GetDetail<XmlElement>();

                        result.IsValid = true;
                        result.Message = faultDetail.InnerText;
                        result.OriginalMessage = faultDetail.InnerText;
                        // Service faults and local exceptions share EXCEPTION_OCCURED, so only
                        // Message tells them apart.
                        result.ReturnCode = ErrorCodes.EXCEPTION_OCCURED.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // IsValid is set to true here as well; ReturnCode and Message are what show the
                // failure.
                result.IsValid = true;
                result.Message = ex.Message;
                result.OriginalMessage = ex.Message;
                // The error code is stored as the text form of the ErrorCodes value, matching how
                // CheckData writes its codes.
                result.ReturnCode = ErrorCodes.EXCEPTION_OCCURED.ToString();
            }

            // Returns the converted service answer, the fault detail, the exception text, or the
            // untouched empty Result.
            return result;
        }

        /// <summary>
        /// Ausfall einer Signatureinheit
        /// </summary>
        /// <param name="satzNr">Satznummer des absender rsv objektes</param>
        /// <param name="paketNr">eindeutige Paketnummer kann frei gewählt werden</param>
        /// <param name="kundenInfo">Informationen von der Softwarefirma kundenInfo</param>
        /// <param name="fastNr">nicht richtig beschrieben im Doc</param>
        /// <param name="zertifikatSerienNr">nicht richtig beschrieben im Doc</param>
        /// <param name="begruendung">Text der auf dem Ausfallbeleg aufscheint</param>
        /// <param name="beginnAusfall">DateTme beginn des Ausfalls</param>
        /// <returns>Result</returns>
        public Result AusfallSignatureinheit(
                       string satzNr,
                       string paketNr,
                       string kundenInfo,
                       string fastNr,
                       string zertifikatSerienNr,
                       AusfallSeOderRegKasseBegruendung begruendung,
                       DateTime beginnAusfall)
        {
            // Validation gate; without complete login data and TsErstellung the outage is not
            // reported.
            Result result = CheckData();

            if (result.ReturnCode == "0")
            {
                // Sessionobjekt erzeugen um im Webservice falsche Anmeldedaten zu prüfen
                SessionWS sessionWebService = new SessionWS(finanzamtZertifikatPath);

                // Proceed only when the new session object reports CALL_NOT_EXECUTED.
                if (sessionWebService.RC == ErrorCodes.CALL_NOT_EXECUTED)
                {
                    // Logs in with the four credential properties.
                    sessionWebService.Login(TeilnehmerId, BenuetzerId, BenuetzerPin, HerstellerUid);

                    if (sessionWebService.RC == 0
                        && sessionWebService.IsLoggedOn
                        && sessionWebService.IsSessionIdValid)
                    {

                        // The ausfall_se built next holds the serial number marked as hex, and an
                        // ausfall Item with the start time and the reason's integer value.
                        ServiceReferenceRk.rkdbServicePortClient rkdbServicePortClient = new ServiceReferenceRk.rkdbServicePortClient();

                        // Prepare ausfall_se command
                        ausfall_se cmdAusfallSignatureinheit = GetAusfallSignaturEinheitCommand(satzNr, kundenInfo, zertifikatSerienNr, begruendung, beginnAusfall);

                        // Finanzamt Zertifikat setzen (PEM Datei)
                        GetFinanzamtZertifikat();

                        // DB vorbereiten
                        rkdb db = new rkdb
                        {
                            paket_nr = paketNr,
                            ts_erstellung = TsErstellung,
                            Items = new object[] { cmdAusfallSignatureinheit }
                        };

                        // Request vorbereiten
                        rkdbRequest request = new rkdbRequest
                        {
                            tid = TeilnehmerId,
                            benid = BenuetzerId,
                            id = sessionWebService.SessionId,
                            art_uebermittlung = ArtUebermittlung,

                            erzwinge_asynchron = false,
                            Item = db
                        };

                        // Always true here; result is still the successful CheckData outcome.
                        if (result.IsValid && result.ReturnCode.Equals("0"))
                        {
                            // Any fault or exception from sending ends up in the returned Result.
                            result = SendWebServiceCommand(rkdbServicePortClient, request);
                            // The value is 0, the login RC that allowed sending.
                            result.LoginReturnCode = sessionWebService.RC;
                        }
                    }
                    else
                    {
                        // Login failure result from the session's message and code.
                        result = SetResultLoginFailed(sessionWebService);
                    }
                }
                else
                {
                    // Session-creation failure result; no command was built.
                    result = SetResultCreateSessionFailed(sessionWebService);
                }

                // Logout runs after success or failure whenever the session is still logged on.
                if (sessionWebService.IsLoggedOn)
                {
                    // Logs out with the session id from this call's login.
                    Result resultLogoutService = Logout(sessionWebService);

                    result.LogoutMessage = resultLogoutService.Message;
                    result.LogoutReturnCode = resultLogoutService.LogoutReturnCode;
                }
            }

            // Returns the command outcome with any logout details attached.
            return result;
        }



        /// <summary>
        /// Außerbetriebnahme einer Signatureinheit
        /// </summary>
        /// <param name="satzNr">Satznummer des absender rsv objektes</param>
        /// <param name="paketNr">eindeutige Paketnummer kann frei gewählt werden</param>
        /// <param name="kundenInfo">Informationen von der Softwarefirma kundenInfo</param>
        /// <param name="fastNr">nicht richtig beschrieben im Doc</param>
        /// <param name="zertifikatSerienNr">nicht richtig beschrieben im Doc</param>
        /// <param name="begruendung">Text der auf dem Ausfallbeleg aufscheint</param>
        /// <returns>Result</returns>
        public Result AusserBetriebNahmeSignatureinheit(
                        string satzNr,
                        string paketNr,
                        string kundenInfo,
                        string fastNr,
                        string zertifikatSerienNr,
                        AusserBetriebNahmeSeOderRegKasse begruendung
                       )
        {
            // Validation gate for taking a signature unit out of operation.
            Result result = CheckData();

            if (result.ReturnCode == "0")
            {
                // Sessionobjekt erzeugen um im Webservice falsche Anmeldedaten zu prüfen
                SessionWS sessionWebService = new SessionWS(finanzamtZertifikatPath);

                // Proceed only when the new session object reports CALL_NOT_EXECUTED.
                if (sessionWebService.RC == ErrorCodes.CALL_NOT_EXECUTED)
                {
                    // Logs in with the four credential properties.
                    sessionWebService.Login(TeilnehmerId, BenuetzerId, BenuetzerPin, HerstellerUid);

                    if (sessionWebService.RC == 0
                        && sessionWebService.IsLoggedOn
                        && sessionWebService.IsSessionIdValid)
                    {

                        // Out-of-operation reuses the ausfall_se type. Its Item is an
                        // ausserbetriebnahme rather than an ausfall, and that is what separates
                        // this call from AusfallSignatureinheit.
                        ServiceReferenceRk.rkdbServicePortClient rkdbServicePortClient = new ServiceReferenceRk.rkdbServicePortClient();

                        // AußerBetriebNahme command erzeugen
                        ausfall_se cmdAusserBetriebNahmeSignatureinheit = GetAusserBetriebNahmeSignaturEinheitCommand(satzNr, kundenInfo, zertifikatSerienNr, begruendung);

                        // DB vorbereiten
                        rkdb db = new rkdb
                        {
                            paket_nr = paketNr,
                            ts_erstellung = TsErstellung,
                            Items = new object[] { cmdAusserBetriebNahmeSignatureinheit }
                        };

                        // Request vorbereiten
                        rkdbRequest request = new rkdbRequest
                        {
                            tid = TeilnehmerId,
                            benid = BenuetzerId,
                            id = sessionWebService.SessionId,
                            art_uebermittlung = ArtUebermittlung,

                            erzwinge_asynchron = false,
                            Item = db
                        };

                        // Always true here; result is still the successful CheckData outcome.
                        if (result.IsValid && result.ReturnCode.Equals("0"))
                        {
                            // The send result replaces the validation result.
                            result = SendWebServiceCommand(rkdbServicePortClient, request);
                            result.LoginReturnCode = sessionWebService.RC;
                        }
                    }
                    else
                    {
                        // Login failure result from the session's message and code.
                        result = SetResultLoginFailed(sessionWebService);
                    }
                }
                else
                {
                    // Session-creation failure result.
                    result = SetResultCreateSessionFailed(sessionWebService);
                }

                if (sessionWebService.IsLoggedOn)
                {
                    // Logs out with the session id from this call's login.
                    Result resultLogoutService = Logout(sessionWebService);

                    result.LogoutMessage = resultLogoutService.Message;
                    result.LogoutReturnCode = resultLogoutService.LogoutReturnCode;
                }
            }

            return result;
        }

        /// <summary>
        /// Methode erstellt einen auserBetriebnahme SE-Webservice-Befehl und sendet diesen an den Webservice
        /// </summary>
        /// <param name="teilnehmerId"></param>
        /// <param name="benutzerId"></param>
        /// <param name="sessionId"></param>
        /// <param name="artUebermittlung"></param>
        /// <param name="satzNr"></param>
        /// <param name="kundenInfo"></param>
        /// <param name="zertifikatSerienNr"></param>
        /// <param name="begruendung"></param>
        /// <param name="rkdbServicePortClient"></param>
        /// <returns>Result</returns>
        private Result SendCommandAusserBetriebNahmeSignatureinheit(
                                     string teilnehmerId,
                                     string benutzerId,
                                     string sessionId,
                                     ServiceReferenceRk.art_uebermittlung artUebermittlung,
                                     string satzNr,
                                     string kundenInfo,
                                     string zertifikatSerienNr,
                                     AusserBetriebNahmeSeOderRegKasse begruendung,
                                     rkdbServicePortClient rkdbServicePortClient)
        {
            // Takes the ids, session and client as parameters instead of reading them from the
            // instance, and sends fastnr and paket_nr as empty strings.
            Result result = new Result();

            // AußerBetriebNahme command erzeugen
            ausfall_se cmdAusserBetriebNahmeSignatureinheit = GetAusserBetriebNahmeSignaturEinheitCommand(satzNr, kundenInfo, zertifikatSerienNr, begruendung);

            // DB vorbereiten
            rkdb db = new rkdb
            {
                fastnr = "",
                paket_nr = "",
                ts_erstellung = TsErstellung,
                Items = new object[] { cmdAusserBetriebNahmeSignatureinheit }
            };

            // Request vorbereiten
            rkdbRequest request = new rkdbRequest
            {
                tid = teilnehmerId,
                benid = benutzerId,
                id = sessionId,
                erzwinge_asynchron = false,
                art_uebermittlung = artUebermittlung,
                Item = db
            };

            // Calls the service directly, without the try blocks of SendWebServiceCommand, so
            // faults and transport errors reach the caller as exceptions.
            result = GetResult((rkdbServicePortClient.rkdb(request).result));

            return result;
        }


        /// <summary>
        /// Außerbetriebnahme einer Registrierkasse
        /// </summary>
        /// <param name="satzNr">Satznummer des absender rsv objektes</param>
        /// <param name="paketNr"></param>
        /// <param name="kundenInfo">Informationen von der Softwarefirma kundenInfo</param>
        /// <param name="fastNr">nicht richtig beschrieben im Doc</param>
        /// <param name="kassenIdentNr">nicht richtig beschrieben im Doc</param>
        /// <param name="begruendung">Text der auf dem Ausfallbeleg aufscheint</param>
        /// <returns></returns>
        public Result AusserBetriebNahmeRegKasse(
                        string satzNr,
                        string paketNr,
                        string kundenInfo,
                        string fastNr,
                        string kassenIdentNr,
                        AusserBetriebNahmeSeOderRegKasse begruendung
                       )
        {
            // Validation gate for taking a register out of operation.
            Result result = CheckData();

            if (result.ReturnCode == "0")
            {
                // Sessionobjekt erzeugen um im Webservice falsche Anmeldedaten zu prüfen
                SessionWS sessionWebService = new SessionWS(finanzamtZertifikatPath);

                // Proceed only when the new session object reports CALL_NOT_EXECUTED.
                if (sessionWebService.RC == ErrorCodes.CALL_NOT_EXECUTED)
                {
                    // Logs in with the four credential properties.
                    sessionWebService.Login(TeilnehmerId, BenuetzerId, BenuetzerPin, HerstellerUid);

                    if (sessionWebService.RC == 0
                        && sessionWebService.IsLoggedOn
                        && sessionWebService.IsSessionIdValid)
                    {

                        // Builds an ausfall_kasse whose Item is an ausserbetriebnahme carrying the
                        // reason as an integer; no start time is sent.
                        ServiceReferenceRk.rkdbServicePortClient rkdbServicePortClient = new ServiceReferenceRk.rkdbServicePortClient();

                        // AußerBetriebNahme command erzeugen
                        ausfall_kasse cmdAusserBetriebNahmeRegKasse = GetAusserBetriebNahmeRegKasseCommand(satzNr, kundenInfo, kassenIdentNr, begruendung);

                        // DB vorbereiten
                        rkdb db = new rkdb
                        {
                            paket_nr = paketNr,
                            ts_erstellung = TsErstellung,
                            Items = new object[] { cmdAusserBetriebNahmeRegKasse }
                        };

                        // Request vorbereiten
                        rkdbRequest request = new rkdbRequest
                        {
                            tid = TeilnehmerId,
                            benid = BenuetzerId,
                            id = sessionWebService.SessionId,
                            art_uebermittlung = ArtUebermittlung,
                            erzwinge_asynchron = false,
                            Item = db
                        };

                        // Always true here; result is still the successful CheckData outcome.
                        if (result.IsValid && result.ReturnCode.Equals("0"))
                        {
                            // Faults and exceptions come back inside the Result.
                            result = SendWebServiceCommand(rkdbServicePortClient, request);
                            result.LoginReturnCode = sessionWebService.RC;
                        }
                    }
                    else
                    {
                        // Login failure result from the session's message and code.
                        result = SetResultLoginFailed(sessionWebService);
                    }
                }
                else
                {
                    // Session-creation failure result.
                    result = SetResultCreateSessionFailed(sessionWebService);
                }

                if (sessionWebService.IsLoggedOn)
                {
                    // Logs out with the session id from this call's login.
                    Result resultLogoutService = Logout(sessionWebService);

                    result.LogoutMessage = resultLogoutService.Message;
                    result.LogoutReturnCode = resultLogoutService.LogoutReturnCode;
                }
            }

            return result;
        }

        /// <summary>
        /// Methode erstellt einen auserBetriebnahme RK-Webservice-Befehl und sendet diesen an den Webservice
        /// </summary>
        /// <param name="satzNr"></param>
        /// <param name="kundenInfo"></param>
        /// <param name="kassenIdentNr"></param>
        /// <param name="begruendung"></param>
        /// <param name="rkdbServicePortClient"></param>
        /// <returns>Result</returns>
        private Result SendCommandAusserBetriebNahmeRegKasse(
                                     string satzNr,
                                     string kundenInfo,
                                     string kassenIdentNr,
                                     AusserBetriebNahmeSeOderRegKasse begruendung,
                                     rkdbServicePortClient rkdbServicePortClient)
        {
            // Unlike the public method, this helper takes fastnr and paket_nr from the
            // FinanzamtSteuerNr and PaketNr properties and calls the client it is given.
            Result result = new Result();

            // Builds the same out-of-operation command as AusserBetriebNahmeRegKasse.
            ausfall_kasse cmdAusserBetriebNahmeRegKasse = GetAusserBetriebNahmeRegKasseCommand(satzNr, kundenInfo, kassenIdentNr, begruendung);

            // Finanzamt Zertifikat setzen (PEM Datei)
            GetFinanzamtZertifikat();

            // DB vorbereiten
            rkdb db = new rkdb
            {
                fastnr = FinanzamtSteuerNr,
                paket_nr = PaketNr,
                ts_erstellung = TsErstellung
            };

            // The packet holds exactly one command.
            db.Items = new object[] { cmdAusserBetriebNahmeRegKasse };

            // Request vorbereiten
            rkdbRequest request = new rkdbRequest
            {
                Item = db
            };

            // Calls the service without exception handling, so faults propagate to the caller.
            result = GetResult((rkdbServicePortClient.rkdb(request).result));

            return result;
        }



        /// <summary>
        /// Wiederinbetriebnahme einer Signatureinheit
        /// </summary>
        /// <param name="satzNr">Satznummer des absender rsv objektes</param>
        /// <param name="paketNr"></param>
        /// <param name="kundenInfo">Informationen von der Softwarefirma kundenInfo</param>
        /// <param name="fastNr">nicht richtig beschrieben im Doc</param>
        /// <param name="zertifikatSerienNr">nicht richtig beschrieben im Doc</param>
        /// <param name="endeAusfall">DateTime Zeitpunkt ab den die SE wieder in Betrieb ist</param>
        /// <returns>Result</returns>
        public Result WiederInBetriebNahmeSignatureinheit(
                        string satzNr,
                        string paketNr,
                        string kundenInfo,
                        string fastNr,
                        string zertifikatSerienNr,
                        DateTime endeAusfall
                       )
        {
            // Validation gate for reactivating a signature unit.
            Result result = CheckData();

            if (result.ReturnCode == "0")
            {
                // Sessionobjekt erzeugen um im Webservice falsche Anmeldedaten zu prüfen
                SessionWS sessionWebService = new SessionWS(finanzamtZertifikatPath);

                // Proceed only when the new session object reports CALL_NOT_EXECUTED.
                if (sessionWebService.RC == ErrorCodes.CALL_NOT_EXECUTED)
                {
                    // Logs in with the four credential properties.
                    sessionWebService.Login(TeilnehmerId, BenuetzerId, BenuetzerPin, HerstellerUid);

                    if (sessionWebService.RC == 0
                        && sessionWebService.IsLoggedOn
                        && sessionWebService.IsSessionIdValid)
                    {

                        // Reactivation sends the end-of-outage time and the serial number marked
                        // as hex. It has no ausfall or ausserbetriebnahme Item.
                        ServiceReferenceRk.rkdbServicePortClient rkdbServicePortClient = new ServiceReferenceRk.rkdbServicePortClient();

                        // Wiederinbetriebnahme command erzeugen
                        wiederinbetriebnahme_se cmdWiederInBetriebNahmeSignatureinheit = GetWiederInBetriebNahmeSignaturEinheitCommand(satzNr, kundenInfo, zertifikatSerienNr, endeAusfall);

                        // DB vorbereiten
                        rkdb db = new rkdb
                        {
                            paket_nr = paketNr,
                            ts_erstellung = TsErstellung,
                            Items = new object[] { cmdWiederInBetriebNahmeSignatureinheit }
                        };

                        // Request vorbereiten
                        rkdbRequest request = new rkdbRequest
                        {
                            tid = TeilnehmerId,
                            benid = BenuetzerId,
                            id = sessionWebService.SessionId,
                            art_uebermittlung = ArtUebermittlung,

                            erzwinge_asynchron = false,
                            Item = db
                        };

                        // Always true here; result is still the successful CheckData outcome.
                        if (result.IsValid && result.ReturnCode.Equals("0"))
                        {
                            // Faults and exceptions come back inside the Result.
                            result = SendWebServiceCommand(rkdbServicePortClient, request);
                            result.LoginReturnCode = sessionWebService.RC;
                        }
                    }
                    else
                    {
                        // Login failure result from the session's message and code.
                        result = SetResultLoginFailed(sessionWebService);
                    }
                }
                else
                {
                    // Session-creation failure result.
                    result = SetResultCreateSessionFailed(sessionWebService);
                }

                if (sessionWebService.IsLoggedOn)
                {
                    // Logs out with the session id from this call's login.
                    Result resultLogoutService = Logout(sessionWebService);

                    result.LogoutMessage = resultLogoutService.Message;
                    result.LogoutReturnCode = resultLogoutService.LogoutReturnCode;
                }
            }

            return result;
        }

        /// <summary>
        /// Methode erstellt einen Wiederinbetriebnahme SE-Webservice-Befehl und sendet diesen an den Webservice
        /// </summary>
        /// <param name="satzNr"></param>
        /// <param name="kundenInfo"></param>
        /// <param name="zertifikatSerienNr"></param>
        /// <param name="endeAusfall"></param>
        /// <param name="rkdbServicePortClient"></param>
        /// <returns>Result</returns>
        private Result SendCommandWiederInbetriebNahmeSignatureinheit(
                                     string satzNr,
                                     string kundenInfo,
                                     string zertifikatSerienNr,
                                     DateTime endeAusfall,
                                     rkdbServicePortClient rkdbServicePortClient)
        {
            // Uses the FinanzamtSteuerNr and PaketNr properties for the packet, not parameters.
            Result result = new Result();

            // Wiederinbetriebnahme command erzeugen
            wiederinbetriebnahme_se cmdWiederInBetriebNahmeSignatureinheit = GetWiederInBetriebNahmeSignaturEinheitCommand(satzNr, kundenInfo, zertifikatSerienNr, endeAusfall);

            // Finanzamt Zertifikat setzen (PEM Datei)
            GetFinanzamtZertifikat();

            // DB vorbereiten
            rkdb db = new rkdb
            {
                fastnr = FinanzamtSteuerNr,
                paket_nr = PaketNr,
                ts_erstellung = TsErstellung
            };


            // The packet holds exactly one command.
            db.Items = new object[] { cmdWiederInBetriebNahmeSignatureinheit };

            // Request vorbereiten
            rkdbRequest request = new rkdbRequest
            {
                Item = db
            };

            // No exception handling here; faults reach the caller.
            result = GetResult(rkdbServicePortClient.rkdb(request).result);

            return result;
        }

        /// <summary>
        /// Wiederinbetriebnahme einer Registrierkasse
        /// </summary>
        /// <param name="satzNr">Satznummer des absender rsv objektes</param>
        /// <param name="paketNr"></param>
        /// <param name="kundenInfo">Informationen von der Softwarefirma kundenInfo</param>
        /// <param name="fastNr">nicht richtig beschrieben im Doc</param>
        /// <param name="kassenIdentNr">nicht richtig beschrieben im Doc</param>
        /// <param name="endeAusfall">DateTime Zeitpunkt ab den die RK wieder in Betrieb ist</param>
        /// <returns>Result</returns>
        public Result WiederInBetriebNahmeRegKasse(
                        string satzNr,
                        string paketNr,
                        string kundenInfo,
                        string fastNr,
                        string kassenIdentNr,
                        DateTime endeAusfall
                       )
        {
            // Validation gate for reactivating a register.
            Result result = CheckData();

            if (result.ReturnCode == "0")
            {
                // Sessionobjekt erzeugen um im Webservice falsche Anmeldedaten zu prüfen
                SessionWS sessionWebService = new SessionWS(finanzamtZertifikatPath);

                // Proceed only when the new session object reports CALL_NOT_EXECUTED.
                if (sessionWebService.RC == ErrorCodes.CALL_NOT_EXECUTED)
                {
                    // Logs in with the four credential properties.
                    sessionWebService.Login(TeilnehmerId, BenuetzerId, BenuetzerPin, HerstellerUid);

                    if (sessionWebService.RC == 0
                        && sessionWebService.IsLoggedOn
                        && sessionWebService.IsSessionIdValid)
                    {

                        // Reactivation of a register sends only satznr, the register id and the
                        // end-of-outage time.
                        ServiceReferenceRk.rkdbServicePortClient rkdbServicePortClient = new ServiceReferenceRk.rkdbServicePortClient();

                        // Wiederinbetriebnahme command erzeugen
                        wiederinbetriebnahme_kasse cmdWiederInBetriebNahmeRegKasse = GetWiederInBetriebNahmeRegKasseCommand(satzNr, kundenInfo, kassenIdentNr, endeAusfall);

                        // DB vorbereiten
                        rkdb db = new rkdb
                        {
                            paket_nr = paketNr,
                            ts_erstellung = TsErstellung,
                            Items = new object[] { cmdWiederInBetriebNahmeRegKasse }
                        };

                        // Request vorbereiten
                        rkdbRequest request = new rkdbRequest
                        {
                            tid = TeilnehmerId,
                            benid = BenuetzerId,
                            id = sessionWebService.SessionId,

                            art_uebermittlung = ArtUebermittlung,

                            erzwinge_asynchron = false,
                            Item = db
                        };

                        // Always true here; result is still the successful CheckData outcome.
                        if (result.IsValid && result.ReturnCode.Equals("0"))
                        {
                            // Faults and exceptions come back inside the Result.
                            result = SendWebServiceCommand(rkdbServicePortClient, request);
                            result.LoginReturnCode = sessionWebService.RC;
                        }
                    }
                    else
                    {
                        // Login failure result from the session's message and code.
                        result = SetResultLoginFailed(sessionWebService);
                    }
                }
                else
                {
                    // Session-creation failure result.
                    result = SetResultCreateSessionFailed(sessionWebService);
                }

                if (sessionWebService.IsLoggedOn)
                {
                    // Logs out with the session id from this call's login.
                    Result resultLogoutService = Logout(sessionWebService);

                    result.LogoutMessage = resultLogoutService.Message;
                    result.LogoutReturnCode = resultLogoutService.LogoutReturnCode;
                }
            }

            return result;
        }


        /// <summary>
        /// Methode erstellt einen wiederInbetriebnahme  RK-Webservice-Befehl und sendet diesen an den Webservice
        /// </summary>
        /// <param name="satzNr"></param>
        /// <param name="kundenInfo"></param>
        /// <param name="kassenIdentNr"></param>
        /// <param name="endeAusfall"></param>
        /// <param name="rkdbServicePortClient"></param>
        /// <returns>Result</returns>
        private Result SendCommandWiederInbetriebNahmeRegKasse(
                             string satzNr,
                             string kundenInfo,
                             string kassenIdentNr,
                             DateTime endeAusfall,
                             rkdbServicePortClient rkdbServicePortClient)
        {
            // Uses the FinanzamtSteuerNr and PaketNr properties for the packet.
            Result result = new Result();

            wiederinbetriebnahme_kasse cmdWiederInBetriebNahmeRegKasse = GetWiederInBetriebNahmeRegKasseCommand(satzNr, kundenInfo, kassenIdentNr, endeAusfall);

            // Finanzamt Zertifikat setzen (PEM Datei)
            GetFinanzamtZertifikat();

            // DB vorbereiten
            rkdb db = new rkdb
            {
                fastnr = FinanzamtSteuerNr,
                paket_nr = PaketNr,
                ts_erstellung = TsErstellung
            };

            // The packet holds exactly one command.
            db.Items = new object[] { cmdWiederInBetriebNahmeRegKasse };

            // Request vorbereiten
            rkdbRequest request = new rkdbRequest
            {
                Item = db
            };

            // No exception handling here; faults reach the caller.
            result = GetResult(rkdbServicePortClient.rkdb(request).result);

            return result;
        }


        /// <summary>
        /// Ausfall einer Registrierkasse
        /// </summary>
        /// <param name="satzNr">Satznummer des absender rsv objektes</param>
        /// <param name="paketNr"></param>
        /// <param name="kundenInfo">Informationen von der Softwarefirma kundenInfo</param>
        /// <param name="fastNr">nicht richtig beschrieben im Doc</param>
        /// <param name="kassenIdentNr">nicht richtig beschrieben im Doc</param>
        /// <param name="begruendung">Text der auf dem Ausfallbeleg aufscheint</param>
        /// <param name="beginnAusfall">DateTme beginn des Ausfalls</param>
        /// <returns></returns>
        public Result AusfallRegKasse(
                        string satzNr,
                        string paketNr,
                        string kundenInfo,
                        string fastNr,
                        string kassenIdentNr,
                        AusfallSeOderRegKasseBegruendung begruendung,
                        DateTime beginnAusfall
                       )
        {
            // Validation gate for reporting a register outage.
            Result result = CheckData();

            if (result.ReturnCode == "0")
            {
                // Sessionobjekt erzeugen um im Webservice falsche Anmeldedaten zu prüfen
                SessionWS sessionWebService = new SessionWS(finanzamtZertifikatPath);

                // Proceed only when the new session object reports CALL_NOT_EXECUTED.
                if (sessionWebService.RC == ErrorCodes.CALL_NOT_EXECUTED)
                {
                    // Logs in with the four credential properties.
                    sessionWebService.Login(TeilnehmerId, BenuetzerId, BenuetzerPin, HerstellerUid);

                    if (sessionWebService.RC == 0
                        && sessionWebService.IsLoggedOn
                        && sessionWebService.IsSessionIdValid)
                    {

                        // Despite the variable name, the command built next is an outage: an
                        // ausfall_kasse whose Item is an ausfall with start time and reason.
                        ServiceReferenceRk.rkdbServicePortClient rkdbServicePortClient = new ServiceReferenceRk.rkdbServicePortClient();

                        // AußerBetriebNahme command erzeugen
                        ausfall_kasse cmdAusserBetriebNahmeRegKasse = GetAusfallRegKasseCommand(satzNr, kundenInfo, kassenIdentNr, begruendung, beginnAusfall);

                        // DB vorbereiten
                        rkdb db = new rkdb
                        {
                            paket_nr = paketNr,
                            ts_erstellung = TsErstellung,
                            Items = new object[] { cmdAusserBetriebNahmeRegKasse }
                        };

                        // Request vorbereiten
                        rkdbRequest request = new rkdbRequest
                        {
                            tid = TeilnehmerId,
                            benid = BenuetzerId,
                            id = sessionWebService.SessionId,

                            art_uebermittlung = ArtUebermittlung,

                            erzwinge_asynchron = false,
                            Item = db
                        };

                        // Always true here; result is still the successful CheckData outcome.
                        if (result.IsValid && result.ReturnCode.Equals("0"))
                        {
                            // Faults and exceptions come back inside the Result.
                            result = SendWebServiceCommand(rkdbServicePortClient, request);
                            result.LoginReturnCode = sessionWebService.RC;
                        }
                    }
                    else
                    {
                        // Login failure result from the session's message and code.
                        result = SetResultLoginFailed(sessionWebService);
                    }
                }
                else
                {
                    // Session-creation failure result.
                    result = SetResultCreateSessionFailed(sessionWebService);
                }

                if (sessionWebService.IsLoggedOn)
                {
                    // Logs out with the session id from this call's login.
                    Result resultLogoutService = Logout(sessionWebService);

                    result.LogoutMessage = resultLogoutService.Message;
                    result.LogoutReturnCode = resultLogoutService.LogoutReturnCode;
                }
            }

            return result;
        }

        /// <summary>
        /// Methode erstellt einen auserBetriebnahme RK-Webservice-Befehl und sendet diesen an den Webservice
        /// </summary>
        /// <param name="satzNr"></param>
        /// <param name="kundenInfo"></param>
        /// <param name="kassenIdentNr"></param>
        /// <param name="begruendung"></param>
        /// <param name="beginnAusfall"></param>
        /// <param name="rkdbServicePortClient"></param>
        /// <returns></returns>
        private Result SendCommandAusfallRegKasse(
                                    string satzNr,
                                    string kundenInfo,
                                    string kassenIdentNr,
                                    AusfallSeOderRegKasseBegruendung begruendung,
                                    DateTime beginnAusfall,
                                    rkdbServicePortClient rkdbServicePortClient)
        {
            // Uses the FinanzamtSteuerNr and PaketNr properties for the packet.
            Result result = new Result();

            // Builds the same outage command as AusfallRegKasse.
            ausfall_kasse cmdAusserBetriebNahmeRegKasse = GetAusfallRegKasseCommand(satzNr, kundenInfo, kassenIdentNr, begruendung, beginnAusfall);

            // Finanzamt Zertifikat setzen (PEM Datei)
            GetFinanzamtZertifikat();

            // DB vorbereiten
            rkdb db = new rkdb
            {
                fastnr = FinanzamtSteuerNr,
                paket_nr = PaketNr,
                ts_erstellung = TsErstellung
            };

            // The packet holds exactly one command.
            db.Items = new object[] { cmdAusserBetriebNahmeRegKasse };

            // Request vorbereiten
            rkdbRequest request = new rkdbRequest
            {
                Item = db
            };

            // No exception handling here; faults reach the caller.
            result = GetResult(rkdbServicePortClient.rkdb(request).result);

            return result;
        }


        /// <summary>
        /// Überprüft mit 
        ///    CheckLoginData
        ///    CheckStartWebServiceData
        /// </summary>
        /// <returns></returns>
        private Result CheckData()
        {
            Result result = new Result();

            // Set before any check, so every outcome of CheckData carries IsValid true and only
            // ReturnCode says whether validation passed.
            result.IsValid = true;

            // Login data is checked first. With a blank BenuetzerPin and an unset TsErstellung,
            // for example, the result is LOGIN_DATA_INVALID, not START_WEBSERVICE_DATA_INVALID.
            if (CheckLoginData())
            {
                if (CheckStartWebServiceData())
                {
                    // The only success path; callers compare against exactly "0".
                    result.ReturnCode = "0";
                }
                else
                {
                    result.Message = "Parameter zum starten von WebService nicht vollständig.";
                    result.OriginalMessage = "Parameter zum starten von WebService nicht vollständig.";
                    // Reached when the four login fields are filled but TsErstellung is still
                    // DateTime.MinValue. TeilnehmerId and BenuetzerId are checked again there, but
                    // they have already passed CheckLoginData.
                    result.ReturnCode = ErrorCodes.START_WEBSERVICE_DATA_INVALID.ToString();
                }
            }
            else
            {
                result.Message = "WebService Login Parameter nicht vollständig.";
                result.OriginalMessage = "WebService Login Parameter nicht vollständig.";
                // ReturnCode holds the text form of the ErrorCodes value, the same way the
                // exception paths write their codes.
                result.ReturnCode = ErrorCodes.LOGIN_DATA_INVALID.ToString();
            }

            return result;
        }

        /// <summary>
        /// Default command befehl für ausfall einer RK
        /// </summary>
        /// <param name="satzNr"></param>
        /// <param name="kassenIdentNr"></param>
        /// <param name="beginnAusfall"></param>
        /// <returns></returns>
        private static ausfall_kasse GetAusfallRegKasseCommand(string satzNr, string kundenInfo, string kassenIdentNr, AusfallSeOderRegKasseBegruendung begruendung, DateTime beginnAusfall)
        {
            // The outage details go into a separate ausfall object, which becomes the command's
            // Item.
            ausfall ausfall = new ausfall();
            ausfall.beginn_ausfall = beginnAusfall;
            // The enum is sent as its underlying integer, so renumbering
            // AusfallSeOderRegKasseBegruendung changes what the service receives.
            ausfall.begruendung = ((int)begruendung);

            // The same ausfall_kasse type also carries out-of-operation; here its Item is an
            // ausfall, which marks the case as an outage.
            return new ausfall_kasse() { satznr = satzNr, kassenidentifikationsnummer = kassenIdentNr, Item = ausfall };
        }

        /// <summary>
        /// default command für wiederInbetriebnahme einer RK
        /// </summary>
        /// <param name="satzNr"></param>
        /// <param name="kundenInfo"></param>
        /// <param name="kassenIdentNr"></param>
        /// <param name="endeAusfall"></param>
        /// <returns></returns>
        private static wiederinbetriebnahme_kasse GetWiederInBetriebNahmeRegKasseCommand(
                                                                     string satzNr,
                                                                     string kundenInfo,
                                                                     string kassenIdentNr,
                                                                     DateTime endeAusfall)
        {
            // Only satznr, the register id and ende_ausfall are set; the command carries no
            // reason.
            return new wiederinbetriebnahme_kasse()
            {
                satznr = satzNr, // das ist die eindeutige Satznummer vom abesender (vergebenr clinete)
                kassenidentifikationsnummer = kassenIdentNr,
                ende_ausfall = endeAusfall
            };

        }



        /// <summary>
        /// Default command für WiederInbetrieb einer Signatureinheit
        /// </summary>
        /// <param name="satzNr"></param>
        /// <param name="kundenInfo"></param>
        /// <param name="zertifikatSerienNr"></param>
        /// <param name="endeAusfall"></param>
        /// <returns></returns>
        private static wiederinbetriebnahme_se GetWiederInBetriebNahmeSignaturEinheitCommand(
                                                                 string satzNr,
                                                                 string kundenInfo,
                                                                 string zertifikatSerienNr,
                                                                 DateTime endeAusfall)
        {
            // The serial number goes through GetSignaturEinheitZertifikatSerienNr, so it is sent
            // marked as hex, just as at registration.
            return new wiederinbetriebnahme_se()
            {
                satznr = satzNr, // das ist die eindeutige Satznummer vom abesender (vergebenr clinete)
                zertifikatsseriennummer = GetSignaturEinheitZertifikatSerienNr(zertifikatSerienNr),
                ende_ausfall = endeAusfall
            };

        }



        /// <summary>
        /// Default Command für AußerBetriebnahme einer Registrierkasse
        /// </summary>
        /// <param name="satzNr"></param>
        /// <param name="kassenIdentNr"></param>
        /// <returns></returns>
        private static ausfall_kasse GetAusserBetriebNahmeRegKasseCommand(string satzNr, string kundenInfo, string kassenIdentNr, AusserBetriebNahmeSeOderRegKasse begruendung)
        {
            // Out-of-operation has no start time; only the reason is stored.
            ausserbetriebnahme ausserbetriebnahme = new ausserbetriebnahme();
            // Sent as the underlying integer of AusserBetriebNahmeSeOderRegKasse.
            ausserbetriebnahme.begruendung = ((int)begruendung);

            // Item holds the ausserbetriebnahme, which separates this from the outage command of
            // the same type.
            return new ausfall_kasse() { satznr = satzNr, kassenidentifikationsnummer = kassenIdentNr, Item = ausserbetriebnahme };
        }

        /// <summary>
        /// Default Command für AußerBetriebnahme einer Signatureinheit
        /// </summary>
        /// <param name="satzNr"></param>
        /// <param name="zertifikatSerienNr"></param>
        /// <returns></returns>
        private static ausfall_se GetAusserBetriebNahmeSignaturEinheitCommand(
                                     string satzNr,
                                     string kundenInfo,
                                     string zertifikatSerienNr,
                                     AusserBetriebNahmeSeOderRegKasse begruendung)
        {
            // The serial number is wrapped as hex, the same form used at registration.
            ausfall_se ausserBetriebnahmeSignatureinheit =
                new ausfall_se()
                {
                    satznr = satzNr,
                    zertifikatsseriennummer = GetSignaturEinheitZertifikatSerienNr(zertifikatSerienNr)
                };

            // Only the reason, as an integer, goes into the out-of-operation object.
            ausserbetriebnahme ausserbetriebnahme = new ausserbetriebnahme();
            ausserbetriebnahme.begruendung = ((int)begruendung);

            // Attaching the ausserbetriebnahme as Item is what makes this ausfall_se an
            // out-of-operation command rather than an outage.
            ausserBetriebnahmeSignatureinheit.Item = ausserbetriebnahme;

            return ausserBetriebnahmeSignatureinheit;
        }

        /// <summary>
        /// Default Command für Ausfall einer Signatureinheit 
        /// </summary>
        /// <param name="satzNr"></param>
        /// <param name="zertifikatSerienNr"></param>
        /// <param name="begruendung"></param>
        /// <param name="beginnAusfall"></param>
        /// <returns></returns>
        private static ausfall_se GetAusfallSignaturEinheitCommand(
                                      string satzNr,
                                      string kundenInfo,
                                      string zertifikatSerienNr,
                                      AusfallSeOderRegKasseBegruendung begruendung,
                                      DateTime beginnAusfall)
        {
            // Despite the local names, this builds an outage report: the Item set below is an
            // ausfall, not an ausserbetriebnahme.
            ausfall_se ausserBetriebnahmeSignatureinheit =
                           new ausfall_se()
                           {
                               satznr = satzNr,
                               zertifikatsseriennummer = GetSignaturEinheitZertifikatSerienNr(zertifikatSerienNr)
                           };

            // Holds the outage data: start time and reason.
            ausfall ausserbetriebnahme = new ausfall();

            ausserbetriebnahme.beginn_ausfall = beginnAusfall;
            // The reason is sent as the underlying integer of the enum value.
            ausserbetriebnahme.begruendung = ((int)begruendung);

            // Attaching the ausfall as Item marks this ausfall_se as an outage.
            ausserBetriebnahmeSignatureinheit.Item = ausserbetriebnahme;

            return ausserBetriebnahmeSignatureinheit;
        }


        /// <summary>
        /// Default zertifikatsseriennummer für alle Command requests wird die Nummer des Zertifikates übergeben ist erst bei Registrierung ausschlaggebend
        /// </summary>
        /// <param name="certificateSerienNrHex"></param>
        /// <returns></returns>
        private static zertifikatsseriennummer GetSignaturEinheitZertifikatSerienNr(string certificateSerienNrHex)
        {
            // Both hex and hexSpecified are true. By the serializer's Specified convention, the
            // flag decides whether the optional hex attribute is written, so both are needed.
            // Value is the caller's string, passed without any format check.
            return new zertifikatsseriennummer()
            {
                hex = true,
                hexSpecified = true,
                Value = certificateSerienNrHex,
            };
        }

        /// <summary>
        /// Default für Finanzamt Zertifikat wer PEM
        /// Wird für Signatureinheit und Registrierkasse Command zur Verfügung gestellt.
        /// Optional in der RKSV.
        /// </summary>
        /// <returns></returns>
        private static zertifikatsseriennummer GetFinanzamtZertifikat()
        {
            // With hexSpecified false, the hex attribute is left out of the serialized element.
            // Value is the configured path string itself, not the contents of the file.
            return new zertifikatsseriennummer
            {
                hex = false,  // Zertifikat BMF im PEM Format
                Value = finanzamtZertifikatPath,
                hexSpecified = false,
            };
        }

        /// <summary>
        /// Methode erstellt Registrierung SE-Webservice-Befehl
        /// </summary>
        /// <param name="satzNr"></param>
        /// <param name="kundenInfo"></param>
        /// <param name="signaturEinheit"></param>
        /// <param name="vertrauensDienstAnbieter"></param>
        /// <returns></returns>
        private registrierung_se GetRegistrierenSeCommand(
                                     string satzNr,
                                     string kundenInfo,
                                     SignaturEinheit signaturEinheit,
                                     VertrauensDienstAnbieter vertrauensDienstAnbieter)
        {
            // art_se is mapped through GetSignaturEinheitArt. vda_id is the enum member's name as
            // text from ToString, so renaming a VertrauensDienstAnbieter member changes the id
            // that is sent. The caller adds the serial number afterwards.
            return new registrierung_se()
            {
                satznr = satzNr, // das ist die eindeutige Satznummer vom abesender (vergebenr clinete)
                kundeninfo = kundenInfo,
                art_se = GetSignaturEinheitArt(signaturEinheit),
                vda_id = vertrauensDienstAnbieter.ToString()
            };
        }

        /// <summary>
        /// Methode erstellt BelegPrüfung-Webservice-Befehl
        /// </summary>
        /// <param name="satzNr"></param>
        /// <param name="kundenInfo"></param>
        /// <param name="beleg"></param>
        /// <returns></returns>
        private static belegpruefung GetBelegPruefungCommand(string satzNr, string kundenInfo, string beleg)
        {
            // beleg holds the machine-readable code exactly as passed, with no parsing or
            // encoding.
            return new belegpruefung()
            {
                satznr = satzNr,
                beleg = beleg
            };
        }

        /// <summary>
        /// Methode erstellt Registrierung RegKasse-Webservice-Befehl
        /// </summary>
        /// <param name="anmerkung"></param>
        /// <param name="satzNr"></param>
        /// <param name="kassenIdentNr"></param>
        /// <param name="aesKeyBase64"></param>
        /// <returns></returns>
        private static registrierung_kasse GetRegistrierenRegKasseCommand(
                                               string anmerkung,
                                               string satzNr,
                                               string kassenIdentNr,
                                               string aesKeyBase64)
        {
            // Sets satznr, the register id and the Base64 user key as given, with no conversion.
            return new registrierung_kasse()
            {
                satznr = satzNr, // das ist die eindeutige Satznummer vom abesender (vergebenr clinete)
                kassenidentifikationsnummer = kassenIdentNr,
                benutzerschluessel = aesKeyBase64
            };
        }

        /// <summary>
        /// Methode erstellt Prüf-Webservice-Befehl
        /// </summary>
        /// <param name="rkdbServicePortClient"></param>
        /// <param name="sessionId"></param>
        /// <returns></returns>
        private Result InitWebService(
                        ServiceReferenceRk.rkdbServicePortClient rkdbServicePortClient,
                        string sessionId)
        {
            // DB vorbereiten
            rkdb db = new rkdb
            {
                ts_erstellung = TsErstellung
            };

            // Request vorbereiten
            rkdbRequest request = new rkdbRequest
            {
                tid = TeilnehmerId,
                benid = BenuetzerId,
                id = sessionId,
                Item = db,
                 art_uebermittlung = ArtUebermittlung
            };

            // Replaces the rkdb assigned above, so the request goes out with an empty object array
            // as Item and the packet's TsErstellung is not sent.
            request.Item = new object[0];

            // Called without exception handling, so faults reach the caller.
            return GetResult(rkdbServicePortClient.rkdb(request).result);
        }

        /// <summary>
        /// Methode speichert Resultat des Webservice Commandos
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        private static Result GetResult(ServiceReferenceRk.result[] result)
        {
            // If the array is empty, this Result is returned with its default values.
            Result resultObject = new Result();

            // Fields are overwritten entry by entry, so the last message and the last verification
            // result win. For example, entries A with verification PASS and B with no verification
            // list end as NONE with an empty message, because B resets them.
            foreach (ServiceReferenceRk.result res in result)
            {
                // Entries without messages leave the message fields from earlier entries in place.
                if (res.rkdbMessage != null)
                {
                    foreach (ServiceReferenceRk.rkdbMessage msg in res.rkdbMessage)
                    {
                        resultObject.OriginalMessage = msg.msg;
                        resultObject.Message = msg.msg;
                        // rc is copied exactly as the service returned it into the same field that
                        // CheckData fills with "0" or an ErrorCodes value.
                        resultObject.ReturnCode = msg.rc;
                        // IsValid becomes true only when at least one message was present.
                        resultObject.IsValid = true;
                    }
                }

                if (res.verificationResultList != null)
                {
                    foreach (ServiceReferenceRk.verificationResult revRes in res.verificationResultList)
                    {
                        // Each verification entry overwrites the state and text of the previous
                        // one.
                        resultObject.VerificationState = GetBrirelinVerificationState(revRes.verificationState);
                        resultObject.VerificationMessage = revRes.verificationResultDetailedMessage;
                    }
                }
                else
                {
                    // An entry without a verification list resets both fields, even if an earlier
                    // entry had set them.
                    resultObject.VerificationState = BrirelinVerificationState.NONE;
                    resultObject.VerificationMessage = "";
                }
            }

            return resultObject;
        }

        /// <summary>
        /// Methode ermittelt das jeweilige Prüfungs-Ergebnis
        /// </summary>
        /// <param name="verficationState"></param>
        /// <returns></returns>
        private static BrirelinVerificationState GetBrirelinVerificationState(ServiceReferenceRk.verificationState verficationState)
        {
            // Maps the service's enum onto BrirelinVerificationState. Any value not listed here
            // becomes NONE.
            if (verficationState == ServiceReferenceRk.verificationState.FAIL)
            {
                return BrirelinVerificationState.FAIL;
            }

            if (verficationState == ServiceReferenceRk.verificationState.NOT_EXECUTED)
            {
                return BrirelinVerificationState.NOT_EXECUTED;
            }

            if (verficationState == ServiceReferenceRk.verificationState.PASS)
            {
                return BrirelinVerificationState.PASS;
            }

            return BrirelinVerificationState.NONE;
        }


        /// <summary>
        /// Methode überprüft Anmeldedaten auf vollständigkeit
        /// </summary>
        /// <returns></returns>
        private bool CheckLoginData()
        {
            // All four must contain at least one non-whitespace character; null, "" and "   " each
            // fail.
            if (!string.IsNullOrWhiteSpace(TeilnehmerId)
                && !string.IsNullOrWhiteSpace(BenuetzerId)
                && !string.IsNullOrWhiteSpace(BenuetzerPin)
                && !string.IsNullOrWhiteSpace(HerstellerUid))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Methode überprüft Daten zum Starten des Webservices
        /// </summary>
        /// <returns></returns>
        private bool CheckStartWebServiceData()
        {
            // The comparison is strictly greater, so DateTime.MinValue, the default of an unset
            // TsErstellung, fails.
            if (!string.IsNullOrWhiteSpace(TeilnehmerId)
                && !string.IsNullOrWhiteSpace(BenuetzerId)
                && TsErstellung > DateTime.MinValue)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Methode überprüft Signaturkarten Art und sendet diese zurück
        /// </summary>
        /// <param name="signaturEinheit"></param>
        /// <returns></returns>
        private art_se GetSignaturEinheitArt(SignaturEinheit signaturEinheit)
        {
            // Two enum values map by name to the service's art_se.
            switch (signaturEinheit)
            {
                case SignaturEinheit.SIGNATURKARTE: return art_se.SIGNATURKARTE;
                case SignaturEinheit.EIGENES_HSM: return art_se.EIGENES_HSM;
                // Every other value, including an integer cast outside the enum's range, becomes
                // HSM_DIENSTLEISTER.
                default: return art_se.HSM_DIENSTLEISTER;
            }
        }

        /// <summary>
        /// Follows the usual dispose pattern, so a subclass can override it and release its own
        /// resources.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                // Here only the flag is set; the disposing argument is not used.
                disposed = true;
            }
        }

        /// <summary>
        /// Safe to call more than once; later calls find the flag already set.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Called after Dispose(true) so the runtime skips finalization for this object.
            System.GC.SuppressFinalize(this);
        }
    }
}

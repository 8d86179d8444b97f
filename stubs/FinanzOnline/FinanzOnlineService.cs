// Stand-in for the tax office's (FinanzOnline) SOAP web services that part 004 (SyteFen) calls: the
// session service (login, logout) and the rkdb service (Registrierkassen-Datenbank). It is a small
// HTTP server on this machine (plain http, SOAP 1.1) that answers from what it is sent:
// - login gives a new session id for non-empty credentials and refuses empty ones (rc -4);
//   logout ends a known session (rc 0), an unknown one answers rc -1;
// - rkdb needs a session opened by the same participant and user (else rc -1); it keeps, per
//   participant and transmission mode (P, T), the registered signature units (certificate serial
//   numbers) and cash registers (Kassen-ID -> AES key), records failures (ausfall), the return to
//   service (wiederinbetriebnahme) and decommissioning (ausserbetriebnahme), and answers rc "0" or
//   the code that ErrorCodes.cs of part 004 names for what does not fit (B-codes and others);
// - belegpruefung verifies the receipt's machine-readable code for real (ReceiptCheck.cs): the
//   signature against the certificate of a registered unit, found by its serial number in the
//   VDA folder (the certificates the trust service provider issued), and the turnover counter
//   with the registered AES key. It answers PASS with rc "0", or FAIL with rc 998.
// The state lives in memory, for as long as the service runs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace FinanzOnline
{
    public sealed class FinanzOnlineService : IDisposable
    {
        public const string SessionNamespace = "https://finanzonline.bmf.gv.at/fon/ws/session";
        public const string RkdbNamespace = "https://finanzonline.bmf.gv.at/rkdb";
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        private static readonly XNamespace S = SessionNamespace;
        private static readonly XNamespace R = RkdbNamespace;
        private static readonly XNamespace Soap = SoapNamespace;

        // Codes as named in part 004's ErrorCodes.cs.
        private const int CALL_OK = 0;
        private const int SESSION_ID_INVALID = -1;
        private const int USER_DATA_INVALID = -4;
        private const string PUBLIC_KEY_IS_INVALID = "29";
        private const string VDA_ID_INVALID = "36";
        private const string RECEIPT_CHECK_FAILED = "998";
        private const string CASH_BOX_ALREADY_AVAILABLE = "B1";
        private const string TIME_INFO_IS_WRONG = "B5";
        private const string CASH_BOX_IS_ALREADY_UNREGISTERED = "B6";
        private const string NO_REGISTERED_SE_AVAILABLE = "B8";
        private const string CASH_BOX_IS_ALREADY_OUT_OF_ORDER = "B9";
        private const string SE_IS_ALREADY_REGISTERED = "B10";
        private const string CURRENT_STATUS_IS_ALREADY_VALID = "B13";
        private const string REASON_NOT_AVAILABLE = "B14";
        private const string OUT_OF_ORDER_TIME_IS_EMPTY = "B15";
        private const string REASON_IS_NOT_VALID = "B20";
        private const string CURRENT_TIME_INFO_IS_IN_FUTURE = "B21";
        private const string KASSEN_IDENT_NR_NOT_AVAILABLE = "B32";
        private const string SERIAL_NR_NOT_AVAILABLE = "B33";
        private const string REASON_CODE_NOT_AVAILABLE = "B35";
        private const string INTERNAL_ERROR_C1 = "C1";

        private sealed class Session
        {
            public string Tid;
            public string Benid;
        }

        private sealed class Unit
        {
            public string Serial;
            public string VdaId;
            public bool OutOfOrder;
            public DateTime OutOfOrderSince;
            public bool Decommissioned;
        }

        private sealed class CashRegister
        {
            public string Id;
            public byte[] AesKey;
            public bool OutOfOrder;
            public DateTime OutOfOrderSince;
            public bool Decommissioned;
        }

        /// <summary>What one participant (Teilnehmer-ID) has registered in one transmission mode.</summary>
        private sealed class Participant
        {
            public readonly Dictionary<string, Unit> Units = new Dictionary<string, Unit>();
            public readonly Dictionary<string, CashRegister> Registers = new Dictionary<string, CashRegister>();
        }

        private readonly HttpListener listener = new HttpListener();
        private readonly object stateLock = new object();
        private readonly Dictionary<string, Session> sessions = new Dictionary<string, Session>();
        private readonly Dictionary<string, Participant> participants = new Dictionary<string, Participant>();
        private Thread worker;

        /// <summary>The address the clients are to call (the endpoint setting's value).</summary>
        public Uri Endpoint { get; private set; }

        /// <summary>Folder with the certificates the trust service provider issued (files .der, .cer, .crt, .pem).</summary>
        public string VdaDirectory { get; private set; }

        public FinanzOnlineService(string endpoint, string vdaDirectory)
        {
            Endpoint = new Uri(endpoint);
            if (Endpoint.Scheme != Uri.UriSchemeHttp)
                throw new NotSupportedException("The stand-in serves plain http only: " + endpoint);
            VdaDirectory = vdaDirectory;
            listener.Prefixes.Add(Endpoint.Scheme + "://" + Endpoint.Host + ":" + Endpoint.Port + "/");
        }

        public void Start()
        {
            listener.Start();
            worker = new Thread(Serve) { IsBackground = true, Name = "FinanzOnline" };
            worker.Start();
        }

        public void Stop()
        {
            if (listener.IsListening)
                listener.Stop();
            listener.Close();
        }

        public void Dispose()
        {
            Stop();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    // Stop() ends the listener, and with it this loop.
                    return;
                }
                try
                {
                    Answer(context);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("FinanzOnline: " + ex);
                }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            HttpListenerResponse response = context.Response;
            if (context.Request.HttpMethod != "POST")
            {
                response.StatusCode = 405;
                Write(response, "text/plain", "FinanzOnline stand-in: SOAP requests are posted to " + Endpoint);
                return;
            }

            XElement body = null;
            int status = 200;
            try
            {
                XDocument request;
                using (Stream input = context.Request.InputStream)
                    request = XDocument.Load(input);
                XElement operation = request.Root?.Element(Soap + "Body")?.Elements().FirstOrDefault();
                if (operation == null)
                    throw new SoapClientException("Kein SOAP-Body");

                if (operation.Name == S + "loginRequest")
                    body = Login(operation);
                else if (operation.Name == S + "logoutRequest")
                    body = Logout(operation);
                else if (operation.Name == R + "rkdbRequest")
                    body = Rkdb(operation);
                else
                    throw new SoapClientException("Unbekannte Operation: " + operation.Name);
            }
            catch (Exception ex)
            {
                status = 500;
                Console.Error.WriteLine("FinanzOnline: fault: " + ex.Message);
                body = new XElement(Soap + "Fault",
                    new XElement("faultcode", ex is SoapClientException || ex is XmlException ? "soap:Client" : "soap:Server"),
                    new XElement("faultstring", ex.Message));
            }

            XDocument envelope = new XDocument(new XElement(Soap + "Envelope",
                new XAttribute(XNamespace.Xmlns + "soap", SoapNamespace),
                new XElement(Soap + "Body", body)));
            response.StatusCode = status;
            Write(response, "text/xml; charset=utf-8", envelope.ToString(SaveOptions.DisableFormatting));
        }

        private static void Write(HttpListenerResponse response, string contentType, string text)
        {
            byte[] bytes = new UTF8Encoding(false).GetBytes(text);
            response.ContentType = contentType;
            // Each answer ends its connection: a client's kept connection would outlive a stopped listener.
            response.KeepAlive = false;
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.OutputStream.Close();
        }

        // ---- session service ----

        private XElement Login(XElement request)
        {
            string tid = Text(request, S, "tid");
            string benid = Text(request, S, "benid");
            string pin = Text(request, S, "pin");
            string herstellerid = Text(request, S, "herstellerid");

            if (IsEmpty(tid) || IsEmpty(benid) || IsEmpty(pin) || IsEmpty(herstellerid))
            {
                return new XElement(S + "loginResponse",
                    new XElement(S + "id", ""),
                    new XElement(S + "rc", USER_DATA_INVALID),
                    new XElement(S + "msg", "Die Zugangsdaten sind ungültig: Teilnehmer-ID, Benutzer-ID, PIN und Hersteller-UID müssen angegeben sein."));
            }

            string id = Guid.NewGuid().ToString("N").ToUpperInvariant();
            lock (stateLock)
                sessions[id] = new Session { Tid = tid.Trim(), Benid = benid.Trim() };

            return new XElement(S + "loginResponse",
                new XElement(S + "id", id),
                new XElement(S + "rc", CALL_OK),
                new XElement(S + "msg", "Anmeldung erfolgreich."));
        }

        private XElement Logout(XElement request)
        {
            string tid = Text(request, S, "tid");
            string benid = Text(request, S, "benid");
            string id = Text(request, S, "id");

            bool known;
            lock (stateLock)
            {
                known = IsSession(tid, benid, id);
                if (known)
                    sessions.Remove(id);
            }

            return new XElement(S + "logoutResponse",
                new XElement(S + "rc", known ? CALL_OK : SESSION_ID_INVALID),
                new XElement(S + "msg", known ? "Abmeldung erfolgreich." : "Die Session-ID ist ungültig oder abgelaufen."));
        }

        private bool IsSession(string tid, string benid, string id)
        {
            Session session;
            return id != null && sessions.TryGetValue(id, out session)
                && session.Tid == (tid ?? "").Trim() && session.Benid == (benid ?? "").Trim();
        }

        // ---- rkdb service ----

        private XElement Rkdb(XElement request)
        {
            string tid = Text(request, R, "tid");
            string benid = Text(request, R, "benid");
            string id = Text(request, R, "id");
            string art = Text(request, R, "art_uebermittlung");
            XElement package = request.Element(R + "rkdb");

            if (art != "P" && art != "T")
                throw new SoapClientException("art_uebermittlung muss P oder T sein.");

            XElement response = new XElement(R + "rkdbResponse");
            if (package != null && !IsEmpty(Text(package, R, "fastnr")))
                response.Add(new XElement(R + "fastnr", Text(package, R, "fastnr")));
            if (package != null && !IsEmpty(Text(package, R, "paket_nr")))
                response.Add(new XElement(R + "paket_nr", Text(package, R, "paket_nr")));
            response.Add(new XElement(R + "art_uebermittlung", art));
            response.Add(new XElement(R + "ts_erstellung", XmlConvert.ToString(DateTime.Now, XmlDateTimeSerializationMode.Local)));

            lock (stateLock)
            {
                if (!IsSession(tid, benid, id))
                {
                    response.Add(ResultElement(null, SESSION_ID_INVALID.ToString(), "Die Session-ID ist ungültig oder abgelaufen.", null));
                    return response;
                }
                if (package == null)
                {
                    response.Add(ResultElement(null, INTERNAL_ERROR_C1, "Die Anfrage enthält kein rkdb-Paket.", null));
                    return response;
                }

                Participant participant = GetParticipant(art + "|" + tid.Trim());
                foreach (XElement item in package.Elements())
                {
                    if (item.Name == R + "fastnr" || item.Name == R + "paket_nr" || item.Name == R + "ts_erstellung")
                        continue;
                    response.Add(HandleItem(participant, item));
                }
            }
            return response;
        }

        private Participant GetParticipant(string key)
        {
            Participant participant;
            if (!participants.TryGetValue(key, out participant))
            {
                participant = new Participant();
                participants[key] = participant;
            }
            return participant;
        }

        private XElement HandleItem(Participant participant, XElement item)
        {
            string rc;
            string msg;
            XElement verification = null;

            switch (item.Name.LocalName)
            {
                case "registrierung_se":
                    RegisterUnit(participant, item, out rc, out msg);
                    break;
                case "registrierung_kasse":
                    RegisterCashRegister(participant, item, out rc, out msg);
                    break;
                case "ausfall_se":
                    UnitFailureOrDecommission(participant, item, out rc, out msg);
                    break;
                case "ausfall_kasse":
                    CashRegisterFailureOrDecommission(participant, item, out rc, out msg);
                    break;
                case "wiederinbetriebnahme_se":
                    UnitBackInService(participant, item, out rc, out msg);
                    break;
                case "wiederinbetriebnahme_kasse":
                    CashRegisterBackInService(participant, item, out rc, out msg);
                    break;
                case "belegpruefung":
                    verification = CheckReceipt(participant, item, out rc, out msg);
                    break;
                default:
                    rc = INTERNAL_ERROR_C1;
                    msg = "Der Satz " + item.Name.LocalName + " wird nicht unterstützt.";
                    break;
            }
            return ResultElement(Text(item, R, "satznr"), rc, msg, verification);
        }

        private static XElement ResultElement(string satznr, string rc, string msg, XElement verification)
        {
            XElement result = new XElement(R + "result");
            if (!IsEmpty(satznr))
                result.Add(new XElement(R + "satznr", satznr));
            result.Add(new XElement(R + "rkdbMessage", new XElement(R + "rc", rc), new XElement(R + "msg", msg)));
            if (verification != null)
                result.Add(new XElement(R + "verificationResultList", verification));
            return result;
        }

        private void RegisterUnit(Participant participant, XElement item, out string rc, out string msg)
        {
            string serial = Text(item, R, "zertifikatsseriennummer");
            string vda = Text(item, R, "vda_id");
            string art = Text(item, R, "art_se");

            if (IsEmpty(serial))
            {
                rc = SERIAL_NR_NOT_AVAILABLE; msg = "Die Zertifikatsseriennummer fehlt.";
            }
            else if (IsEmpty(vda))
            {
                rc = VDA_ID_INVALID; msg = "Die VDA-ID fehlt.";
            }
            else if (art != "SIGNATURKARTE" && art != "EIGENES_HSM" && art != "HSM_DIENSTLEISTER")
            {
                rc = INTERNAL_ERROR_C1; msg = "Unbekannte Art der Signaturerstellungseinheit: " + art;
            }
            else if (participant.Units.ContainsKey(ReceiptCheck.NormalizeSerial(serial)))
            {
                rc = SE_IS_ALREADY_REGISTERED; msg = "Die Signaturerstellungseinheit " + serial + " ist bereits registriert.";
            }
            else
            {
                participant.Units[ReceiptCheck.NormalizeSerial(serial)] = new Unit { Serial = serial.Trim(), VdaId = vda.Trim() };
                rc = "0"; msg = "Die Signaturerstellungseinheit " + serial.Trim() + " wurde registriert.";
            }
        }

        private void RegisterCashRegister(Participant participant, XElement item, out string rc, out string msg)
        {
            string id = Text(item, R, "kassenidentifikationsnummer");
            byte[] key = Base64(Text(item, R, "benutzerschluessel"));

            if (IsEmpty(id))
            {
                rc = KASSEN_IDENT_NR_NOT_AVAILABLE; msg = "Die Kassenidentifikationsnummer fehlt.";
            }
            else if (key == null || key.Length != 32)
            {
                rc = PUBLIC_KEY_IS_INVALID; msg = "Der Benutzerschlüssel ist kein Base64-codierter AES-256-Schlüssel.";
            }
            else if (participant.Registers.ContainsKey(id.Trim()))
            {
                rc = CASH_BOX_ALREADY_AVAILABLE; msg = "Die Registrierkasse " + id.Trim() + " ist bereits registriert.";
            }
            else if (!HasActiveUnit(participant))
            {
                rc = NO_REGISTERED_SE_AVAILABLE; msg = "Es ist keine Signaturerstellungseinheit registriert.";
            }
            else
            {
                participant.Registers[id.Trim()] = new CashRegister { Id = id.Trim(), AesKey = key };
                rc = "0"; msg = "Die Registrierkasse " + id.Trim() + " wurde registriert.";
            }
        }

        private static bool HasActiveUnit(Participant participant)
        {
            foreach (Unit unit in participant.Units.Values)
                if (!unit.Decommissioned)
                    return true;
            return false;
        }

        private void UnitFailureOrDecommission(Participant participant, XElement item, out string rc, out string msg)
        {
            string serial = Text(item, R, "zertifikatsseriennummer");
            Unit unit;
            if (IsEmpty(serial))
            {
                rc = SERIAL_NR_NOT_AVAILABLE; msg = "Die Zertifikatsseriennummer fehlt.";
                return;
            }
            if (!participant.Units.TryGetValue(ReceiptCheck.NormalizeSerial(serial), out unit) || unit.Decommissioned)
            {
                rc = NO_REGISTERED_SE_AVAILABLE; msg = "Die Signaturerstellungseinheit " + serial.Trim() + " ist nicht registriert oder außer Betrieb genommen.";
                return;
            }

            XElement ausfall = item.Element(R + "ausfall");
            XElement ausserbetriebnahme = item.Element(R + "ausserbetriebnahme");
            DateTime begin;
            if (ausfall != null)
            {
                if (!CheckFailure(ausfall, out begin, out rc, out msg))
                    return;
                if (unit.OutOfOrder)
                {
                    rc = CURRENT_STATUS_IS_ALREADY_VALID; msg = "Der Ausfall der Signaturerstellungseinheit " + unit.Serial + " ist bereits gemeldet.";
                    return;
                }
                unit.OutOfOrder = true;
                unit.OutOfOrderSince = begin;
                rc = "0"; msg = "Der Ausfall der Signaturerstellungseinheit " + unit.Serial + " wurde gemeldet.";
            }
            else if (ausserbetriebnahme != null)
            {
                if (!CheckDecommissionReason(ausserbetriebnahme, out rc, out msg))
                    return;
                unit.Decommissioned = true;
                rc = "0"; msg = "Die Signaturerstellungseinheit " + unit.Serial + " wurde außer Betrieb genommen.";
            }
            else
            {
                rc = REASON_NOT_AVAILABLE; msg = "Weder Ausfall noch Außerbetriebnahme angegeben.";
            }
        }

        private void CashRegisterFailureOrDecommission(Participant participant, XElement item, out string rc, out string msg)
        {
            CashRegister register;
            if (!FindCashRegister(participant, item, out register, out rc, out msg))
                return;

            XElement ausfall = item.Element(R + "ausfall");
            XElement ausserbetriebnahme = item.Element(R + "ausserbetriebnahme");
            DateTime begin;
            if (ausfall != null)
            {
                if (!CheckFailure(ausfall, out begin, out rc, out msg))
                    return;
                if (register.OutOfOrder)
                {
                    rc = CASH_BOX_IS_ALREADY_OUT_OF_ORDER; msg = "Der Ausfall der Registrierkasse " + register.Id + " ist bereits gemeldet.";
                    return;
                }
                register.OutOfOrder = true;
                register.OutOfOrderSince = begin;
                rc = "0"; msg = "Der Ausfall der Registrierkasse " + register.Id + " wurde gemeldet.";
            }
            else if (ausserbetriebnahme != null)
            {
                if (!CheckDecommissionReason(ausserbetriebnahme, out rc, out msg))
                    return;
                register.Decommissioned = true;
                rc = "0"; msg = "Die Registrierkasse " + register.Id + " wurde außer Betrieb genommen.";
            }
            else
            {
                rc = REASON_NOT_AVAILABLE; msg = "Weder Ausfall noch Außerbetriebnahme angegeben.";
            }
        }

        private void UnitBackInService(Participant participant, XElement item, out string rc, out string msg)
        {
            string serial = Text(item, R, "zertifikatsseriennummer");
            Unit unit;
            if (IsEmpty(serial))
            {
                rc = SERIAL_NR_NOT_AVAILABLE; msg = "Die Zertifikatsseriennummer fehlt.";
                return;
            }
            if (!participant.Units.TryGetValue(ReceiptCheck.NormalizeSerial(serial), out unit) || unit.Decommissioned)
            {
                rc = NO_REGISTERED_SE_AVAILABLE; msg = "Die Signaturerstellungseinheit " + serial.Trim() + " ist nicht registriert oder außer Betrieb genommen.";
                return;
            }
            if (!unit.OutOfOrder)
            {
                rc = CURRENT_STATUS_IS_ALREADY_VALID; msg = "Die Signaturerstellungseinheit " + unit.Serial + " ist in Betrieb.";
                return;
            }
            if (!CheckEnd(item, unit.OutOfOrderSince, out rc, out msg))
                return;
            unit.OutOfOrder = false;
            rc = "0"; msg = "Die Wiederinbetriebnahme der Signaturerstellungseinheit " + unit.Serial + " wurde gemeldet.";
        }

        private void CashRegisterBackInService(Participant participant, XElement item, out string rc, out string msg)
        {
            CashRegister register;
            if (!FindCashRegister(participant, item, out register, out rc, out msg))
                return;
            if (!register.OutOfOrder)
            {
                rc = CURRENT_STATUS_IS_ALREADY_VALID; msg = "Die Registrierkasse " + register.Id + " ist in Betrieb.";
                return;
            }
            if (!CheckEnd(item, register.OutOfOrderSince, out rc, out msg))
                return;
            register.OutOfOrder = false;
            rc = "0"; msg = "Die Wiederinbetriebnahme der Registrierkasse " + register.Id + " wurde gemeldet.";
        }

        private static bool FindCashRegister(Participant participant, XElement item, out CashRegister register, out string rc, out string msg)
        {
            string id = Text(item, R, "kassenidentifikationsnummer");
            register = null;
            rc = "0"; msg = "";
            if (IsEmpty(id) || !participant.Registers.TryGetValue(id.Trim(), out register))
            {
                rc = KASSEN_IDENT_NR_NOT_AVAILABLE; msg = "Die Registrierkasse " + id + " ist nicht registriert.";
                return false;
            }
            if (register.Decommissioned)
            {
                rc = CASH_BOX_IS_ALREADY_UNREGISTERED; msg = "Die Registrierkasse " + register.Id + " ist bereits außer Betrieb genommen.";
                return false;
            }
            return true;
        }

        /// <summary>An ausfall needs a reason 1 to 4 and a begin that is not in the future.</summary>
        private static bool CheckFailure(XElement ausfall, out DateTime begin, out string rc, out string msg)
        {
            begin = DateTime.MinValue;
            if (!CheckReason(ausfall, 4, out rc, out msg))
                return false;
            string text = Text(ausfall, R, "beginn_ausfall");
            if (IsEmpty(text))
            {
                rc = OUT_OF_ORDER_TIME_IS_EMPTY; msg = "Der Beginn des Ausfalls fehlt.";
                return false;
            }
            begin = ToUniversal(text);
            if (begin > DateTime.UtcNow.AddMinutes(5))
            {
                rc = CURRENT_TIME_INFO_IS_IN_FUTURE; msg = "Der Beginn des Ausfalls liegt in der Zukunft.";
                return false;
            }
            return true;
        }

        /// <summary>An ausserbetriebnahme needs a reason 1 or 2.</summary>
        private static bool CheckDecommissionReason(XElement ausserbetriebnahme, out string rc, out string msg)
        {
            return CheckReason(ausserbetriebnahme, 2, out rc, out msg);
        }

        private static bool CheckReason(XElement element, int highest, out string rc, out string msg)
        {
            rc = "0"; msg = "";
            string text = Text(element, R, "begruendung");
            int reason;
            if (IsEmpty(text))
            {
                rc = REASON_CODE_NOT_AVAILABLE; msg = "Die Begründung fehlt.";
                return false;
            }
            if (!int.TryParse(text, out reason) || reason < 1 || reason > highest)
            {
                rc = REASON_IS_NOT_VALID; msg = "Die Begründung " + text + " ist nicht zulässig (1 bis " + highest + ").";
                return false;
            }
            return true;
        }

        /// <summary>The end of a failure must be given, not in the future and not before its begin.</summary>
        private static bool CheckEnd(XElement item, DateTime begin, out string rc, out string msg)
        {
            rc = "0"; msg = "";
            string text = Text(item, R, "ende_ausfall");
            if (IsEmpty(text))
            {
                rc = OUT_OF_ORDER_TIME_IS_EMPTY; msg = "Das Ende des Ausfalls fehlt.";
                return false;
            }
            DateTime end = ToUniversal(text);
            if (end > DateTime.UtcNow.AddMinutes(5))
            {
                rc = CURRENT_TIME_INFO_IS_IN_FUTURE; msg = "Das Ende des Ausfalls liegt in der Zukunft.";
                return false;
            }
            if (end < begin)
            {
                rc = TIME_INFO_IS_WRONG; msg = "Das Ende des Ausfalls liegt vor seinem Beginn.";
                return false;
            }
            return true;
        }

        private XElement CheckReceipt(Participant participant, XElement item, out string rc, out string msg)
        {
            string code = Text(item, R, "beleg");
            ReceiptCheck receipt = ReceiptCheck.Parse(code);
            string state;
            string detail;

            CashRegister register = null;
            if (receipt != null && !participant.Registers.TryGetValue(receipt.CashBoxId, out register))
            {
                rc = KASSEN_IDENT_NR_NOT_AVAILABLE;
                msg = "Die Registrierkasse " + receipt.CashBoxId + " ist nicht registriert.";
                state = "NOT_EXECUTED";
                detail = msg;
            }
            else
            {
                List<string> failures = new List<string>();
                string turnover = "";
                if (receipt == null)
                {
                    failures.Add("Der maschinenlesbare Code ist nicht lesbar.");
                }
                else
                {
                    Unit unit;
                    failures.AddRange(receipt.Errors);
                    if (receipt.DeviceFailed)
                        failures.Add("Der Beleg trägt keine Signatur: Sicherheitseinrichtung ausgefallen.");
                    else if (!participant.Units.TryGetValue(ReceiptCheck.NormalizeSerial(receipt.CertificateSerial), out unit))
                        failures.Add("Die Zertifikatsseriennummer " + receipt.CertificateSerial + " gehört zu keiner registrierten Signaturerstellungseinheit.");
                    else
                    {
                        string certificateError = receipt.VerifySignature(VdaDirectory);
                        if (certificateError != null)
                            failures.Add(certificateError);
                    }
                    string turnoverError = receipt.CheckTurnoverCounter(register.AesKey, out turnover);
                    if (turnoverError != null)
                        failures.Add(turnoverError);
                }

                if (failures.Count == 0)
                {
                    rc = "0";
                    state = "PASS";
                    detail = "Beleg " + receipt.ReceiptId + " der Registrierkasse " + receipt.CashBoxId + " ist gültig: Signatur geprüft, " + turnover + ".";
                    msg = "Die Belegprüfung wurde durchgeführt.";
                }
                else
                {
                    rc = RECEIPT_CHECK_FAILED;
                    state = "FAIL";
                    detail = string.Join(" ", failures.ToArray());
                    msg = "Die Belegprüfung ist fehlgeschlagen: " + detail;
                }
            }

            return new XElement(R + "verificationResult",
                new XElement(R + "verificationId", "belegpruefung"),
                new XElement(R + "version", "1"),
                new XElement(R + "verificationName", "Belegprüfung"),
                new XElement(R + "verificationTextualDescription", "Prüfung des maschinenlesbaren Codes: Signatur und Umsatzzähler"),
                new XElement(R + "verificationState", state),
                new XElement(R + "verificationResultDetailedMessage", detail),
                new XElement(R + "verificationTimestamp", XmlConvert.ToString(DateTime.Now, XmlDateTimeSerializationMode.Local)));
        }

        // ---- helpers ----

        private static string Text(XElement parent, XNamespace ns, string name)
        {
            XElement element = parent.Element(ns + name);
            return element == null ? null : element.Value;
        }

        private static bool IsEmpty(string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        private static byte[] Base64(string text)
        {
            try
            {
                return IsEmpty(text) ? null : Convert.FromBase64String(text.Trim());
            }
            catch (FormatException)
            {
                return null;
            }
        }

        private static DateTime ToUniversal(string text)
        {
            DateTime value;
            try
            {
                value = XmlConvert.ToDateTime(text.Trim(), XmlDateTimeSerializationMode.RoundtripKind);
            }
            catch (FormatException)
            {
                throw new SoapClientException("Ungültige Zeitangabe: " + text);
            }
            return value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Local).ToUniversalTime() : value.ToUniversalTime();
        }

        /// <summary>A request the service cannot read: answered with a soap:Client fault.</summary>
        private sealed class SoapClientException : Exception
        {
            public SoapClientException(string message) : base(message)
            {
            }
        }
    }
}

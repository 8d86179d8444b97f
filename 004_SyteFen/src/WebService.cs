using System;
using System.Linq;
using SyteFen.ServiceReferenceRk;
using SyteFen;
using SyteFen.Container;

namespace SyteFen
{
    /// <summary>
    /// Webservice zur Registrierung der Signaturerstellungseinheit (SE)
    /// bzw. des Registrierkassensystems (SYS)
    /// </summary>
    public class WebService : IDisposable
    {
        // Track whether Dispose has been called.
        private bool disposed = false;

        /// <summary>
        /// Carries out the actual requests. Every public method forwards to it and skips the call
        /// once Dispose has set it to null.
        /// </summary>
        private RegistrierkasseWS registrierkasseWS;

        /// <summary>
        /// The constructor creates this object, so the error branches always have a Result to write
        /// into.
        /// </summary>
        private Result resultWebService;
        public Result ResultWebService
        {
            get { return resultWebService; }
            set { resultWebService = value; }
        }

        /// <summary>
        /// Konstruktor zur Registrierung der Signaturerstellungseinheit (SE)
        /// bzw. des Registrierkassensystems (SYS) beim Finanzamt
        /// </summary>
        /// <param name="modus">Übermittlungsmodus (Produktion oder Test)</param>
        /// <param name="teilnehmerId">Die "teilnehmer-id" entspricht der FinanzOnline-Teilnehmer-ID, die für FinanzOnlineWeb-/FinanzOnlineFinService-Aufrufe verwendet wird, die Mindestlänge der Zeichenfolge beträgt 3, die maximale Länge 12</param>
        /// <param name="benuetzerId">Die "benutzer-id" entspricht der FinanzOnline-Benutzer-ID, mit der ein Benutzer für FinanzOnlineWeb-/FinanzOnlineFinService-Aufrufe authentifiziert wird, die Mindestlänge der Zeichenfolge beträgt 8, die maximale Länge 12</param>
        /// <param name="benuetzerPin">"benutzer-pin" ist das Passwort jenes Benutzers, dessen FinanzOnline-Benutzer-ID übergeben wird, die Mindestlänge der Zeichenfolge beträgt 8, die maximale Länge 64</param>
        /// <param name="herstellerUid">Die "hersteller-uid" entspricht der UID, die Teilnehmer für die Software-Hersteller verwenden, die für "legal and packaged software" ihren Kunden die Integration in "FinanzOnline" ermöglichen und diese Kunden dann bei der Registrierkassenmeldung unterstützen, die folgende Zeichenfolge (ohne Anführungszeichen) muss initial und einmalig genau 1 x übergeben werden: "HERSTELLER_KENNUNG_PLACEHOLDER" ohne Anführungszeichen um Hersteller-Uid zu erhalten, NUR für Software-Hersteller notwendig, die maximale Länge der Zeichenfolge beträgt 24</param>
        /// <param name="finanzamtZertifikatPath">Zugriffspfad auf Finanzamtzertifikat</param>
        public WebService(ModusUebermittlung modus, string teilnehmerId, string benuetzerId, string benuetzerPin, string herstellerUid, string finanzamtZertifikatPath)
        {
            // Created before anything else, so the catch blocks of every method have an object to
            // write into even if no web service call has run yet.
            resultWebService = new Result();

            // The certificate path is passed on unchecked; how a missing file is handled is left
            // to RegistrierkasseWS.
            registrierkasseWS = new RegistrierkasseWS(finanzamtZertifikatPath);

            // Every mode other than PRODUCTION is sent as a test transmission, so a new mode value
            // would go out as T.
            if (modus == ModusUebermittlung.PRODUCTION)
            {
                registrierkasseWS.ArtUebermittlung = SyteFen.ServiceReferenceRk.art_uebermittlung.P;
            }
            else
            {
                registrierkasseWS.ArtUebermittlung = SyteFen.ServiceReferenceRk.art_uebermittlung.T;
            }

            registrierkasseWS.TeilnehmerId = teilnehmerId;
            registrierkasseWS.BenuetzerId = benuetzerId;
            registrierkasseWS.BenuetzerPin = benuetzerPin;
            registrierkasseWS.HerstellerUid = herstellerUid;
            // The creation timestamp is taken once, from local time, when this object is built,
            // not at each call.
            registrierkasseWS.TsErstellung = DateTime.Now;

        }    

        public string TeilnehmerId { get; set; }

        public string BenuetzerId { get; set; }

        public string BenuetzerPin { get; set; }

        public string HerstellerUid { get; set; }

        public DateTime TsErstellung { get; set; }

        public art_uebermittlung ArtUebermittlung { get; set; }

        /// <summary>
        /// Registrierung Signaturerstellungseinheit (Erstregistrierung einer Signaturerstellungseinheit (SE))
        /// </summary>
        /// <param name="satzNr">"satz-nr" ist die DEP-Satznummer, eine fortlaufende Nummer >= 1, die mit jedem Hinzufügen eines Satzes zum DEP um 1 erhöht wird und danach immer mit "1" beginnt</param>
        /// <param name="paketNr">"paket-nr" ist die fortlaufende DEP-Paketnummer, eine fortlaufende Nummer >= 1, die zum DEP hinzugefügt (appended) wird, wenn ein Schichtabschluss erfolgt ist (das normale Aufrufen der Signaturerstellung nach einem Beleg zählt nicht dazu)</param>
        /// <param name="kundenInfo">"kundeninfo" ist die Angabe der Kundennummer beim Registrierkassendienstleister, der den Webservice nutzt</param>
        /// <param name="fastNr">"fastnr" ist die FinanzOnline-Teilnehmer-ID, die für FinanzOnlineWeb-/FinanzOnlineFinService-Aufrufe verwendet wird (gleicher Wert wie "teilnehmer-id"), Wertebereich = [A-Z,a-z,0-9]*, Minimale Länge der Zeichenfolge: 0, Maximale Länge der Zeichenfolge: 12</param>
        /// <param name="signaturEinheit">"se" ist die ID der Signaturerstellungseinheit (SE)</param>
        /// <param name="vertrauensDiensteAnbieter">"vda" ist der Betreiber der FinanzOnline-Gegenprobe, dessen Antwort signiert und in den Webservice-Response-Body gelegt wird, z.B.: "at-bmf"</param>
        /// <param name="zertifikatSerienNr">"zertifikat_serien_nr" ist die eindeutige Serrial-Nummer des Webservice-Zertifikates gemäß RFC5280, AP 4.1.2.2</param>
        /// <returns>ErrorCodes.VALIDATION_FAILED, ErrorCodes.SERVICE_NOT_AVAILABLE, ErrorCodes.EXCEPTION_OCCURED, ErrorCodes.CALL_OK, ErrorCodes.CERTIFICATE_SERIAL_NUMBER_INVALID</returns>
        public void RegistrierenSignatureinheit(string satzNr, string paketNr, string kundenInfo, string fastNr,
                                                SignaturEinheit signaturEinheit, VertrauensDienstAnbieter vertrauensDiensteAnbieter,
                                                string zertifikatSerienNr)
        {
            try
            {
                // A blank or whitespace-only serial number is rejected here without contacting the
                // service. A null serial number throws on Trim and ends in the catch with
                // EXCEPTION_OCCURED instead of CERTIFICATE_SERIAL_NUMBER_INVALID.
                if (zertifikatSerienNr.Trim().Length > 0)
                {
                    // After Dispose the call is skipped, and ResultWebService keeps the result of
                    // the previous call.
                    if (registrierkasseWS != null)
                    {
                        // The property is replaced by the returned object, so a Result reference a
                        // caller took earlier keeps showing the older outcome.
                        resultWebService = registrierkasseWS.RegistrierenSignatureinheit(satzNr, paketNr, kundenInfo, fastNr,
                                                               signaturEinheit, vertrauensDiensteAnbieter, zertifikatSerienNr);
                    }
                }
                else
                {
                    // The local rejection writes into the current Result object, which after an
                    // earlier call is the one that call returned.
                    resultWebService.IsValid = true;
                    resultWebService.Message = "Zertifikatsseriennummer ist leer! Die signatureinheit kann nicht registriert werden.";
                    resultWebService.OriginalMessage = "Zertifikatsseriennummer ist leer! Die signatureinheit kann nicht registriert werden.";
                    // ReturnCode is a string, so the integer error code is stored as its decimal
                    // text; compare it against ErrorCodes values converted with ToString.
                    resultWebService.ReturnCode = ErrorCodes.CERTIFICATE_SERIAL_NUMBER_INVALID.ToString();
                }
            }
            catch (Exception exp)
            {
                // Every exception is caught, so no method of this class throws to its caller. The
                // outcome is only visible through ResultWebService, with the exception text in
                // both Message and OriginalMessage.
                resultWebService.IsValid = true;
                resultWebService.Message = "Lokale exception: " + exp.Message;
                resultWebService.OriginalMessage = "Lokale exception: " + exp.Message;
                resultWebService.ReturnCode = ErrorCodes.EXCEPTION_OCCURED.ToString();
            }
        }

        /// <summary>
        /// Registrierung Registrierkassensystem (Erstregistrierung eines Registrierkassensystems (SYS))
        /// </summary>
        /// <param name="satzNr">"satz-nr" ist die DEP-Satznummer, eine fortlaufende Nummer >= 1, die mit jedem Hinzufügen eines Satzes zum DEP um 1 erhöht wird und danach immer mit "1" beginnt</param>
        /// <param name="paketNr">"paket-nr" ist die fortlaufende DEP-Paketnummer, eine fortlaufende Nummer >= 1, die zum DEP hinzugefügt (appended) wird, wenn ein Schichtabschluss erfolgt ist (das normale Aufrufen der Signaturerstellung nach einem Beleg zählt nicht dazu)</param>
        /// <param name="kundenInfo">"kundeninfo" ist die Angabe der Kundennummer beim Registrierkassendienstleister, der den Webservice nutzt</param>
        /// <param name="fastNr">"fastnr" ist die FinanzOnline-Teilnehmer-ID, die für FinanzOnlineWeb-/FinanzOnlineFinService-Aufrufe verwendet wird (gleicher Wert wie "teilnehmer-id"), Wertebereich = [A-Z,a-z,0-9]*, Minimale Länge der Zeichenfolge: 0, Maximale Länge der Zeichenfolge: 12</param>
        /// <param name="kassenIdentNr">"kassen_ident_nr" ist die vom Benutzer vorgegebene, eindeutige Kassen-Identifikationsnummer eines Registrierkassensystems (SYS), Wertebereich = [A-Z,a-z,0-9], Minimale Länge der Zeichenfolge: 1, Maximale Länge der Zeichenfolge: 20</param>
        /// <param name="anmerkung">"anmerkung" ist eine zusätzliche Information, die Anwender gemäß den Vorgaben des BMF in die vorliegende sichere Signaturerstellungseinheit (SE) einimportieren, Wertebereich = [A-Z,a-z,0-9], Minimale Länge der Zeichenfolge: 0, Maximale Länge der Zeichenfolge: 20</param>
        /// <param name="aesKeyBase64">Der öffentliche RSA-Schlüssel des FinanzOnline-Servers verschlüsselt 
        /// den "aes_key" und dieser wird anschließend base64-kodiert im Request übergeben 
        /// (Valider Wertebereich: BASE64- Zeichen 64)</param>
        /// <returns>ErrorCodes.VALIDATION_FAILED, ErrorCodes.SERVICE_NOT_AVAILABLE, ErrorCodes.EXCEPTION_OCCURED, ErrorCodes.CALL_OK</returns>
        public void RegistrierenRegKasse(string satzNr, string paketNr, string kundenInfo, string fastNr,
                                         string kassenIdentNr, string anmerkung, string aesKeyBase64)
        {
            try
            {
                // Unlike the signature unit registration, nothing is checked locally.
                // kassenIdentNr, anmerkung and the encrypted key are passed on unchanged, and
                // their checking is left to RegistrierkasseWS and the service.
                if (registrierkasseWS != null)
                {
                    resultWebService = registrierkasseWS.RegistrierenRegKasse(satzNr, paketNr, kundenInfo, fastNr,
                                                           kassenIdentNr, anmerkung, aesKeyBase64);
                }
            }
            catch (Exception exp)
            {
                // Handled as in RegistrierenSignatureinheit: the exception text goes to both
                // message fields, and ReturnCode becomes EXCEPTION_OCCURED as text.
                resultWebService.IsValid = true;
                resultWebService.Message = "Lokale exception: " + exp.Message;
                resultWebService.OriginalMessage = "Lokale exception: " + exp.Message;
                resultWebService.ReturnCode = ErrorCodes.EXCEPTION_OCCURED.ToString();
            }
        }


        /// <summary>
        /// Prüfung eines Belegs (nach Signatur, mittels FON-Handysignatur = FON-BürgerCard, d.h. fremd Signatur!)
        /// </summary>
        /// <param name="fastNr">"fastnr" ist die FinanzOnline-Teilnehmer-ID, die für FinanzOnlineWeb-/FinanzOnlineFinService-Aufrufe verwendet wird (gleicher Wert wie "teilnehmer-id"), Wertebereich = [A-Z,a-z,0-9]*, Minimale Länge der Zeichenfolge: 0, Maximale Länge der Zeichenfolge: 12</param>
        /// <param name="paketNr">"paket_nr" ist die fortlaufende DEP-Paketnummer, eine fortlaufende Nummer >= 1, die zum DEP hinzugefügt (appended) wird, wenn ein Schichtabschluss erfolgt ist (das normale Aufrufen der Signaturerstellung nach einem Beleg zählt nicht dazu)</param>
        /// <param name="satzNr">"satz_nr" ist die DEP-Satznummer, eine fortlaufende Nummer >= 1, die mit jedem Hinzufügen eines Satzes zum DEP um 1 erhöht wird und danach immer mit "1" beginnt</param>
        /// <param name="kundenInfo">"kundeninfo" ist die Angabe der Kundennummer beim Registrierkassendienstleister, der den Webservice nutzt</param>
        /// <param name="maschinenLesbarerCodeUtf8">Der "maschinen-lesbare code" des auf Echtheit zu prüfenden Belegs als UTF-8-String, Base64-kodiert übergeben</param>
        /// <returns>ErrorCodes.VALIDATION_FAILED, ErrorCodes.SERVICE_NOT_AVAILABLE, ErrorCodes.EXCEPTION_OCCURED, ErrorCodes.CALL_OK</returns>
        public void BelegPruefung(string fastNr, string paketNr, string satzNr, string kundenInfo, string maschinenLesbarerCodeUtf8)
        {
            try
            {
                if (registrierkasseWS != null)
                {
                    // The argument order differs from the other methods: fastNr comes first, and
                    // paketNr precedes satzNr, both here and in the forwarded call.
                    resultWebService = registrierkasseWS.BelegPruefung(fastNr, paketNr, satzNr, kundenInfo, maschinenLesbarerCodeUtf8);
                }
            }
            catch (Exception exp)
            {
                resultWebService.IsValid = true;
                resultWebService.Message = "Lokale exception: " + exp.Message;
                resultWebService.OriginalMessage = "Lokale exception: " + exp.Message;
                resultWebService.ReturnCode = ErrorCodes.EXCEPTION_OCCURED.ToString();
            }
        }


        /// <summary>
        /// Signaturerstellungseinheit (SE) außer Dienst stellen (Ausfall/Wartung beginnt)
        /// </summary>
        /// <param name="satzNr">"satz-nr" ist die DEP-Satznummer, eine fortlaufende Nummer >= 1, die mit jedem Hinzufügen eines Satzes zum DEP um 1 erhöht wird und danach immer mit "1" beginnt</param>
        /// <param name="paketNr">"paket-nr" ist die fortlaufende DEP-Paketnummer, eine fortlaufende Nummer >= 1, die zum DEP hinzugefügt (appended) wird, wenn ein Schichtabschluss erfolgt ist (das normale Aufrufen der Signaturerstellung nach einem Beleg zählt nicht dazu)</param>
        /// <param name="kundenInfo">"kundeninfo" ist die Angabe der Kundennummer beim Registrierkassendienstleister, der den Webservice nutzt</param>
        /// <param name="fastNr">"fastnr" ist die FinanzOnline-Teilnehmer-ID, die für FinanzOnlineWeb-/FinanzOnlineFinService-Aufrufe verwendet wird (gleicher Wert wie "teilnehmer-id"), Wertebereich = [A-Z,a-z,0-9]*, Minimale Länge der Zeichenfolge: 0, Maximale Länge der Zeichenfolge: 12</param>
        /// <param name="zertifikatSerienNr">"zertifikat_serien_nr" ist die eindeutige Serrial-Nummer des Webservice-Zertifikates gemäß RFC5280, AP 4.1.2.2</param>
        /// <param name="begruendung">"begruendung" die technische Grund für den Ausfall bzw. die Wartung, als Zahlenwert (Erlaubte Werte = 1,4) (à AusfallSignatureinheitBegruendung)</param>
        /// <param name="beginnAusfall">"beginn_ausfall" ist der Zeitpunkt des Beginns des Ausfalls/der Wartung (YYYY-MM-DDThh:mm:ss gemäß ISO8601:2004(E))</param>
        /// <returns>ErrorCodes.VALIDATION_FAILED, ErrorCodes.SERVICE_NOT_AVAILABLE, ErrorCodes.EXCEPTION_OCCURED, ErrorCodes.CALL_OK</returns>
        public void AusfallSignatureinheit(string satzNr, string paketNr, string kundenInfo, string fastNr,
                                           string zertifikatSerienNr, AusfallSeOderRegKasseBegruendung begruendung,
                                           DateTime beginnAusfall)
        {
            try
            {
                if (registrierkasseWS != null)
                {
                    // The reason and start time are passed as given. Here nothing converts the
                    // DateTime kind or checks the allowed reason values.
                    resultWebService = registrierkasseWS.AusfallSignatureinheit(satzNr, paketNr, kundenInfo, fastNr,
                                                             zertifikatSerienNr, begruendung, beginnAusfall);
                }
            }
            catch (Exception exp)
            {
                resultWebService.IsValid = true;
                resultWebService.Message = "Lokale exception: " + exp.Message;
                resultWebService.OriginalMessage = "Lokale exception: " + exp.Message;
                resultWebService.ReturnCode = ErrorCodes.EXCEPTION_OCCURED.ToString();
            }
        }


        /// <summary>
        /// Signaturerstellungseinheit (SE) außer Betrieb nehmen (auf Dauer, inklusive Löschung sämtlicher sicherheitsrelevanter Daten)
        /// </summary>
        /// <param name="satzNr">"satz-nr" ist die DEP-Satznummer, eine fortlaufende Nummer >= 1, die mit jedem Hinzufügen eines Satzes zum DEP um 1 erhöht wird und danach immer mit "1" beginnt</param>
        /// <param name="paketNr">"paket-nr" ist die fortlaufende DEP-Paketnummer, eine fortlaufende Nummer >= 1, die zum DEP hinzugefügt (appended) wird, wenn ein Schichtabschluss erfolgt ist (das normale Aufrufen der Signaturerstellung nach einem Beleg zählt nicht dazu)</param>
        /// <param name="kundenInfo">"kundeninfo" ist die Angabe der Kundennummer beim Registrierkassendienstleister, der den Webservice nutzt</param>
        /// <param name="fastNr">"fastnr" ist die FinanzOnline-Teilnehmer-ID, die für FinanzOnlineWeb-/FinanzOnlineFinService-Aufrufe verwendet wird (gleicher Wert wie "teilnehmer-id"), Wertebereich = [A-Z,a-z,0-9]*, Minimale Länge der Zeichenfolge: 0, Maximale Länge der Zeichenfolge: 12</param>
        /// <param name="zertifikatSerienNr">"zertifikat_serien_nr" ist die eindeutige Serrial-Nummer des Webservice-Zertifikates gemäß RFC5280, AP 4.1.2.2</param>
        /// <param name="begruendung">"begruendung" ist die rechtliche Grund für die Außerbetriebnahme der SE, als Zahlenwert (1 = die Software ist vollständig außer Betrieb genommen, d.h. die entsprechenden Belege müssen nicht mehr signiert werden, Erlaubte Werte = 1) (AusserBetriebNahmeSeOderRegKasse)</param>
        /// <returns>ErrorCodes.VALIDATION_FAILED, ErrorCodes.SERVICE_NOT_AVAILABLE, ErrorCodes.EXCEPTION_OCCURED, ErrorCodes.CALL_OK</returns>
        public void AusserBetriebNahmeSignatureinheit(string satzNr, string paketNr, string kundenInfo, string fastNr,
                                                      string zertifikatSerienNr, AusserBetriebNahmeSeOderRegKasse begruendung)
        {
            try
            {
                if (registrierkasseWS != null)
                {
                    // Requests permanent decommissioning of the unit; the reason enum value is
                    // handed over unchanged.
                    resultWebService = registrierkasseWS.AusserBetriebNahmeSignatureinheit(satzNr, paketNr, kundenInfo, fastNr,
                                                                        zertifikatSerienNr, begruendung);
                }
            }
            catch (Exception exp)
            {
                resultWebService.IsValid = true;
                resultWebService.Message = "Lokale exception: " + exp.Message;
                resultWebService.OriginalMessage = "Lokale exception: " + exp.Message;
                resultWebService.ReturnCode = ErrorCodes.EXCEPTION_OCCURED.ToString();
            }
        }

        /// <summary>
        /// Signaturerstellungseinheit (SE) wieder in Betrieb nehmen (Ausfall/Wartung endet)
        /// </summary>
        /// <param name="satzNr">"satz-nr" ist die DEP-Satznummer, eine fortlaufende Nummer >= 1, die mit jedem Hinzufügen eines Satzes zum DEP um 1 erhöht wird und danach immer mit "1" beginnt</param>
        /// <param name="paketNr">"paket-nr" ist die fortlaufende DEP-Paketnummer, eine fortlaufende Nummer >= 1, die zum DEP hinzugefügt (appended) wird, wenn ein Schichtabschluss erfolgt ist (das normale Aufrufen der Signaturerstellung nach einem Beleg zählt nicht dazu)</param>
        /// <param name="kundenInfo">"kundeninfo" ist die Angabe der Kundennummer beim Registrierkassendienstleister, der den Webservice nutzt</param>
        /// <param name="fastNr">"fastnr" ist die FinanzOnline-Teilnehmer-ID, die für FinanzOnlineWeb-/FinanzOnlineFinService-Aufrufe verwendet wird (gleicher Wert wie "teilnehmer-id"), Wertebereich = [A-Z,a-z,0-9]*, Minimale Länge der Zeichenfolge: 0, Maximale Länge der Zeichenfolge: 12</param>
        /// <param name="zertifikatSerienNr">"zertifikat_serien_nr" ist die eindeutige Serrial-Nummer des Webservice-Zertifikates gemäß RFC5280, AP 4.1.2.2</param>
        /// <param name="endeAusfall">"ende_ausfall" ist der Zeitpunkt des Endes des Ausfalls/der Wartung (YYYY-MM-DDThh:mm:ss gemäß ISO8601:2004(E))</param>
        /// <returns>ErrorCodes.VALIDATION_FAILED, ErrorCodes.SERVICE_NOT_AVAILABLE, ErrorCodes.EXCEPTION_OCCURED, ErrorCodes.CALL_OK</returns>
        public void WiederInBetriebNahmeSignatureinheit(string satzNr, string paketNr, string kundenInfo, string fastNr,
                                                        string zertifikatSerienNr, DateTime endeAusfall)
        {
            try
            {
                if (registrierkasseWS != null)
                {
                    // endeAusfall is passed as given, with no check here against a previously
                    // reported start.
                    resultWebService = registrierkasseWS.WiederInBetriebNahmeSignatureinheit(satzNr, paketNr, kundenInfo, fastNr,
                                                              zertifikatSerienNr, endeAusfall);
                }
            }
            catch (Exception exp)
            {
                resultWebService.IsValid = true;
                resultWebService.Message = "Lokale exception: " + exp.Message;
                resultWebService.OriginalMessage = "Lokale exception: " + exp.Message;
                resultWebService.ReturnCode = ErrorCodes.EXCEPTION_OCCURED.ToString();
            }
        }

        /// <summary>
        /// Registrierkassensystem (RK) außer Dienst stellen (Ausfall beginnt)
        /// </summary>
        /// <param name="satzNr">"satz-nr" ist die DEP-Satznummer, eine fortlaufende Nummer >= 1, die mit jedem Hinzufügen eines Satzes zum DEP um 1 erhöht wird und danach immer mit "1" beginnt</param>
        /// <param name="paketNr">"paket-nr" ist die fortlaufende DEP-Paketnummer, eine fortlaufende Nummer >= 1, die zum DEP hinzugefügt (appended) wird, wenn ein Schichtabschluss erfolgt ist (das normale Aufrufen der Signaturerstellung nach einem Beleg zählt nicht dazu)</param>
        /// <param name="kundenInfo">"kundeninfo" ist die Angabe der Kundennummer beim Registrierkassendienstleister, der den Webservice nutzt</param>
        /// <param name="fastNr">"fastnr" ist die FinanzOnline-Teilnehmer-ID, die für FinanzOnlineWeb-/FinanzOnlineFinService-Aufrufe verwendet wird (gleicher Wert wie "teilnehmer-id"), Wertebereich = [A-Z,a-z,0-9]*, Minimale Länge der Zeichenfolge: 0, Maximale Länge der Zeichenfolge: 12</param>
        /// <param name="kassenIdentNr">"kassen_ident_nr" ist die vom Benutzer vorgegebene, eindeutige Kassen-Identifikationsnummer eines Registrierkassensystems (SYS), Wertebereich = [A-Z,a-z,0-9], Minimale Länge der Zeichenfolge: 1, Maximale Länge der Zeichenfolge: 20</param>
        /// <param name="begruendung">"begruendung" die technische Grund für den Ausfall bzw. die Wartung, als Zahlenwert (Erlaubte Werte = 1,4) (à AusfallSeOderRegKasseBegruendung)</param>
        /// <param name="beginnAusfall">"beginn_ausfall" ist der Zeitpunkt des Beginns des Ausfalls/der Wartung (YYYY-MM-DDThh:mm:ss gemäß ISO8601:2004(E))</param>
        /// <returns>ErrorCodes.VALIDATION_FAILED, ErrorCodes.SERVICE_NOT_AVAILABLE, ErrorCodes.EXCEPTION_OCCURED, ErrorCodes.CALL_OK</returns>
        public void AusfallRegKasse(string satzNr, string paketNr, string kundenInfo, string fastNr,
                                    string kassenIdentNr, AusfallSeOderRegKasseBegruendung begruendung,
                                    DateTime beginnAusfall)
        {
            try
            {
                if (registrierkasseWS != null)
                {
                    // Identifies the register by kassenIdentNr rather than a certificate serial
                    // number; the reason and start time pass through unchanged.
                    resultWebService = registrierkasseWS.AusfallRegKasse(satzNr, paketNr, kundenInfo, fastNr,
                                                  kassenIdentNr, begruendung, beginnAusfall);
                }
            }
            catch (Exception exp)
            {
                resultWebService.IsValid = true;
                resultWebService.Message = "Lokale exception: " + exp.Message;
                resultWebService.OriginalMessage = "Lokale exception: " + exp.Message;
                resultWebService.ReturnCode = ErrorCodes.EXCEPTION_OCCURED.ToString();
            }
        }

        /// <summary>
        /// Registrierkassensystem (RK) außer Betrieb nehmen (auf Dauer, inkl. Löschung sämtlicher sicherheitsrelevanter Daten)
        /// </summary>
        /// <param name="satzNr">"satz-nr" ist die DEP-Satznummer, eine fortlaufende Nummer >= 1, die mit jedem Hinzufügen eines Satzes zum DEP um 1 erhöht wird und danach immer mit "1" beginnt</param>
        /// <param name="paketNr">"paket-nr" ist die fortlaufende DEP-Paketnummer, eine fortlaufende Nummer >= 1, die zum DEP hinzugefügt (appended) wird, wenn ein Schichtabschluss erfolgt ist (das normale Aufrufen der Signaturerstellung nach einem Beleg zählt nicht dazu)</param>
        /// <param name="kundenInfo">"kundeninfo" ist die Angabe der Kundennummer beim Registrierkassendienstleister, der den Webservice nutzt</param>
        /// <param name="fastNr">"fastnr" ist die FinanzOnline-Teilnehmer-ID, die für FinanzOnlineWeb-/FinanzOnlineFinService-Aufrufe verwendet wird (gleicher Wert wie "teilnehmer-id"), Wertebereich = [A-Z,a-z,0-9]*, Minimale Länge der Zeichenfolge: 0, Maximale Länge der Zeichenfolge: 12</param>
        /// <param name="kassenIdentNr">"kassen_ident_nr" ist die vom Benutzer vorgegebene, eindeutige Kassen-Identifikationsnummer eines Registrierkassensystems (SYS), Wertebereich = [A-Z,a-z,0-9], Minimale Länge der Zeichenfolge: 1, Maximale Länge der Zeichenfolge: 20</param>
        /// <param name="begruendung">"begruendung" ist die rechtliche Grund für die Außerbetriebnahme der Registrierkasse, als Zahlenwert (1 = die Software ist vollständig außer Betrieb genommen, d.h. die entsprechenden Belege müssen nicht mehr signiert werden, Erlaubte Werte = 1) (AusserBetriebNahmeSeOderRegKasse)</param>
        /// <returns>ErrorCodes.VALIDATION_FAILED, ErrorCodes.SERVICE_NOT_AVAILABLE, ErrorCodes.EXCEPTION_OCCURED, ErrorCodes.CALL_OK</returns>
        public void AusserBetriebNahmeRegKasse(string satzNr, string paketNr, string kundenInfo, string fastNr,
                                               string kassenIdentNr, AusserBetriebNahmeSeOderRegKasse begruendung)
        {
            try
            {
                if (registrierkasseWS != null)
                {
                    // Requests permanent decommissioning of the register, identified by
                    // kassenIdentNr; the reason enum value is handed over unchanged.
                    resultWebService = registrierkasseWS.AusserBetriebNahmeRegKasse(satzNr, paketNr, kundenInfo, fastNr,
                                                         kassenIdentNr, begruendung);
                }
            }
            catch (Exception exp)
            {
                resultWebService.IsValid = true;
                resultWebService.Message = "Lokale exception: " + exp.Message;
                resultWebService.OriginalMessage = "Lokale exception: " + exp.Message;
                resultWebService.ReturnCode = ErrorCodes.EXCEPTION_OCCURED.ToString();
            }
        }

        /// <summary>
        /// Registrierkassensystem (RK) wieder in Betrieb nehmen (Ausfall beendet)
        /// </summary>
        /// <param name="satzNr">"satz-nr" ist die DEP-Satznummer, eine fortlaufende Nummer >= 1, die mit jedem Hinzufügen eines Satzes zum DEP um 1 erhöht wird und danach immer mit "1" beginnt</param>
        /// <param name="paketNr">"paket-nr" ist die fortlaufende DEP-Paketnummer, eine fortlaufende Nummer >= 1, die zum DEP hinzugefügt (appended) wird, wenn ein Schichtabschluss erfolgt ist (das normale Aufrufen der Signaturerstellung nach einem Beleg zählt nicht dazu)</param>
        /// <param name="kundenInfo">"kundeninfo" ist die Angabe der Kundennummer beim Registrierkassendienstleister, der den Webservice nutzt</param>
        /// <param name="fastNr">"fastnr" ist die FinanzOnline-Teilnehmer-ID, die für FinanzOnlineWeb-/FinanzOnlineFinService-Aufrufe verwendet wird (gleicher Wert wie "teilnehmer-id"), Wertebereich = [A-Z,a-z,0-9]*, Minimale Länge der Zeichenfolge: 0, Maximale Länge der Zeichenfolge: 12</param>
        /// <param name="kassenIdentNr">"kassen_ident_nr" ist die vom Benutzer vorgegebene, eindeutige Kassen-Identifikationsnummer eines Registrierkassensystems (SYS), Wertebereich = [A-Z,a-z,0-9], Minimale Länge der Zeichenfolge: 1, Maximale Länge der Zeichenfolge: 20</param>
        /// <param name="endeAusfall">"ende_ausfall" ist der Zeitpunkt des Endes des Ausfalls/der Wartung (YYYY-MM-DDThh:mm:ss gemäß ISO8601:2004(E))</param>
        /// <returns>ErrorCodes.VALIDATION_FAILED, ErrorCodes.SERVICE_NOT_AVAILABLE, ErrorCodes.EXCEPTION_OCCURED, ErrorCodes.CALL_OK</returns>
        public void WiederInBetriebNahmeRegKasse(string satzNr, string paketNr, string kundenInfo, string fastNr,
                                                 string kassenIdentNr, DateTime endeAusfall)
        {
            try
            {
                if (registrierkasseWS != null)
                {
                    // endeAusfall is passed as given, with no check here against a previously
                    // reported start for this register.
                    resultWebService = registrierkasseWS.WiederInBetriebNahmeRegKasse(satzNr, paketNr, kundenInfo, fastNr,
                                                                       kassenIdentNr, endeAusfall);
                }
            }
            catch (Exception exp)
            {
                resultWebService.IsValid = true;
                resultWebService.Message = "Lokale exception: " + exp.Message;
                resultWebService.OriginalMessage = "Lokale exception: " + exp.Message;
                resultWebService.ReturnCode = ErrorCodes.EXCEPTION_OCCURED.ToString();
            }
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

                    if (registrierkasseWS != null)
                    {
                        // Releasing the reference turns every later method call into a no-op that
                        // leaves ResultWebService unchanged.
                        registrierkasseWS = null;
                    }
                }
            }
            disposed = true;
        }
        #endregion
    }
}

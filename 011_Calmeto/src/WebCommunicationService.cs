/*
 * Sends JSON text by HTTP POST to a server address ending in ".php" and reports each call's
 * outcome through three properties instead of throwing. SendData only uploads and checks the reply
 * status; ReceiveData uploads a request body and returns the reply body as a string. Both methods
 * clear ErrorMessage and ErrorOccured on entry but not ErrorCode, then set all three from the HTTP
 * status, from the status inside a WebException, or from fixed numeric text codes when there is no
 * status to report. One instance keeps only the latest outcome, so callers read the properties
 * right after each call. Exceptions other than WebException and ProtocolViolationException are not
 * caught and pass to the caller with the properties partly reset.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;

namespace Calmeto
{
    public class WebCommunicationService
    {
        /// <summary>
        /// Empty after success; otherwise a German user-facing message built in one of the branches
        /// below.
        /// </summary>
        public string ErrorMessage { get; private set; }
        /// <summary>
        /// True when the latest SendData or ReceiveData call ended in one of the handled failure
        /// branches.
        /// </summary>
        public bool ErrorOccured { get; private set; }
        /// <summary>
        /// Holds one of two kinds of text: an HttpStatusCode name such as "OK" or "Unauthorized",
        /// or a numeric string such as "1000" (no HTTP reply), "1001", "1002" (protocol violation),
        /// "1003" (rejected URL) or "1111" (empty body). It stays null until the first call sets
        /// it.
        /// </summary>
        public string ErrorCode { get; private set; }

        /// <summary>
        /// ErrorCode is not set here, so it reads null until SendData or ReceiveData runs.
        /// </summary>
        public WebCommunicationService()
        {
            ErrorMessage = "";
            ErrorOccured = false;
        }

        /// <summary>
        /// Posts jsonString unchanged as the request body and returns nothing; the outcome is read
        /// from the three properties afterwards.
        /// </summary>
        public void SendData(string jsonString, string urlAddress)
        {
            ErrorMessage = "";
            ErrorOccured = false;

            ClsLog.Instance.LOG_1("WebCommunicationService::SendData(string, string)::Send data to server started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            if (urlAddress.Trim().Length > 0 && urlAddress.EndsWith(".php"))
            {
                ClsLog.Instance.LOG_3("WebCommunicationService::SendData(string, string)::Target URL: " + urlAddress, ClsGlobal.COMPONENT_VERLOG_LIB);
                ClsLog.Instance.LOG_1("WebCommunicationService::SendData(string, string)::Data: " + jsonString, ClsGlobal.COMPONENT_VERLOG_LIB);

                try
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(urlAddress);

                    ClsLog.Instance.LOG_1("WebCommunicationService::SendData(string, string)::HttpWebRequest created...", ClsGlobal.COMPONENT_VERLOG_LIB);

                    request.Method = "POST";
                    request.ContentType = "application/json";

                    // The logged length is jsonString.Length in characters; StreamWriter encodes
                    // in UTF-8 by default, so non-ASCII text sends more bytes than this number.
                    ClsLog.Instance.LOG_1("WebCommunicationService::SendData(string, string)::request.Method = POST, request.ContentType = application/json, request.ContentLength = " + jsonString.Length.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);

                    // The body has to be written and the stream closed before GetResponse is
                    // called. Closing the writer also closes the request stream, and the using
                    // block's dispose afterwards does nothing further.
                    using (StreamWriter streamWriter = new StreamWriter(request.GetRequestStream()))
                    {
                        ClsLog.Instance.LOG_1("WebCommunicationService::SendData(string, string)::Send data ...", ClsGlobal.COMPONENT_VERLOG_LIB);

                        streamWriter.Write(jsonString);
                        streamWriter.Flush();
                        streamWriter.Close();

                        ClsLog.Instance.LOG_1("WebCommunicationService::SendData(string, string)::Data sending is finished ...", ClsGlobal.COMPONENT_VERLOG_LIB);

                        // With default settings, GetResponse throws a WebException for HTTP error
                        // statuses, so those cases continue in the catch block below. The else
                        // branch here only sees statuses that are returned normally, such as 201
                        // or 204.
                        HttpWebResponse response = (HttpWebResponse)request.GetResponse();

                        ClsLog.Instance.LOG_1("WebCommunicationService::SendData(string, string)::Check the result...", ClsGlobal.COMPONENT_VERLOG_LIB);

                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            ClsLog.Instance.LOG_1("WebCommunicationService::SendData(string, string)::Successful, StatusCode: " + response.StatusCode.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);

                            ErrorMessage = "";
                            ErrorOccured = false;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_1("WebCommunicationService::SendData(string, string)::Failed, StatusCode: " + response.StatusCode.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);

                            ErrorMessage = "Ergebnis der Datenübermittlung konnte nicht ermittelt werden!!! StatusCode: " + response.StatusCode.ToString();
                            ErrorOccured = true;
                        }

                        // Stores the enum name of the status, for example 200 gives "OK" and 204
                        // gives "NoContent".
                        ErrorCode = response.StatusCode.ToString();
                    }
                }
                catch (WebException wex)
                {
                    // Filled in one of the branches below and copied into ErrorMessage at the end
                    // of this catch block.
                    string msg = "";

                    // A WebException without a Response means no HTTP reply arrived, for example
                    // when the name lookup fails or the connection is refused; that case takes the
                    // fixed code "1000".
                    if (wex.Response != null)
                    {
                        ClsLog.Instance.LOG_1("WebCommunicationService::SendData(string, string)::WebException occured, status: " + wex.Status.ToString() + ", message: " + wex.Message, ClsGlobal.COMPONENT_VERLOG_LIB);

                        // This direct cast assumes an http or https address; a response of any
                        // other type would throw InvalidCastException rather than produce null.
                        HttpWebResponse httpResponse = (HttpWebResponse)wex.Response;

                        if (httpResponse != null)
                        {
                            ErrorCode = httpResponse.StatusCode.ToString();

                            // Three statuses get their own message and every other status gets the
                            // generic one, each with wex.Message appended. A 500 reply, for
                            // example, sets ErrorCode "InternalServerError" together with the
                            // message about invalid JSON structure.
                            if (httpResponse.StatusCode == HttpStatusCode.Unauthorized)
                            {
                                msg = "Verlog-ID nicht zugelassen!!! Überprüfen Sie Verlog-ID auf dem lokalen System und in der Webanwendung. Status: " + httpResponse.StatusCode.ToString() + ", Message: " + wex.Message;

                                ClsLog.Instance.LOG_1("WebCommunicationService::SendData(string, string)::Verlog-ID not authorized!!!" + "StatusCode(Unauthorized): " + httpResponse.StatusCode.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            else if (httpResponse.StatusCode == HttpStatusCode.InternalServerError)
                            {
                                ClsLog.Instance.LOG_1("WebCommunicationService::SendData(string, string)::JSON structure invalid!!! StatusCode (InternalServerError): " + httpResponse.StatusCode.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);

                                msg = "JSON Struktur ist ungültig!!! Status: " + httpResponse.StatusCode.ToString() + ", Message: " + wex.Message;
                            }
                            else if (httpResponse.StatusCode == HttpStatusCode.MultipleChoices)
                            {
                                ClsLog.Instance.LOG_1("WebCommunicationService::SendData(string, string)::Database action (insert/delete/select/update) failed!!! StatusCode (Ambiguous): " + httpResponse.StatusCode.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);

                                msg = "Die Datenbank Aktion auf dem Server nicht erfolgreich durchgeführt!!! Status: " + httpResponse.StatusCode.ToString() + ", Message: " + wex.Message;
                            }
                            else
                            {
                                ClsLog.Instance.LOG_1("WebCommunicationService::SendData(string, string)::Unknown statusCode: " + httpResponse.StatusCode.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);

                                msg = "Unbekannter Fehler. Status: " + httpResponse.StatusCode.ToString() + ", Message: " + wex.Message;
                            }
                        }
                        else
                        {
                            ErrorCode = "1001";
                            msg = "Response code can not be determined! Message: " + wex.Message;
                            ClsLog.Instance.LOG_1("WebCommunicationService::SendData(string, string)::Response code can not be determined! Message: " + wex.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
                        }

                    }
                    else
                    {
                        msg = "Es ist ein Fehler aufgetreten, message: " + wex.Message;
                        ErrorCode = "1000";
                        ClsLog.Instance.LOG_1("WebCommunicationService::SendData(string, string)::wex.Response is null! Message: " + wex.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
                    }

                    // Set once at this point for all the WebException branches above, so each
                    // branch only has to build msg.
                    ErrorMessage = msg;
                    ErrorOccured = true;
                }
                catch (ProtocolViolationException wpe)
                {
                    // A ProtocolViolationException gets the fixed code "1002", and its message is
                    // appended to the German text.
                    ErrorCode = "1002";
                    ClsLog.Instance.LOG_1("WebCommunicationService::SendData(string, string)::ProtocolViolationException: " + wpe.Message, ClsGlobal.COMPONENT_VERLOG_LIB);

                    ErrorMessage = "ProtocolViolationException ist aufetreten: " + wpe.Message;
                    ErrorOccured = true;
                }
            }
            else
            {
                // The URL was rejected by the check above, so no request is made; the code is
                // "1003".
                ErrorCode = "1003";
                ErrorMessage = "Ziel Adresse ist ungültig!!!";
                ErrorOccured = true;

                ClsLog.Instance.LOG_1("WebCommunicationService::SendData(string, string)::Target URL is invalid!", ClsGlobal.COMPONENT_VERLOG_LIB);
                // Only the LOG_3 line includes the rejected address; the LOG_1 line is generic.
                ClsLog.Instance.LOG_3("WebCommunicationService::SendData(string, string)::Target URL is invalid: '" + urlAddress + "'", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            ClsLog.Instance.LOG_1("WebCommunicationService::SendData(string, string)::Send data is finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
        }

        /// <summary>
        /// Posts verlogIdJson as the request body and returns the reply body as raw text, without
        /// parsing it. The return value is "" on every failure path, because jsonString is only
        /// assigned after a reply body has been read.
        /// </summary>
        public string ReceiveData(string verlogIdJson, string urlAddress)
        {
            // Stays "" unless a reply body is read below.
            string jsonString = "";
            ErrorMessage = "";
            ErrorOccured = false;

            ClsLog.Instance.LOG_1("WebCommunicationService::ReceiveData(string, string)::Receive data from server started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            if (urlAddress.Trim().Length > 0 && urlAddress.EndsWith(".php"))
            {
                ClsLog.Instance.LOG_3("WebCommunicationService::ReceiveData(string, string)::Target URL: " + urlAddress, ClsGlobal.COMPONENT_VERLOG_LIB);
                ClsLog.Instance.LOG_1("WebCommunicationService::ReceiveData(string, string)::Data: " + verlogIdJson, ClsGlobal.COMPONENT_VERLOG_LIB);

                try
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(urlAddress);

                    ClsLog.Instance.LOG_1("WebCommunicationService::ReceiveData(string, string)::HttpWebRequest created...", ClsGlobal.COMPONENT_VERLOG_LIB);

                    request.Method = "POST";
                    request.ContentType = "application/json";

                    ClsLog.Instance.LOG_1("WebCommunicationService::ReceiveData(string, string)::request.Method = POST, request.ContentType = application/json, request.ContentLength = " + verlogIdJson.Length.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);

                    // The request is built exactly as in SendData: POST, JSON content type, body
                    // fully written and closed before GetResponse.
                    using (StreamWriter streamWriter = new StreamWriter(request.GetRequestStream()))
                    {
                        ClsLog.Instance.LOG_1("WebCommunicationService::ReceiveData(string, string)::Start receiving the data ...", ClsGlobal.COMPONENT_VERLOG_LIB);

                        streamWriter.Write(verlogIdJson);
                        streamWriter.Flush();
                        streamWriter.Close();

                        ClsLog.Instance.LOG_1("WebCommunicationService::ReceiveData(string, string)::Receiving data is finished ...", ClsGlobal.COMPONENT_VERLOG_LIB);

                        HttpWebResponse response = (HttpWebResponse)request.GetResponse();

                        ClsLog.Instance.LOG_1("WebCommunicationService::ReceiveData(string, string)::Check the result...", ClsGlobal.COMPONENT_VERLOG_LIB);

                        // The whole body is read before the status is checked, so the text is
                        // available to whichever branch follows.
                        using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                        {
                            string responseText = reader.ReadToEnd();

                            if (response.StatusCode == HttpStatusCode.OK)
                            {
                                ClsLog.Instance.LOG_1("WebCommunicationService::ReceiveData(string, string)::Successful, StatusCode: " + response.StatusCode.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            else
                            {
                                ClsLog.Instance.LOG_1("WebCommunicationService::ReceiveData(string, string)::Failed, StatusCode: " + response.StatusCode.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);

                                ErrorMessage = "Ergebnis der Datenübermittlung konnte nicht ermittelt werden!!! StatusCode: " + response.StatusCode.ToString();
                                ErrorOccured = true;
                            }

                            // Stores the status name, for example "OK" for 200; the empty-body
                            // case below may replace it with "1111".
                            ErrorCode = response.StatusCode.ToString();

                            if (responseText != null)
                            {
                                if (responseText != null)
                                {
                                    // A 200 reply with an empty or whitespace-only body counts as
                                    // missing data. For example a body of "  " sets ErrorCode
                                    // "1111" and ErrorOccured true, and that "  " string is still
                                    // returned as is.
                                    if (ErrorCode == "OK" && responseText.Trim().Length <= 0)
                                    {
                                        ErrorCode = "1111";

                                        jsonString = responseText;
                                        ErrorMessage = "Application data not found!";
                                        ErrorOccured = true;
                                    }
                                    else
                                    {
                                        // Any other body is returned unchanged and the error state
                                        // is cleared.
                                        jsonString = responseText;
                                        ErrorMessage = "";
                                        ErrorOccured = false;
                                    }

                                    ClsLog.Instance.LOG_1("WebCommunicationService::ReceiveData(string, string)::Received data: " + jsonString, ClsGlobal.COMPONENT_VERLOG_LIB);
                                }
                                else
                                {
                                    ClsLog.Instance.LOG_1("WebCommunicationService::ReceiveData(string, string)::Received object has wrong type!!!", ClsGlobal.COMPONENT_VERLOG_LIB);

                                    ErrorMessage = "Empfangene Daten haben falsches Datetyp. Der Vorgang wird abgebrochen!!!";
                                    ErrorOccured = true;
                                }
                            }
                            else
                            {
                                ClsLog.Instance.LOG_1("WebCommunicationService::ReceiveData(string, string)::Received object is null!!!", ClsGlobal.COMPONENT_VERLOG_LIB);

                                ErrorMessage = "Empfangene Daten hsind ungültig. Der Vorgang wird abgebrochen!!!";
                                ErrorOccured = true;
                            }

                            ClsLog.Instance.LOG_1("WebCommunicationService::ReceiveData(string, string)::Receiving process is finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                }
                catch (WebException wex)
                {
                    if (wex != null)
                    {
                        ClsLog.Instance.LOG_1("WebCommunicationService::ReceiveData(string, string)::WebException occured, status: " + wex.Status.ToString() + ", message: " + wex.Message, ClsGlobal.COMPONENT_VERLOG_LIB);

                        // Unlike SendData, the messages built here leave out wex.Message when a
                        // status is present, and this branch has no separate "1001" case.
                        string msg = "";

                        if (wex.Response != null)
                        {

                            HttpWebResponse httpResponse = (HttpWebResponse)wex.Response;

                            // The same status-name mapping as in SendData. A 401 reply, for
                            // example, sets ErrorCode "Unauthorized".
                            ErrorCode = httpResponse.StatusCode.ToString();

                            if (httpResponse.StatusCode == HttpStatusCode.Unauthorized)
                            {
                                msg = "Verlog-ID nicht zugelassen!!! Überprüfen Sie Verlog-ID auf dem lokalen System und in der Webanwendung. Status: " + httpResponse.StatusCode.ToString();
                                ClsLog.Instance.LOG_1("WebCommunicationService::ReceiveData(string, string)::Verlog-ID not authorized!!! StatusCode (Unauthorized): " + httpResponse.StatusCode.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            else if (httpResponse.StatusCode == HttpStatusCode.InternalServerError)
                            {
                                ClsLog.Instance.LOG_1("WebCommunicationService::ReceiveData(string, string)::JSON structure invalid!!! StatusCode (InternalServerError): " + httpResponse.StatusCode.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);

                                msg = "JSON Struktur ist ungültig!!! Status: " + httpResponse.StatusCode.ToString();
                            }
                            else if (httpResponse.StatusCode == HttpStatusCode.MultipleChoices)
                            {
                                ClsLog.Instance.LOG_1("WebCommunicationService::ReceiveData(string, string)::Database action (insert/delete/select/update) failed!!! StatusCode (Ambiguous): " + httpResponse.StatusCode.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);

                                msg = "Die Datenbank Aktion auf dem Server nicht erfolgreich durchgeführt!!! Status: " + httpResponse.StatusCode.ToString();
                            }
                            else
                            {
                                ClsLog.Instance.LOG_1("WebCommunicationService::ReceiveData(string, string)::Unknown statusCode: " + httpResponse.StatusCode.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);

                                msg = "Unbekannter Fehler. Status: " + httpResponse.StatusCode.ToString();
                            }
                        }
                        else
                        {
                            // No HTTP reply was received (for example, the connection failed), so
                            // the fixed code "1000" is used.
                            msg = "Es ist ein Fehler aufgetreten, message: " + wex.Message;
                            ErrorCode = "1000";
                            ClsLog.Instance.LOG_1("WebCommunicationService::ReceiveData(string, string)::wex.Response is null! Message: " + wex.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
                        }

                        ErrorMessage = msg;
                        ErrorOccured = true;
                    }
                    else
                    {
                        ErrorMessage = "Exception 'wex' is null!";
                        ErrorOccured = true;
                        ErrorCode = "1005";
                    }
                }
                catch (ProtocolViolationException wpe)
                {
                    // Handled the same way as in SendData, with the fixed code "1002".
                    ErrorCode = "1002";
                    ClsLog.Instance.LOG_1("WebCommunicationService::ReceiveData(string, string)::ProtocolViolationException: " + wpe.Message, ClsGlobal.COMPONENT_VERLOG_LIB);

                    ErrorMessage = "ProtocolViolationException ist aufetreten: " + wpe.Message;
                    ErrorOccured = true;
                }
            }
            else
            {
                // Same "1003" outcome as in SendData, but here the full rejected address is
                // written to the LOG_1 line.
                ErrorCode = "1003";
                ErrorMessage = "Ziel Adresse ist ungültig!!!";
                ErrorOccured = true;

                ClsLog.Instance.LOG_1("WebCommunicationService::ReceiveData(string, string)::Target UTL invalid: '" + urlAddress + "'", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            ClsLog.Instance.LOG_1("WebCommunicationService::ReceiveData(string, string)::Send data is finished.", ClsGlobal.COMPONENT_VERLOG_LIB);

            // Returns "" on every failure path, and the body (possibly whitespace only) after a
            // reply has been read.
            return jsonString;
        }
    }
}

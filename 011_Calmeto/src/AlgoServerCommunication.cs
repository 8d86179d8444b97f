/*
 * Exchanges application data with a web server in two directions. SendApplicationData posts the
 * product's ids and registration state. CheckApplicationData posts a request and copies the
 * server's run and update permissions into the global configuration. Both methods build one
 * ApplicationDataBase, wrap it in a single-item WebApplicationDataList, serialize it with Json.NET
 * and hand the text to a new WebCommunicationService. Both skip the server and report success when
 * the product is not activated, and both turn any exception into a false return plus a log entry;
 * the instance itself holds only the transmitted flag.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Calmeto
{
    public class AlgoServerCommunication
    {
        #region private class variables
        /// <summary>
        /// Set to true only by a successful SendApplicationData; nothing in this class clears it,
        /// so callers can reset it through the property.
        /// </summary>
        bool isDataTransmitted;
        /// <summary>
        /// Sent as ApplicationName in both requests, and compared against the name in the server's
        /// reply in CheckApplicationData with letter case ignored.
        /// </summary>
        private string applicationName = "Verlog";

        /// <summary>
        /// Adresse (Website), unter der die Applikationsdaten beim Server abgefragt werden
        /// </summary>
        private string receiveApplicationDataPhpFile = @"https://appserver.example/checker/json/post/getApplicationData.php";
        /// <summary>
        /// Endpoint used by SendApplicationData; CheckApplicationData posts to the receive endpoint
        /// above instead.
        /// </summary>
        private string sendApplicationDataPhpFile = @"https://appserver.example/checker/json/post/postApplicationData.php";
        #endregion


        #region construction / destruction
        public AlgoServerCommunication()
        {
            this.isDataTransmitted = false;
        }

        #endregion

        #region properties

        /// <summary>
        /// Read and write access to the transmitted flag, which lets a caller clear it before
        /// another send.
        /// </summary>
        public bool IsDataTransmitted
        {
            get { return this.isDataTransmitted; }
            set { this.isDataTransmitted = value; }
        }

        #endregion

        #region methodes

        /// <summary>
        /// Sendet Updateinformationen an den Webserver
        /// </summary>
        public bool SendApplicationData()
        {
            // Returns true when the send succeeded, or when it was skipped because the product is
            // not activated. Returns false on a service error or an exception; only the success
            // path sets isDataTransmitted.
            bool returnValue = false;
            try
            {
                if(ClsGlobal.cConfig.IsProductActivated)
                {
                    ClsLog.Instance.LOG_1("AlgoServerCommunication::SendApplicationData()::Start of sending data ...",
                        ClsGlobal.COMPONENT_VERLOG_LIB);

                    ApplicationDataBase applicationData = new ApplicationDataBase();
                    applicationData.ApplicationName = this.applicationName;
                    // GlobalId takes the configuration's GlobalIdClear and GlobalIdEncrypted takes
                    // its GlobalId; CheckApplicationData sends only the second.
                    applicationData.GlobalId = ClsGlobal.cConfig.GlobalIdClear;
                    applicationData.GlobalIdEncrypted = ClsGlobal.cConfig.GlobalId;
                    applicationData.InstallationCode = ClsGlobal.cConfig.InstallationCode;
                    // IsRegistered is an int, so the activation state goes out as 1 or 0 rather
                    // than as a JSON boolean.
                    if (ClsGlobal.cConfig.IsProductActivated)
                        applicationData.IsRegistered = 1;
                    else
                        applicationData.IsRegistered = 0;

                    List<ApplicationDataBase> appDataList = new List<ApplicationDataBase>();
                    appDataList.Add(applicationData);

                    ClsLog.Instance.LOG_1("AlgoServerCommunication::SendApplicationData()::Application data added to the list...",
                        ClsGlobal.COMPONENT_VERLOG_LIB);

                    WebApplicationDataList webAppDataList = new WebApplicationDataList();
                    webAppDataList.ApplicationDataList = appDataList;
                    // VerlogId repeats the item's GlobalIdEncrypted, so the same id appears at
                    // both levels of the JSON.
                    webAppDataList.VerlogId = applicationData.GlobalIdEncrypted;

                    // Indented formatting changes only whitespace; the same text is sent and also
                    // written whole to the LOG_3 entry below, ids included.
                    string json = JsonConvert.SerializeObject(webAppDataList, Formatting.Indented);

                    ClsLog.Instance.LOG_1("AlgoServerCommunication::SendApplicationData()::Serialize configuration record finished...",
                        ClsGlobal.COMPONENT_VERLOG_LIB);

                    ClsLog.Instance.LOG_3("AlgoServerCommunication::SendApplicationData()::JSON: " + json,
                        ClsGlobal.COMPONENT_VERLOG_LIB);

                    WebCommunicationService service = new WebCommunicationService();
                    // SendData returns nothing, so success is judged afterwards from the service's
                    // ErrorOccured flag.
                    service.SendData(json, this.sendApplicationDataPhpFile);

                    if (service.ErrorOccured)
                    {
                        returnValue = false;
                        ClsLog.Instance.LOG_ERR("AlgoServerCommunication::SendApplicationData()::Error-Code: " +
                            service.ErrorCode + ", Error occured: " + service.ErrorMessage,
                            ClsGlobal.COMPONENT_VERLOG_LIB);

                    }
                    else
                    {
                        // Only this path marks the data as transmitted; the error branch above
                        // leaves the flag as it was.
                        this.isDataTransmitted = true;
                        returnValue = true;
                        ClsLog.Instance.LOG_1("AlgoServerCommunication::SendApplicationData()::Data successfully sended. Error-Code: " +
                            service.ErrorCode,
                            ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    // Not being activated counts as success: true is returned without contacting
                    // the server and without setting isDataTransmitted.
                    returnValue = true;
                    ClsLog.Instance.LOG_1("AlgoServerCommunication::SendApplicationData()::Action not neccessary, Verlog is not activated",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                // Any exception from configuration access, serialization or the service ends in
                // false; it is logged through LOG_1, like the normal progress messages.
                returnValue = false;
                ClsLog.Instance.LOG_1("AlgoServerCommunication::SendApplicationData():\n" +
                                      ClsGlobal.ExpToString(ex),
                                        ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return returnValue;
        }


        /// Anfrage am Webserver für Applikationsdaten
        ///<return>Erfolgreich oder nicht</return>
        public bool CheckApplicationData()
        {
            // Returns true only when the server answered with at least one record whose name
            // matches applicationName and the permissions were saved, or when the product is not
            // activated. Every other path returns false.
            bool returnValue = false;
            try
            {
                if(ClsGlobal.cConfig.IsProductActivated)
                {
                    ClsLog.Instance.LOG_1("AlgoServerCommunication::CheckApplicationData()::Start of checking data ...",
                        ClsGlobal.COMPONENT_VERLOG_LIB);

                    ApplicationDataBase applicationData = new ApplicationDataBase();
                    applicationData.ApplicationName = this.applicationName;
                    // Unlike SendApplicationData, the plain id is sent empty and IsRegistered as
                    // 0; only GlobalIdEncrypted and InstallationCode carry values from the
                    // configuration.
                    applicationData.GlobalId = "";
                    applicationData.GlobalIdEncrypted = ClsGlobal.cConfig.GlobalId;
                    applicationData.InstallationCode = ClsGlobal.cConfig.InstallationCode;
                    applicationData.IsRegistered = 0;

                    List<ApplicationDataBase> appDataList = new List<ApplicationDataBase>();
                    appDataList.Add(applicationData);

                    ClsLog.Instance.LOG_1("AlgoServerCommunication::CheckApplicationData()::Application data added to the list...",
                        ClsGlobal.COMPONENT_VERLOG_LIB);

                    WebApplicationDataList webAppDataList = new WebApplicationDataList();
                    webAppDataList.ApplicationDataList = appDataList;
                    webAppDataList.VerlogId = applicationData.GlobalIdEncrypted;

                    string json = JsonConvert.SerializeObject(webAppDataList, Formatting.Indented);

                    ClsLog.Instance.LOG_1("AlgoServerCommunication::CheckApplicationData()::Serialize configuration record finished...",
                        ClsGlobal.COMPONENT_VERLOG_LIB);

                    ClsLog.Instance.LOG_3("AlgoServerCommunication::CheckApplicationData()::JSON: " + json,
                        ClsGlobal.COMPONENT_VERLOG_LIB);

                    WebCommunicationService service = new WebCommunicationService();
                    // ReceiveData returns the response body as text, which is looked at only when
                    // the service reports no error.
                    string strOut = service.ReceiveData(json, this.receiveApplicationDataPhpFile);

                    if (!service.ErrorOccured)
                    {
                        // A reply that is empty or only whitespace skips deserialization; that
                        // branch just logs and returnValue stays false. A null reply would throw
                        // on Trim and end in the outer catch with false.
                        if (strOut.Trim().Length > 0)
                        {                        
                            // This inner try separates a malformed reply from other failures so
                            // that the received text itself can be logged.
                            try
                            {
                                ClsLog.Instance.LOG_ERR("AlgoServerCommunication::CheckApplicationData()::No error is occurred. RC: " +
                                    service.ErrorCode + ", Error occured: " + service.ErrorMessage,
                                    ClsGlobal.COMPONENT_VERLOG_LIB);

                                List<ApplicationData> jsonList = new List<ApplicationData>();

                                // The reply must be a JSON array of ApplicationData. A single
                                // object makes Json.NET throw, and a literal null leaves jsonList
                                // null so Count throws; both land in the inner catch.
                                jsonList = JsonConvert.DeserializeObject<List<ApplicationData>>(strOut);

                                ClsLog.Instance.LOG_1("AlgoServerCommunication::CheckApplicationData()::Count of received objects: " +
                                                        jsonList.Count.ToString(),
                                    ClsGlobal.COMPONENT_VERLOG_LIB);
                                if (jsonList.Count > 0)
                                {
                                    // Applikationsdaten in Properties übernehmen
                                    ApplicationData appData = jsonList[0];
                                    // Only the first record is used. The reply's name is trimmed
                                    // and both sides are lowercased, so surrounding spaces or
                                    // different case still match. Any other name leaves the
                                    // configuration untouched and returns false.
                                    if (appData.ApplicationName.Trim().ToLower().Equals(this.applicationName.ToLower()))
                                    {
                                        // Both permission flags are copied and persisted together.
                                        // If the reply omits a flag, the ApplicationData default
                                        // of true is what gets stored.
                                        ClsGlobal.cConfig.IsApplicationRunAllowed = appData.IsApplicationRunAllowed;
                                        ClsGlobal.cConfig.IsUpdateInstallationAllowed = appData.IsUpdateInstallationAllowed;
                                        ClsGlobal.cConfig.SaveApplicationData();

                                        returnValue = true;
                                    }
                                    else
                                    {
                                        returnValue = false;
                                        // The logged name is the local applicationName, not the
                                        // name the server sent.
                                        ClsLog.Instance.LOG_ERR("AlgoServerCommunication::CheckApplicationData()::Wrong application data received. Application name: " +
                                            this.applicationName,
                                            ClsGlobal.COMPONENT_VERLOG_LIB);
                                    }
                                }
                                else
                                {
                                    returnValue = false;
                                    ClsLog.Instance.LOG_ERR("AlgoServerCommunication::CheckApplicationData()::Count of received objects is 0!",
                                        ClsGlobal.COMPONENT_VERLOG_LIB);
                                }
                            }
                            catch (Exception exJson)
                            {
                                returnValue = false;
                                ClsLog.Instance.LOG_ERR("AlgoServerCommunication::CheckApplicationData()::Exception is occured: " +
                                    exJson.Message,
                                    ClsGlobal.COMPONENT_VERLOG_LIB);

                                ClsLog.Instance.LOG_ERR("JSON could not be deserialized. Received json: " + strOut,
                                        ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                        }
                        else
                        {
                            // This error code only selects a different log text; returnValue is
                            // false either way.
                            if (service.ErrorCode == "1111")
                            {
                                ClsLog.Instance.LOG_ERR("Error!!! Application data not found on the server! JsonList is empty!!! ",
                                    ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            else
                            {
                                ClsLog.Instance.LOG_ERR("Error!!! JsonList is empty!!! Application data not received!",
                                    ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                        }


                    }
                    else
                    {
                        returnValue = false;

                        ClsLog.Instance.LOG_ERR("AlgoServerCommunication::CheckApplicationData()::Receiving the data is failed!!! Error-Code: " +
                            service.ErrorCode + ", Error - Message: " + service.ErrorMessage, ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    // Same rule as in SendApplicationData: without activation the check is skipped
                    // and counts as success.
                    returnValue = true;
                    ClsLog.Instance.LOG_1("AlgoServerCommunication::CheckApplicationData()::Action not neccessary, Verlog is not activated",
                            ClsGlobal.COMPONENT_VERLOG_LIB);
                }


                // Logged on every path that does not throw, including the failures handled above.
                ClsLog.Instance.LOG_1("AlgoServerCommunication::CheckApplicationData()::Receive application data is finished.", 
                    ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception ex)
            {
                returnValue = false;
                ClsLog.Instance.LOG_1("AlgoServerCommunication::CheckApplicationData():\n" +
                                      ClsGlobal.ExpToString(ex),
                                        ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return returnValue;
        }

        #endregion
    }    
}

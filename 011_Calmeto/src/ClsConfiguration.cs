/*
 * Loads, holds and saves the application's settings as one shared object. The settings come from
 * two places: a per-user XML settings file, and the first row of the T_Konfiguration table in the
 * Access database. The constructor runs the whole startup sequence. It creates the per-user
 * folders, reads the XML file and derives the database path and connection string from it. It then
 * reads the table, the language files, the reminder, country and payment lists, the cash register
 * day-end state and the text offer templates. Save methods write changes back to the XML file
 * through SaveXmlConfiguration, or to the table through parameterised UPDATE statements on
 * konfigNr 1.
 */
using System.Collections;
using System.Data;
using JetOleDb;
using System.IO;
using System;
using System.Configuration;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Calmeto
{
    public class ClsConfiguration
    {
        /// <summary>
        /// Required database file name. ProcessXmlConfiguration accepts the configured DbPath only
        /// when its file name equals this value, ignoring case. A path that ends in any other name
        /// is cleared and startup stops before a connection string is built.
        /// </summary>
        private const string DATABASE_FILE = "verlog.mdb";
        /// <summary>
        /// Name of the Jet lock file that sits beside the database while it is open.
        /// CompactAccessDB looks for this file in the database folder and skips compaction while it
        /// exists, because replacing an open database file would fail.
        /// </summary>
        private const string DATABASE_LDB_FILE = "verlog.ldb";
        private const string DB_PSWD = "<DB_PASSWORD>";
        /// <summary>
        /// Folder created under the roaming application data directory. Every per-user path built
        /// in the constructor is combined from it: the settings file, list view states, logs,
        /// reports, PDFs, text offer templates, special products and the language files.
        /// </summary>
        private const string VERLOG_USER_FOLDER_NAME = "VerlogNet";
        /// <summary>
        /// The XML settings file is looked up in the per-user folder, not beside the executable.
        /// When it is missing, the constructor logs an error and reads nothing else. The database
        /// path and connection string then stay empty and ConfigurationSuccessfullyRead stays
        /// false.
        /// </summary>
        private const string VERLOG_CONFIG_FILE_NAME = "verlog.exe.config";
        private const string OBJECT_LIST_VIEW_STATE_FOLDER_NAME = "Olv_States";
        private const string VERLOG_LOG_FOLDER_NAME = "Log";

        // Modulenames
        private const string _moduleNamePartBill = "M_PartBill";
        private const string _moduleNameProjects = "M_Projects";
        private const string _moduleNameAppointments = "M_Appointments";
        private const string _moduleNameEmployees = "M_Personal";
        private const string _moduleNameWarehouseManagement = "M_WarehouseManagement";
        private const string _moduleNameKfz = "M_KFZ";
        /// <summary>
        /// Datanorm has a name here but is given no entry in the activation list built by
        /// ProcessXmlConfiguration. WriteModuleState has no branch for it either, so
        /// GetModuleStatusFromModuleActivationStatusList returns false for this name.
        /// </summary>
        private const string _moduleNameDatanorm = "M_Datanorm";
        private const string _moduleNameAccounting = "M_Accounting";
        private const string _moduleNameTransporte = "M_Transporte";
        private const string _moduleNameDeliveryNotes = "M_DeliveryNotes";
        private const string _moduleNameCashRegister = "M_CashRegister";
        private const string _moduleNameRegie = "M_Regie";
        private const string _moduleNameCarTyreWarehouse = "M_CarTyreWarehouse";
       
        // Namen der DLL Files
        private const string _dllNameBill = "bill";
        /// <summary>
        /// The offer, bill and credit note names are also used as subfolder names under the PDF
        /// folder created in the constructor. Renaming one of these constants moves where those
        /// PDFs are expected.
        /// </summary>
        private const string _dllNameOffer = "offer";
        private const string _dllNameCustomers = "customers";
        private const string _dllNameProducts = "products";
        private const string _dllNameJobs = "jobs";
        private const string _dllNameStatistics = "statistics";
        private const string _dllNameReminders = "reminders";
        private const string _dllNameOpenBills = "open_bills";
        private const string _dllNameConfiguration = "configuration";
        private const string _dllNameCreditNote = "creditNote";

        /// <summary>
        /// Fixed count, exposed read-only through CountOfListedProducts. Nothing in this class
        /// changes it and no load or save touches it.
        /// </summary>
        private const int _countOfListedProducts = 50;

        /// <summary>
        /// Singleton slot filled lazily by Instance. Once set, the same object is returned for the
        /// rest of the process, including one whose constructor failed part way.
        /// </summary>
        private static ClsConfiguration _instance;
        /// <summary>
        /// Parsed XML settings. It is assigned only when the settings file exists, so after a
        /// missing file it stays null. Every member that reads or writes it then dereferences null:
        /// the IsCashBook getters, Save, the SaveRksv methods and
        /// UpdateCashRegisterJournalBackupDate.
        /// </summary>
        private XmlConfiguration xmlConfiguration;

        private string _languageFile = "";
        /// <summary>
        /// Set true only at the very end of the constructor's success path, after the XML read, the
        /// database read and the list loads have all run. An earlier failure or an exception leaves
        /// it false, and callers check it through ConfigurationSuccessfullyRead.
        /// </summary>
        private bool _configurationSuccessfullyRead = false;
        /// <summary>
        /// Keyed texts for the masked text boxes, filled by SetTextsForAlgoMaskedBoxes from the
        /// active language. Because Hashtable.Add rejects duplicate keys, it can be filled only
        /// once unless it is replaced through the setter.
        /// </summary>
        private Hashtable _htTextsForAlgoMaskedTextBox = new Hashtable();
        /// <summary>
        /// Fixed identifier exposed read-only. updateSpecificIdentifier next to it is different: it
        /// is loaded from the XML file and written back there by Save.
        /// </summary>
        private string updateCommonIdentifier = "CommonVerlogUpdate";
        private string updateSpecificIdentifier = "";
        private string aSignClientPath = "";

        private string _applicationPath = "";
        private string _applicationConfigFilePath = "";
        private string _userApplicationDataFolder = "";
        private string _objectListViewStateFolder = "";
        private string _verlogLogFileFolderPath = "";
        private string _verlogDllPath = "";
        private string _verlogReportPath = "";
        private string _verlogModulePath = "";
        private string _verlogPdfPath = "";
        private string _verlogTextOfferTemplatesPath = "";
        private string _verlogTextOfferTemplateConfigFile = "";

        private string teamViewerAlgoPath = "";
        /// <summary>
        /// Decided once in the constructor by checking that the helper executable exists in the
        /// application folder. A file added or removed later is not noticed unless the property
        /// setter is used.
        /// </summary>
        private bool teamViewerAlgoExeAvailable = false;

        /// <summary>
        /// Both restore flags are set only in ProcessXmlConfiguration, and only when the XML names
        /// a restore file that exists. The restored flag holds the result of RestoreDatabase's
        /// copy, so a copy failure leaves it false.
        /// </summary>
        private bool _databaseForRestoreAvailable = false;
        private bool _databaseRestoredSuccessfully = false;

        /// <summary>
        /// Set in the constructor when a new PrinterSettings reports a non-blank printer name. It
        /// is never cleared afterwards and has no setter.
        /// </summary>
        private bool _isPrinterAvailable = false;

        private string _importExternalFilesPath = "";
        private bool _isImportOfExternalFileActivated = false;

        private bool leasingEmployees = false;
        private bool stackerKfzActivated = false;
        private bool customerNameInAppointmentSubject = false;
        private bool truckServiceActive = false;
        private bool nettoOfferIsDefault = false;
        private bool closeScreensAfterPrint = true;
        private bool isProductImportAllowed = false;

        // Special products
        private string specialProductsFileName = "specialProducts.dat";
        /// <summary>
        /// Only the path is built in the constructor, from the per-user folder and
        /// specialProductsFileName. The file itself is not created here, so readers must allow for
        /// it being absent.
        /// </summary>
        private string specialProductsFile = "";

        // Wird in der XML file eingtragen
        private string _databasePath = "";

        // Wird zur Laufzeit erstellt
        private string _connectionString = "";
        /// <summary>
        /// Read from the databaseBackupPath column and written back by Save. It holds an empty
        /// string when the column is missing or unreadable.
        /// </summary>
        private string databaseBackupPath = "";

        private bool _fullScreenMode = false;
        /// <summary>
        /// Valid range is 1 to 3. ProcessXmlConfiguration replaces any XML value outside that range
        /// with 1. The property setter does no such check, and Save writes whatever value is held
        /// back to the XML file.
        /// </summary>
        private int _logLevel = 1;
        private bool showOnlyOpenJobs = false;
        private bool showPurchasePriceInDocumentScreens = true;
        private bool activateMaterialAllowance = false;

        /// <summary>
        /// Default 1 until ProcessXmlConfiguration copies the XML value. SaveAesKeyAndKassenIdentNr
        /// may replace it. It identifies the register in the day-end closing check and in the
        /// outage record lookups of HandleSecurityDeviceStatus.
        /// </summary>
        private int cashRegisterUniqueNr = 1;

        /// <summary>
        /// Default used only when the cashRegisterType column cannot be read at all. A NULL column
        /// is read as an empty string instead, because DBNull converts to empty text.
        /// </summary>
        private string cashRegisterType = "Kassentype 3";
        private string cashRegisterJournalPath = "";
        private bool trainingMode = false;
        /// <summary>
        /// MinValue means no journal backup has been recorded. UpdateCashRegisterJournalBackupDate
        /// sets it to the current time, and Save copies it into the XML file.
        /// </summary>
        private DateTime cashRegisterJournalBackupDate = DateTime.MinValue;
        private string companyName = "";
        private long cashBillStartNr = 1;

        /// <summary>
        /// Marker for an id that has not been created. ReadDatabaseConfiguration substitutes it
        /// when globalId or globalIdClear is blank or unreadable. CreateGlobalId builds a new id
        /// only while both ids still equal this marker, unless it is forced.
        /// </summary>
        private string globalIdDefaultValue = "INIT";
        private string globalId = "";
        private string globalIdClear = "";

        private bool showQuidedConfigScreen = false;
        private bool isAutomaticCompressDbActive = false;
        /// <summary>
        /// Cleared in the constructor and then set true by ProcessXmlConfiguration whenever
        /// automatic compression is active in the XML. Other code can clear it through the property
        /// once compression has finished.
        /// </summary>
        private bool compressDbIsRunning = false;
        private bool isPosPrinterInUse = false;
        private bool isPosTemplateIsDefault = false;
        private string posPrinterName = "";
        private bool isAustria = false;
        private bool isSwiss = false;
        private string languageCode = "";
        private string dealerId = "";
        /// <summary>
        /// Computed in the constructor. It is true only when the cash register module is active and
        /// a day-end closing record exists for today and this register number. In every other case
        /// it is false.
        /// </summary>
        private bool isCashRegisterDayEndClosingProcessed = false;

        /// <summary>
        /// Filled once by ProcessXmlConfiguration with one ClsModule per module value read from the
        /// XML. Entries are appended, so the list has the insertion order used there.
        /// </summary>
        private ArrayList _moduleActivationStatusList = new ArrayList();
        private ArrayList _languageArray = new ArrayList();
        /// <summary>
        /// These lists take whatever their loaders return. If a loader returns null, the field
        /// becomes null and the constructor only logs an error. Code that enumerates the lists must
        /// therefore allow for null.
        /// </summary>
        private List<ClsReminder> _reminderConfigArray = new List<ClsReminder>();
        private List<ClsNumberCycles> _numberCyclesArray = new List<ClsNumberCycles>();
        private List<ClsTextBlocks> _textBlocksArray = new List<ClsTextBlocks>();
        private List<ClsCountry> _countryArray = new List<ClsCountry>();
        private List<ClsPaymentMethods> _paymentMethodsArray = new List<ClsPaymentMethods>();
        private List<TextOfferTemplate> _textOfferTemplateList = new List<TextOfferTemplate>();

        private List<CustomerCategory> customerCategoryList = new List<CustomerCategory>();

        /// <summary>
        /// Item 3 aus Tabelle T_Konfiguration
        /// </summary>
        private string _currency = "EUR";

        /// <summary>
        /// Item 4 aus Tabelle T_Konfiguration
        /// </summary>
        private string _language = "Deutsch";

        /// <summary>
        /// Item 5 aus Tabelle T_Konfiguration
        /// </summary>
        private string _db_version = "";

        /// <summary>
        /// Item 8 aus Tabelle T_Konfiguration
        /// </summary>
        [Obsolete("Neue RKSV Properties sollen verwendet werden")]
        private double _tax_first_value = 10;
        /// <summary>
        /// The current tax rates, read from five columns inside one try block. If any of the five
        /// columns fails to parse, all five return to these defaults together.
        /// </summary>
        private double taxNormal = 20;
        private double taxReduced_1 = 10;
        private double taxReduced_2 = 13;
        private double taxNull = 0;
        private double taxExtra = 19;

        /// <summary>
        /// Item 9 aus Tabelle T_Konfiguration
        /// </summary>
        [Obsolete("Neue RKSV Properties sollen verwendet werden")]
        private double _tax_second_value = 20;

        /// <summary>
        /// Item 10 aus Tabelle T_Konfiguration
        /// </summary>
        [Obsolete("Neue RKSV Properties sollen verwendet werden")]
        private double _defaultTaxValue = 20;

        /// <summary>
        /// Read from showTaxDetailsInReport. It is false when the column is missing or its text is
        /// not a boolean, and it is written back by Save.
        /// </summary>
        private bool showTaxDetailsInReport = false;

        /// <summary>
        /// Item 11 aus Tabelle T_Konfiguration
        /// </summary>
        private bool _showMaturityDate = false;

        /// <summary>
        /// Item 12 aus Tabelle T_Konfiguration
        /// </summary>
        private DateTime _lastDbBackupDate = DateTime.Now;

        /// <summary>
        /// Item 13 aus Tabelle T_Konfiguration
        /// </summary>
        private int _dbBackupInterval = 7;

        /// <summary>
        /// Item 14 aus Tabelle T_Konfiguration
        /// </summary>
        private bool _activateDBBackup = true;

        /// <summary>
        /// Item 15 aus Tabelle T_Konfiguration
        /// </summary>
        private bool _activateLow19 = false;

        /// <summary>
        /// Item 16 aus Tabelle T_Konfiguration
        /// </summary>
        private bool _low19InUse = false;

        /// <summary>
        /// Item 19 aus Tabelle T_Konfiguration
        /// </summary>
        private double _skontoPercentValue = 3;

        /// <summary>
        /// Item 20 aus Tabelle T_Konfiguration
        /// </summary>
        private int _skontoTimeForPayment = 14;

        /// <summary>
        /// Item 21 aus Tabelle T_Konfiguration
        /// </summary>
        private bool _showSkontoInBill = false;

        /// <summary>
        /// Item 22 aus Tabelle T_Konfiguration
        /// </summary>
        private bool _isSkontoActivated = false;

        /// <summary>
        /// Item 23 aus Tabelle T_Konfiguration
        /// </summary>
        private double _DRPercent = 10;

        /// <summary>
        /// Item 24 aus Tabelle T_Konfiguration
        /// </summary>
        private bool _activateDR = false;

        /// <summary>
        /// Item 25 aus Tabelle T_Konfiguration
        /// </summary>
        private double _HRPercent = 5;

        /// <summary>
        /// Item 26 aus Tabelle T_Konfiguration
        /// </summary>
        private bool _activateHR = false;

        /// <summary>
        /// Item 27 aus Tabelle T_Konfiguration
        /// </summary>
        private bool _recallHR = true;

        /// <summary>
        /// Item 28 aus Tabelle T_Konfiguration
        /// </summary>
        private int _recallHRAfterMonths = 36;

        /// <summary>
        /// Item 30 aus Tabelle T_Konfiguration
        /// </summary>
        private string _country = "Österreich";

        /// <summary>
        /// Item 32 aus Tabelle T_Konfiguration
        /// </summary>
        private DateTime _lastHolidayUpdate = DateTime.Now;

        /// <summary>
        /// Item 33 aus Tabelle T_Konfiguration
        /// </summary>
        private int _countOfYearlyHolidayDays = 25;

        /// <summary>
        /// Item 34 aus Tabelle T_Konfiguration
        /// </summary>
        private bool _searchMaskShowAllProducts = true;

        /// <summary>
        /// Item 35 aus Tabelle T_Konfiguration
        /// </summary>
        private bool _searchMaskShowAllCustomers = true;

        /// <summary>
        /// Item 36 aus Tabelle T_Konfiguration
        /// </summary>
        private bool _smallCompanyLowInUse = false;

        /// <summary>
        /// Item 37 aus Tabelle T_Konfiguration
        /// </summary>
        private string _smallCompanyLowText = "Keine Umsatzsteuer gem. §6 Abs. 1 Z27 Ust-G. (Kleinunternehmer!)";

        /// <summary>
        /// Item 38 aus Tabelle T_Konfiguration
        /// </summary>
        private int _countOfBillPrintouts = 3;

        /// <summary>
        /// Item 39 aus Tabelle T_Konfiguration
        /// </summary>
        private int _countOfRemaindPrintouts = 2;

        /// <summary>
        /// Item 40 aus Tabelle T_Konfiguration
        /// </summary>
        private bool _useOutlookForAppointments = false;

        /// <summary>
        /// Item 41 aus Tabelle T_Konfiguration
        /// </summary>
        private bool _usePrePrintedReports = false;

        /// <summary>
        /// Item 42 aus Tabelle T_Konfiguration
        /// </summary>
        private bool _activateBGK = false;

        /// <summary>
        /// Item 43 aus Tabelle T_Konfiguration
        /// </summary>
        private double _BGKPercent = 0.5;

        /// <summary>
        /// Item 44 aus Tabelle T_Konfiguration
        /// </summary>
        private bool _activateBV = false;

        /// <summary>
        /// Item 45 aus Tabelle T_Konfiguration
        /// </summary>
        private double _BVPercent = 0.5;

        /// <summary>
        /// Item 46 aus Tabelle T_Konfiguration
        /// </summary>
        private bool _activateBSCH = false;

        /// <summary>
        /// Item 47 aus Tabelle T_Konfiguration
        /// </summary>
        private double _BSCHPercent = 0.5;

        /// <summary>
        /// Item 49 aus Tabelle T_Konfiguration
        /// </summary>
        private bool _useCustomerRebate = true;

        /// <summary>
        /// Item 50 aus Tabelle T_Konfiguration
        /// </summary>
        private bool _useProductRebate = false;

        /// <summary>
        /// Item 59 aus Table T_Konfiguration
        /// </summary>
        private bool substractSkontoInPartBills = false;

        /// <summary>
        /// Default 5. The same value is used when the column is NULL or unparsable, and Save writes
        /// the current value back.
        /// </summary>
        private int _minCountOfOpenBillsForInfoCenter = 5;

        private bool lagerAbgleichMitRechnung = true;
        private bool lagerAbgleichMitLieferschein = false;
        private bool mergeDeliveryNotePositions = true;
        private string intraCommunitySupplyText = "";
        private string alertsOnlyForThisCarTradeMark = "";

        private int minLengthOfPause = 30;
        /// <summary>
        /// Defaults are 07:00 and 19:30 on the day the object is built. ReadDatabaseConfiguration
        /// uses the same times when the columns are NULL or unreadable. Only the time of day
        /// carries meaning, because the date part depends on when the value was set.
        /// </summary>
        private DateTime openingTimeStart = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 7, 0, 0);
        private DateTime openingTimeEnd = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 19, 30, 0);

        /// <summary>
        /// The initial 3.0 applies only until the database has been read. ReadDatabaseConfiguration
        /// sets 0, not 3.0, when the kleinMaterialSatz column is NULL or unparsable.
        /// </summary>
        private double kleinMaterialProzentsatz = 3.0;
        
        // RKSV
        private Rksv.RksvSmartCard rksvSmartCard = null;

        /// <summary>
        /// Fixed value of 8. It is exposed read-only through TurnOverCounterLengthInBytes and never
        /// changed in this class.
        /// </summary>
        private int turnOverCounterLengthInBytes = 8;

        /// <summary>
        /// Persisted in the XML file. SaveRksvActivState changes it only on a real state change.
        /// SaveRksvCheckStartReceiptDetails sets it true, and
        /// SaveRksvUnRegistrationCashBoxByFonDetails sets it false.
        /// </summary>
        private bool isRksvActiv = false;
        /// <summary>
        /// Current register status, loaded from the XML file. It changes only through the SaveRksv
        /// methods, which HandleSecurityDeviceStatus also uses, and through the set-only test
        /// property.
        /// </summary>
        private Rksv.KasseStatus regKasseStatus = Rksv.KasseStatus.RKSV_NOT_ACTIV;
        /// <summary>
        /// Read from the cashRegisterAesKey column. SaveAesKeyAndKassenIdentNr compares a new key
        /// with it before writing. HandleSecurityDeviceStatus passes it, together with the register
        /// number, to find and create outage records.
        /// </summary>
        private string aesKeyBase64 = "";
        private string smartCardReaderName = "";
        /// <summary>
        /// Number of days added to the initialisation date by
        /// RksvSecurityDeviceRegistrationDeadline.
        /// </summary>
        private int securityDeviceRegistrationDeadline = 7;

        private bool rksvSmartCardIsOK = false;
        /// <summary>
        /// Each done flag and its date record one registration step, and MinValue means the step
        /// has no date. IsRksvRegisteredByFinanzamt needs the start receipt flag, the register flag
        /// and the security device flag all true.
        /// </summary>
        private bool rksvInitilisationDone = false;
        private DateTime rksvInitilisationDate = DateTime.MinValue;
        private bool rksvCheckStartReceiptDone = false;
        private DateTime rksvCheckStartReceiptDate = DateTime.MinValue;
        private bool rksvRegistrationOfCashBoxByFonDone = false;
        private DateTime rksvRegistrationOfCashBoxByFonDate = DateTime.MinValue;
        private bool rksvRegistrationOfSecurityDeviceByFonIsDone = false;
        private DateTime rksvRegistrationOfSecurityDeviceByFonDate = DateTime.MinValue;
        private string finanzOnlineCertificateFile = "";

        private string webservice_tid = "";
        private string webservice_bid = "";
        private string webservice_bpin = "";
        /// <summary>
        /// Default -1, overwritten from the XML file when the configuration is loaded.
        /// </summary>
        private int customerDefinedCashBoxNr = -1;
        private bool useWebServiceTestAccount = false;
        private bool printReceiptOnBill = false;
        private string regieFotoDirectory = "";
        private bool disableImages = false;

        private bool isDataTransmitted = false;
        /// <summary>
        /// Both flags are loaded from the XML values PackageFirst and PackageSecond. They are
        /// written back by SaveIsApplicationRunAllowed, SaveIsUpdateInstallationAllowed and
        /// SaveApplicationData.
        /// </summary>
        private bool isApplicationRunAllowed = true;
        private bool isUpdateInstallationAllowed = true;
        private bool isBillNrChangeAllowed = false;
        private bool createPdfAfterBillSaving = true;
        private bool resolveBruttoRoundingError = false;
        private bool providePrinterSelection = false;
        private bool lastNameFirst = true;

        /// <summary>
        /// The default customer is built during the database read from defaultCustomerNr, and only
        /// when that number is above zero. Save writes -1 when no customer is set or its number is
        /// not positive, so the next read yields null.
        /// </summary>
        private bool isDefaultCustomerInUse = false;
        private ClsCustomer defaultCustomer = null;

        private bool disableMessageBoxes = false;

        private bool showCustomerListInDocuments = false;
        private bool showProductListInDocuments = false;
        private bool isFunctionOfferVisible = true;
        private bool isFunctionJobVisible = true;
        private bool isFunctionBillVisible = true;
        private bool isFunctionCreditNoteVisible = true;

        /// <summary>
        /// Initialisiert die Konfiguration
        /// </summary>
        public ClsConfiguration()
        {
            // Every startup step runs inside this single try. An exception anywhere is logged and
            // the object is still returned, half-initialised, with ConfigurationSuccessfullyRead
            // false. The caller has to check that flag before relying on any loaded value.
            try
            {
                // Aufbau des Basis-Pfads zum Anwendungsordner
                _userApplicationDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), VERLOG_USER_FOLDER_NAME);
                // The folder is created only when it is missing. The settings file path, list view
                // state folder, log path and all other per-user paths below depend on it, so this
                // has to run first.
                if (!Directory.Exists(_userApplicationDataFolder)) Directory.CreateDirectory(_userApplicationDataFolder);

                _applicationConfigFilePath = Path.Combine(_userApplicationDataFolder, VERLOG_CONFIG_FILE_NAME);
                _objectListViewStateFolder = Path.Combine(_userApplicationDataFolder, OBJECT_LIST_VIEW_STATE_FOLDER_NAME);
                // The list view state folder is created now. The log folder path on the next line
                // is only computed, not created, here.
                if (!Directory.Exists(_objectListViewStateFolder)) Directory.CreateDirectory(_objectListViewStateFolder);
                _verlogLogFileFolderPath = Path.Combine(_userApplicationDataFolder, VERLOG_LOG_FOLDER_NAME);

                // The application path comes from a global value that must be set before this
                // object is built. Otherwise the helper, installer and certificate paths below are
                // combined from an empty or stale folder.
                _applicationPath = ClsGlobal._tmpApplicationPath;
                teamViewerAlgoPath = Path.Combine(_applicationPath, "TeamViewerQS.exe");
                // Availability is decided by whether the file is present at startup. The path is
                // kept even when the file is absent.
                if (File.Exists(teamViewerAlgoPath)) teamViewerAlgoExeAvailable = true;
                aSignClientPath = Path.Combine(_applicationPath, "ASignClient_v1.3.2.64_Setup.exe");
                finanzOnlineCertificateFile = Path.Combine(_applicationPath, "finanzonline_at_cert.cer");
                // Überprüfe Report Verzeichnis
                _verlogReportPath = Path.Combine(_userApplicationDataFolder, "reports");
                // The report, PDF and template folders are created up front so that later writers
                // can assume they exist. Missing folders are created, and existing ones are left
                // alone.
                if (!Directory.Exists(_verlogReportPath)) Directory.CreateDirectory(_verlogReportPath);

                _verlogPdfPath = Path.Combine(_userApplicationDataFolder, "PDF");
                if (!Directory.Exists(_verlogPdfPath)) Directory.CreateDirectory(_verlogPdfPath);
                // One PDF subfolder per document kind. Offer, bill and credit note reuse the DLL
                // name constants, and the remaining kinds use literal names.
                if (!Directory.Exists(Path.Combine(_verlogPdfPath, _dllNameOffer))) Directory.CreateDirectory(Path.Combine(_verlogPdfPath, _dllNameOffer));
                if (!Directory.Exists(Path.Combine(_verlogPdfPath, _dllNameBill))) Directory.CreateDirectory(Path.Combine(_verlogPdfPath, _dllNameBill));
                if (!Directory.Exists(Path.Combine(_verlogPdfPath, "job"))) Directory.CreateDirectory(Path.Combine(_verlogPdfPath, "job"));
                if (!Directory.Exists(Path.Combine(_verlogPdfPath, _dllNameCreditNote))) Directory.CreateDirectory(Path.Combine(_verlogPdfPath, _dllNameCreditNote));
                if (!Directory.Exists(Path.Combine(_verlogPdfPath, "deliveryNotes"))) Directory.CreateDirectory(Path.Combine(_verlogPdfPath, "deliveryNotes"));
                if (!Directory.Exists(Path.Combine(_verlogPdfPath, "reminder"))) Directory.CreateDirectory(Path.Combine(_verlogPdfPath, "reminder"));
                if (!Directory.Exists(Path.Combine(_verlogPdfPath, "productOrders"))) Directory.CreateDirectory(Path.Combine(_verlogPdfPath, "productOrders"));
                if (!Directory.Exists(Path.Combine(_verlogPdfPath, "regie"))) Directory.CreateDirectory(Path.Combine(_verlogPdfPath, "regie"));

                _verlogTextOfferTemplatesPath = Path.Combine(_userApplicationDataFolder, "textOfferTemplates");
                if (!Directory.Exists(Path.Combine(_userApplicationDataFolder, "textOfferTemplates"))) Directory.CreateDirectory(Path.Combine(_userApplicationDataFolder, "textOfferTemplates"));

                // Überprüfe Dateinname für Textangebots-Vorlagen ()
                _verlogTextOfferTemplateConfigFile = Path.Combine(_userApplicationDataFolder, "textOfferTemplates.ver");
                // An empty template config file is created when it is missing. TextOfferTemplate,
                // given this path later, therefore always finds a file.
                if (!File.Exists(_verlogTextOfferTemplateConfigFile)) File.WriteAllText(_verlogTextOfferTemplateConfigFile, "");

                // Überprüfe Dateipfad für Sonderartikel
                specialProductsFile = Path.Combine(_userApplicationDataFolder, specialProductsFileName);

                // Cleared before the XML is read, because ProcessXmlConfiguration may set it again
                // when automatic compression is active.
                compressDbIsRunning = false;

                // Without the settings file nothing else is read. The database path, connection
                // string, module list and all database settings stay at their field defaults.
                if (System.IO.File.Exists(_applicationConfigFilePath))
                {
                    // The handler parses the file into an XmlConfiguration.
                    // ProcessXmlConfiguration then copies the values into fields and builds the
                    // connection string. ReadDatabaseConfiguration needs that string, so these
                    // calls must stay in this order.
                    HandleXmlConfiguration hxmlC = new Calmeto.HandleXmlConfiguration(_applicationConfigFilePath);
                    xmlConfiguration = hxmlC.ReadXmlConfiguration();

                    if (this.ProcessXmlConfiguration())
                    {
                        ClsLog.Instance.LOG_2("ClsConfiguration::ClsConfiguration()::Configuration file successfully read.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        // Runs only when the database path was valid and the file existed. It
                        // reads row konfigNr 1 of T_Konfiguration through the connection string
                        // built in ProcessXmlConfiguration.
                        if (this.ReadDatabaseConfiguration())
                        {
                            ClsLog.Instance.LOG_2("ClsConfiguration::ClsConfiguration()::Database configuration successfully read.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            // Uses the language just read from the database, so it has to follow
                            // ReadDatabaseConfiguration. An unknown language name leaves the
                            // language file unset without raising an error.
                            this.SetLanguageFile(_language);
                            ClsLog.Instance.LOG_2("ClsConfiguration::ClsConfiguration()::Check of language file successfull.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            // Lists only the languages whose file is present in the per-user
                            // folder when this runs.
                            _languageArray = GetAvailableLanguages();

                            // One connection is shared by the reminder, country, payment and
                            // day-end reads, and is closed once after all of them.
                            var dbConnection = ClsSqlConnection.GetConnection(_connectionString);

                            ClsReminder reminder = new ClsReminder();
                            _reminderConfigArray = reminder.GetAllReminders(dbConnection);
                            if (_reminderConfigArray != null)
                                ClsLog.Instance.LOG_2("ClsConfiguration::ClsConfiguration()::Reminder configuration successfully read.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            else
                                ClsLog.Instance.LOG_ERR("ClsConfiguration::ClsConfiguration()::Read of reminder configuration failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            ClsCountry cCountry = new ClsCountry();
                            _countryArray = cCountry.GetAllCountries(dbConnection);
                            if (_countryArray != null)
                                ClsLog.Instance.LOG_2("ClsConfiguration::ClsConfiguration()::Configured countries successfully read.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            else
                                ClsLog.Instance.LOG_ERR("ClsConfiguration::ClsConfiguration()::Read of configurated countries failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            ClsPaymentMethods cPaymentMethods = new ClsPaymentMethods();
                            _paymentMethodsArray = cPaymentMethods.GetAllPaymentMethods(dbConnection);
                            if (_paymentMethodsArray != null)
                                ClsLog.Instance.LOG_2("ClsConfiguration::ClsConfiguration()::Configured payment methods successfully read.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            else
                                ClsLog.Instance.LOG_ERR("ClsConfiguration::ClsConfiguration()::Read of configurated pyment methods failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                            // Überprüfe ob der umsatz für heute bzw. die Kasse für heute abgeschlossen wurde!
                            if (GetModuleStatusFromModuleActivationStatusList(this.ModuleNameCashRegister) == true)
                            {
                                // The day-end check runs only when the cash register module is
                                // active. That depends on the module list built from the XML, so
                                // it must come after ProcessXmlConfiguration.
                                CashRegisterDayEndClosing cashRegisterDayEndClosing = new CashRegisterDayEndClosing(_connectionString);
                                // Looks up a closing record for today's date and this register
                                // number on the shared connection. The result drives
                                // IsCashRegisterDayEndClosingProcessed.
                                if (cashRegisterDayEndClosing.Exist(DateTime.Today, cashRegisterUniqueNr, dbConnection))
                                    isCashRegisterDayEndClosingProcessed = true;
                                else
                                    isCashRegisterDayEndClosingProcessed = false;
                            }
                            else
                            {
                                isCashRegisterDayEndClosingProcessed = false;
                            }
                            // Closed and disposed before the template and printer steps, which do
                            // not use the database.
                            dbConnection.Close();
                            dbConnection.Dispose();

                            // Lese Vorhandende Textangebots-Vorlagen
                            TextOfferTemplate textOfferTemplate = new TextOfferTemplate();
                            // Both paths must be set before GetAllTemplates runs. They point at
                            // the config file and directory that the constructor created earlier,
                            // so both exist.
                            textOfferTemplate.TemplateConfigFile = _verlogTextOfferTemplateConfigFile;
                            textOfferTemplate.TemplateDirectory = _verlogTextOfferTemplatesPath;
                            _textOfferTemplateList = textOfferTemplate.GetAllTemplates();
                            if (_textOfferTemplateList != null)
                                ClsLog.Instance.LOG_2("ClsConfiguration::ClsConfiguration()::Existing text offer templates successfully read.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            else
                                ClsLog.Instance.LOG_ERR("ClsConfiguration::ClsConfiguration()::Read of existing text offer templates failed!", ClsGlobal.COMPONENT_VERLOG_LIB);


                            // A fresh PrinterSettings carries the system's default printer. A
                            // blank name counts as no printer.
                            PrinterSettings ps = new PrinterSettings();
                            if (ps.PrinterName.Trim().Length > 0)
                                _isPrinterAvailable = true;

                            // Reached only after every step above has run. A failed
                            // ReadDatabaseConfiguration skips all of these steps and leaves the
                            // flag false.
                            _configurationSuccessfullyRead = true;
                        }
                    }
                    else
                    {
                        // Logged when ProcessXmlConfiguration returned false: the DbPath entry was
                        // missing, misnamed or pointed to no file, or an exception occurred inside
                        // it.
                        ClsLog.Instance.LOG_ERR("ClsConfiguration::ClsConfiguration()::Error: database not found!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    // Only logged here. Nothing is thrown, so the caller must check
                    // ConfigurationSuccessfullyRead to notice a missing settings file.
                    ClsLog.Instance.LOG_ERR("ClsConfiguration::ClsConfiguration()::Error: Application configuration file: " + _applicationConfigFilePath + " don't exist! Application will be terminated.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exp)
            {
                // Only the exception message is logged. Failures from folder creation, the list
                // loaders and the day-end check all end here and leave the configuration marked
                // unread.
                ClsLog.Instance.LOG_ERR("ClsConfiguration::ClsConfiguration()::Error: " + exp.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Lazy singleton. The first access runs the full constructor with all its file and
        /// database I/O. Later accesses return the same object, even one whose constructor failed
        /// part way.
        /// </summary>
        public static ClsConfiguration Instance //Singleton
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ClsConfiguration();
                }
                return _instance;
            }
        }

        public ClsNumberCycles RechnungNumberCycle { get; set; }

        #region Get/Set properties

        /// <summary>
        /// Wenn ein property im verlog.exe.config verändert wird muss das auch hier in den properties hinzugefügt bzw abgeändert werden
        /// </summary>

        #region XmlConfigurationProperties
        public string DatabaseFileName
        {
            // Returns the fixed file name constant, not the configured location. The configured
            // location is DatabasePath.
            get
            {
                return DATABASE_FILE;
            }
        }

        /// <summary>
        /// Returns null when the settings file was missing at startup. Callers that read settings
        /// through it must allow for that.
        /// </summary>
        public XmlConfiguration XmlConfig
        {
            get
            {
                return xmlConfiguration;
            }
        }

        /// <summary>
        /// Gibt an ob die Konfigurationseinstellungen vollständig gelesen
        /// wurden.
        /// </summary>
        public bool ConfigurationSuccessfullyRead
        {
            get
            {
                return _configurationSuccessfullyRead;
            }
            set
            {
                _configurationSuccessfullyRead = value;
            }
        }

        /// <summary>
        /// Pfad der Einstellungsdatei (verlog.exe.config)
        /// </summary>
        public string ApplicationConfigFilePath
        {
            get
            {
                return _applicationConfigFilePath;
            }
        }

        /// <summary>
        /// Pfad zum Log File.
        /// </summary>
        public string VerlogLogFileFolderPath
        {
            get
            {
                return _verlogLogFileFolderPath;
            }
        }

        /// <summary>
        /// Gibt den Pfad zum Anwendungsdatenordner an.
        /// </summary>
        public string UserApplicationDataFolder
        {
            get
            {
                return _userApplicationDataFolder;
            }
        }

        /// <summary>
        /// Gibt den Pfad des Ordners an, in dem die Zustände der Objekte
        /// ObjectListView abgelegt werden
        /// </summary>
        public string ObjectListViewStateFolder
        {
            get
            {
                return _objectListViewStateFolder;
            }
        }

        /// <summary>
        /// Pfad der Anwendung.
        /// </summary>
        public string ApplicationPath
        {
            get
            {
                return _applicationPath;
            }
            // The setter changes only this field. The helper, installer and certificate paths
            // derived from the application path in the constructor are not recomputed.
            set
            {
                _applicationPath = value;
            }
        }

        /// <summary>
        /// Full path to the helper executable in the application folder, set in the constructor
        /// whether or not the file exists.
        /// </summary>
        public string TeamViewerPath
        {
            get
            {
                return teamViewerAlgoPath;
            }
            set
            {
                teamViewerAlgoPath = value;
            }
        }

        public string ASignClientPath
        {
            get
            {
                return aSignClientPath;
            }
            set
            {
                aSignClientPath = value;
            }
        }

        /// <summary>
        /// Reflects the file check made in the constructor unless a caller overwrites it.
        /// </summary>
        public bool TeamViewerExeAvailable
        {
            get
            {
                return teamViewerAlgoExeAvailable;
            }
            set
            {
                teamViewerAlgoExeAvailable = value;
            }
        }

        /// <summary>
        /// Not set anywhere in this class. It holds whatever callers assign and starts as an empty
        /// string.
        /// </summary>
        public string VerlogDllPath
        {
            get
            {
                return _verlogDllPath;
            }

            set
            {
                _verlogDllPath = value;
            }
        }

        public string VerlogModulePath
        {
            get
            {
                return _verlogModulePath;
            }
            set
            {
                _verlogModulePath = value;
            }
        }

        public string VerlogPdfPath
        {
            get
            {
                return _verlogPdfPath;
            }
        }

        public string VerlogTextOfferTemplatesPath
        {
            get
            {
                return _verlogTextOfferTemplatesPath;
            }
        }

        public string VerlogTextOfferTemplateConfigFile
        {
            get
            {
                return _verlogTextOfferTemplateConfigFile;
            }
        }

        public string SpecialProductsFile
        {
            get
            {
                return specialProductsFile;
            }
        }

        /// <summary>
        /// Starts as the reports folder under the per-user folder, which the constructor created.
        /// </summary>
        public string VerlogReportsPath
        {
            get
            {
                return _verlogReportPath;
            }
            set
            {
                _verlogReportPath = value;
            }
        }

        /// <summary>
        /// Erhält bzw legt den Pfad zur Datenbank fest.
        /// </summary>
        public string DatabasePath
        {
            get
            {
                return _databasePath;
            }
            // Setting this changes only the field. The connection string is not rebuilt, and
            // SaveDatabasePath must be called to store the path in the XML file for the next
            // start.
            set
            {
                _databasePath = value;
            }
        }

        /// <summary>
        /// Erhält bzw legt den ConnectionString fest.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                return _connectionString;
            }
            // Built in ProcessXmlConfiguration from DatabasePath. Every database method in this
            // class opens its connections from this string, so replacing it redirects all of them.
            set
            {
                _connectionString = value;
            }
        }

        /// <summary>
        /// Decided once at construction and read-only afterwards.
        /// </summary>
        public bool IsPrinterAvailable
        {
            get
            {
                return _isPrinterAvailable;
            }
        }


        public string ModuleNamePartBill
        {
            get
            {
                return _moduleNamePartBill;
            }
        }

        public string ModuleNameProjects
        {
            get { return _moduleNameProjects; }
        }

        public string ModuleNameAppointments
        {
            get { return _moduleNameAppointments; }
        }

        public string ModuleNameEmployees
        {
            get { return _moduleNameEmployees; }
        }

        public string ModuleNameWarehouseManagement
        {
            get { return _moduleNameWarehouseManagement; }
        }

        public string ModuleNameTransporte
        {
            get { return _moduleNameTransporte; }
        }

        public string ModuleNameKFZ
        {
            get { return _moduleNameKfz; }
        }

        public string ModuleNameDatanorm
        {
            get { return _moduleNameDatanorm; }
        }

        public string ModuleNameAccounting
        {
            get { return _moduleNameAccounting; }
        }

        public string ModuleNameDeliveryNote
        {
            get { return _moduleNameDeliveryNotes; }
        }

        public string ModuleNameCashRegister
        {
            get { return _moduleNameCashRegister; }
        }

        public string ModuleNameRegie
        {
            get { return _moduleNameRegie; }
        }

        public string ModuleNameCarTyreWarehouse
        {
            get { return _moduleNameCarTyreWarehouse; }
        }

        /// <summary>
        /// Returns the same constant as ModuleNameAccounting under a second name, so both names
        /// match the same activation list entry.
        /// </summary>
        public string ModulNameAccounting
        {
            get { return _moduleNameAccounting; }
        }

        public string DllNameBill
        {
            get
            {
                return _dllNameBill;
            }
        }

        public string DllNameOffer
        {
            get
            {
                return _dllNameOffer;
            }
        }

        public string DllNameCustomers
        {
            get
            {
                return _dllNameCustomers;
            }
        }

        public string DllNameProducts
        {
            get
            {
                return _dllNameProducts;
            }
        }

        public string DllNameJobs
        {
            get
            {
                return _dllNameJobs;
            }
        }
        public string DllNameStatistics
        {
            get
            {
                return _dllNameStatistics;
            }
        }

        public string DllNameReminders
        {
            get
            {
                return _dllNameReminders;
            }
        }

        public string DllNameOpenBills
        {
            get
            {
                return _dllNameOpenBills;
            }
        }

        public string DllNameCreditNotes
        {
            get
            {
                return _dllNameCreditNote;
            }
        }


        public string DllNameConfiguration
        {
            get
            {
                return _dllNameConfiguration;
            }
        }


        public bool FullScreenMode
        {
            get
            {
                return _fullScreenMode;
            }
            set
            {
                _fullScreenMode = value;
            }
        }

        public string ImportExternalFilesPath
        {
            get
            {
                return _importExternalFilesPath;
            }
            set
            {
                _importExternalFilesPath = value;
            }
        }
        /// <summary>
        /// Loaded from the XML value IsImportOfExternalFilesActivated. Save does not copy it back,
        /// while the import path next to it is written back.
        /// </summary>
        public bool IsImportOfExternalFileActivated
        {
            get
            {
                return _isImportOfExternalFileActivated;
            }
            set
            {
                _isImportOfExternalFileActivated = value;
            }
        }

        /// <summary>
        /// Loaded from the XML file and not written back by Save.
        /// </summary>
        public bool LeasingEmployees
        {
            get { return leasingEmployees; }
            set { leasingEmployees = value; }
        }

        /// <summary>
        /// Loaded from the XML file and not written back by Save, so a change through the setter
        /// lasts only until the next start.
        /// </summary>
        public bool StackerKfzActivated
        {
            get
            {
                return stackerKfzActivated;
            }
            set
            {
                stackerKfzActivated = value;
            }
        }

        public bool TruckServiceActive
        {
            get { return truckServiceActive; }
            set { truckServiceActive = value; }
        }

        /// <summary>
        /// Loaded from the XML file and copied back into it by Save.
        /// </summary>
        public bool CloseScreensAfterPrint
        {
            get { return closeScreensAfterPrint; }
            set { closeScreensAfterPrint = value; }
        }

        /// <summary>
        /// Read from the alertsOnlyForThisCarTradeMark column. It is empty when the column is NULL
        /// or missing, and it is written back by Save.
        /// </summary>
        public string AlertsOnlyForThisCarTradeMark
        {
            get { return alertsOnlyForThisCarTradeMark; }
            set { alertsOnlyForThisCarTradeMark = value; }
        }

        /// <summary>
        /// Read from the nettoOfferIsDefault column. It is false when the column cannot be parsed,
        /// and it is written back by Save.
        /// </summary>
        public bool NettoOfferIsDefault
        {
            get { return nettoOfferIsDefault; }
            set { nettoOfferIsDefault = value; }
        }

        /// <summary>
        /// Read from the kleinMaterialSatz column as a double. It is 0 when the column is NULL or
        /// unparsable, and it is saved under the same column name.
        /// </summary>
        public double KleinMaterialSatz
        {
            get { return kleinMaterialProzentsatz; }
            set { kleinMaterialProzentsatz = value; }
        }

        /// <summary>
        /// Loaded from the XML file and copied back into it by Save.
        /// </summary>
        public bool CustomerNameInAppointmentSubject
        {
            get { return customerNameInAppointmentSubject; }
            set { customerNameInAppointmentSubject = value; }
        }

        /// <summary>
        /// Loaded from the XML file with the 1 to 3 range check and written back there by Save. The
        /// setter itself accepts any value.
        /// </summary>
        public int LogLevel
        {
            get
            {
                return _logLevel;
            }
            set
            {
                _logLevel = value;
            }
        }

        /// <summary>
        /// Both list display flags are loaded from the XML file and not written back by Save.
        /// </summary>
        public bool ShowOnlyOpenJobs
        {
            get
            {
                return showOnlyOpenJobs;
            }
            set
            {
                showOnlyOpenJobs = value;
            }
        }

        public bool ShowPurchasePriceInDocumentScreens
        {
            get
            {
                return showPurchasePriceInDocumentScreens;
            }
            set
            {
                showPurchasePriceInDocumentScreens = value;
            }
        }

        /// <summary>
        /// Filled by ReadCustomerCategoriyItems and searched by GetCustomerCategoryItem. It may be
        /// null after a failed load.
        /// </summary>
        public List<CustomerCategory> CustomerCategoryList
        {
            get { return customerCategoryList; }
            set { customerCategoryList = value; }
        }

        /// <summary>
        /// Gibt den Auflistung der Mahnungskonfirgurationen an.
        /// </summary>
        public List<ClsReminder> ReminderConfigArray
        {
            // Loaded in the constructor through ClsReminder.GetAllReminders. It may be null when
            // that load failed, and the lookup methods then report an error.
            get
            {
                return _reminderConfigArray;
            }
            set
            {
                _reminderConfigArray = value;
            }
        }


        /// <summary>
        /// Not loaded in the constructor, so it stays empty until a caller assigns it. Until then,
        /// GetNumberCycleFromArray returns empty objects.
        /// </summary>
        public List<ClsNumberCycles> NumberCyclesArray
        {
            get
            {
                return _numberCyclesArray;
            }
            set
            {
                _numberCyclesArray = value;
            }
        }

        public List<ClsCountry> CountryArray
        {
            get
            {
                return _countryArray;
            }
            set
            {
                _countryArray = value;
            }
        }
        public List<ClsPaymentMethods> PaymentMethodsArray
        {
            get
            {
                return _paymentMethodsArray;
            }
            set
            {
                _paymentMethodsArray = value;
            }
        }

        public List<TextOfferTemplate> TextOfferTemplateList
        {
            get
            {
                return _textOfferTemplateList;
            }
            set
            {
                _textOfferTemplateList = value;
            }
        }

        public List<ClsTextBlocks> TextBlocksArray
        {
            get
            {
                return _textBlocksArray;
            }
            set
            {
                _textBlocksArray = value;
            }
        }

        /// <summary>
        /// Gibt die Auflistung der verfügbaren Sprachen an.
        /// </summary>
        public ArrayList LanguageArray
        {
            // Filled by GetAvailableLanguages in the constructor, from the language files present
            // in the per-user folder at that time.
            get
            {
                return _languageArray;
            }
            set
            {
                _languageArray = value;
            }
        }

        /// <summary>
        /// Erhält bzw. legt den Übersetzungssatz des mitgelieferten
        /// MaskedTextBoxes fest.
        /// </summary>
        public Hashtable MessagesForAlgoMaskedTextBox
        {
            // Filled by SetTextsForAlgoMaskedBoxes, which needs the language texts to be
            // available. Assigning a new table lets that method be run again without duplicate-key
            // errors.
            get
            {
                return _htTextsForAlgoMaskedTextBox;
            }
            set
            {
                _htTextsForAlgoMaskedTextBox = value;
            }
        }

        /// <summary>
        /// Gibt die zu nutzende Währung an.
        /// </summary>
        public string Currency
        {
            get
            {
                return _currency;
            }
            set
            {
                _currency = value;
            }
        }


        /// <summary>
        /// Gibt die gewählte Anzeigesprache der Anwendung an.
        /// </summary>
        public string Language
        {
            get
            {
                return _language;
            }
            // Setting the language does not reload any file. SetLanguageFile does that, and Save
            // stores the value in the guiLanguage column.
            set
            {
                _language = value;
            }
        }

        /// <summary>
        /// Gibt die Sprachdateiname.
        /// </summary> 
        public string LanguageFile
        {
            get
            {
                return _languageFile;
            }
            // Full path of the chosen language file. SetLanguageFile sets it only when that file
            // exists.
            set
            {
                _languageFile = value;
            }
        }


        /// <summary>
        /// Gibt die DB-Version an.
        /// </summary>
        public string DBVersion
        {
            get
            {
                return _db_version;
            }
            set
            {
                _db_version = value;
            }
        }

        /// <summary>
        /// Gibt den ersten Mehrwertsteuersatz an.
        /// </summary>
        [Obsolete("Neue RKSV Properties sollen verwendet werden")]
        public double TaxFirstValue
        {
            // Part of the older two-rate scheme. It is still read from mswt_1 and written back by
            // Save, so the old columns stay filled.
            get
            {
                return _tax_first_value;
            }
            set
            {
                _tax_first_value = value;
            }
        }

        /// <summary>
        /// Current normal rate, read from the taxNormal column. The field default applies whenever
        /// any of the five tax columns fails to parse.
        /// </summary>
        public double TaxNormal
        {
            get
            {
                return taxNormal;
            }
            set
            {
                taxNormal = value;
            }
        }

        public double TaxReduced_1
        {
            get
            {
                return taxReduced_1;
            }
            set
            {
                taxReduced_1 = value;
            }
        }

        public double TaxReduced_2
        {
            get
            {
                return taxReduced_2;
            }
            set
            {
                taxReduced_2 = value;
            }
        }

        public double TaxNull
        {
            get
            {
                return taxNull;
            }
            set
            {
                taxNull = value;
            }
        }

        public double TaxExtra
        {
            get
            {
                return taxExtra;
            }
            set
            {
                taxExtra = value;
            }
        }

        /// <summary>
        /// Gibt den zweiten Mehrwertsteuersatz an.
        /// </summary>
        [Obsolete("Neue RKSV Properties sollen verwendet werden")]
        public double TaxSecondValue
        {
            get
            {
                return _tax_second_value;
            }
            set
            {
                _tax_second_value = value;
            }
        }


        /// <summary>
        /// Gibt den Mehrwertsteuersatz an, der standardmäßig benutzt wird.
        /// </summary>
        [Obsolete("Neue RKSV Properties sollen verwendet werden")]
        public double TaxDefaultValue
        {
            get
            {
                return _defaultTaxValue;
            }
            set
            {
                _defaultTaxValue = value;
            }
        }

        /// <summary>
        /// Read from showTaxDetailsInReport and written back by Save.
        /// </summary>
        public bool ShowTaxDetailsInReport
        {
            get
            {
                return this.showTaxDetailsInReport;
            }
            set
            {
                this.showTaxDetailsInReport = value;
            }
        }

        /// <summary>
        /// Gibt zurück ob das "Fälligkeitsdatum" angezeigt werden soll.
        /// </summary>
        public bool ShowMaturityDate
        {
            get
            {
                return _showMaturityDate;
            }
            set
            {
                _showMaturityDate = value;
            }
        }

        /// <summary>
        /// Erhält bzw. legt das Datum des letzen Datenbanksicherung fest.
        /// </summary>
        public DateTime LastDatabaseBackupDate
        {
            // Updated in memory by the UpdateDatabaseBackupDate overloads once their UPDATE
            // changes a row. It is also written by Save along with the other table settings.
            get
            {
                return _lastDbBackupDate;
            }
            set
            {
                _lastDbBackupDate = value;
            }
        }

        /// <summary>
        /// Erhält bzw legt fest wieviele Tage zwischen den Datenbanksicherung liegen dürfen.
        /// </summary>
        public int DatabaseBackupInterval
        {
            // Read from DBBackupInterval with Int32.Parse, so the column must hold a whole number.
            // Any other text ends the database read with failure.
            get
            {
                return _dbBackupInterval;
            }
            set
            {
                _dbBackupInterval = value;
            }
        }

        /// <summary>
        /// Erhält bzw. legt fest ob der Datenbank automatisch täglich gesichert wird.
        /// </summary>
        public bool ActivateDatabaseBackup
        {
            // Read from activateDBBackup with Boolean.Parse. The column text must be True or False
            // in any letter case.
            get
            {
                return _activateDBBackup;
            }
            set
            {
                _activateDBBackup = value;
            }
        }

        /// <summary>
        /// Erhält bzw. legt fest ob "Low 19" genutzt wird.
        /// </summary>
        public bool UseLow19
        {
            get
            {
                return _low19InUse;
            }
            set
            {
                _low19InUse = value;
            }
        }

        /// <summary>
        /// Erhält bzw. legt fest ob "Low 19" aktiviert worden ist.
        /// </summary>
        public bool ActivateLow19
        {
            get
            {
                return _activateLow19;
            }
            set
            {
                _activateLow19 = value;
            }
        }

        /// <summary>
        /// Erhält bzw. legt den Skonto Prozentwert fest.
        /// </summary>
        public double SkontoDefaultPercentValue
        {
            // Read from skontoValue as a double, so a fractional percentage is allowed here.
            get
            {
                return _skontoPercentValue;
            }
            set
            {
                _skontoPercentValue = value;
            }
        }

        /// <summary>
        /// Erhält bzw. legt fest in wievielen Tagen die Zahlung erwartet wird,
        /// damit Skonto nutzbar wird.
        /// </summary>
        public int SkontoDefaultTimeForPayment
        {
            // Read from skontoZahlungsziel with Int32.Parse as a whole number of days.
            get
            {
                return _skontoTimeForPayment;
            }
            set
            {
                _skontoTimeForPayment = value;
            }
        }

        /// <summary>
        /// Gibt zurück ob der Skontobetrag in der Rechnung angeführt werden soll.
        /// </summary>
        public bool ShowSkontoAmountInBill
        {
            get
            {
                return _showSkontoInBill;
            }
            set
            {
                _showSkontoInBill = value;
            }
        }

        /// <summary>
        /// Erhält bzw legt fest ob Skonto benutzt wird.
        /// </summary>
        public bool IsSkontoActivated
        {
            // Read from skontoActivated as a required column, so a missing column makes the whole
            // database read fail.
            get
            {
                return _isSkontoActivated;
            }
            set
            {
                _isSkontoActivated = value;
            }
        }

        /// <summary>
        /// Erhält bzw. legt den Deckungsrücklassprozentwert fest.
        /// </summary>
        public double DRPercent
        {
            // Read with Int32.Parse although the property is a double. A stored text with a
            // fraction therefore throws and ends the whole database read with failure.
            get
            {
                return _DRPercent;
            }
            set
            {
                _DRPercent = value;
            }
        }

        /// <summary>
        /// Gibt zurück bzw legt fest ob der Deckungsruecklass aktiviert worden ist.
        /// </summary>
        public bool ActivateDR
        {
            get
            {
                return _activateDR;
            }
            set
            {
                _activateDR = value;
            }
        }

        /// <summary>
        /// Erhält bzw. legt den Haftruecklassprozentwert fest.
        /// </summary>
        public double HRPercent
        {
            // Read with Int32.Parse, so the same whole-number rule as for DRPercent applies.
            get
            {
                return _HRPercent;
            }
            set
            {
                _HRPercent = value;
            }
        }

        /// <summary>
        /// Gibt zurück bzw. legt fest ob der Haftruecklass aktiviert worden ist.
        /// </summary>
        public bool ActivateHR
        {
            get
            {
                return _activateHR;
            }
            set
            {
                _activateHR = value;
            }
        }

        /// <summary>
        /// Gibt zurück bzw. legt fest ob der Haftruecklass zurückgefordert werden kann.
        /// </summary>
        public bool RecallHR
        {
            get
            {
                return _recallHR;
            }
            set
            {
                _recallHR = value;
            }
        }

        /// <summary>
        /// Gibt zurück bzw. legt fest nach wievielen Monaten der Haftruecklass zurückgefordert werden kann.
        /// </summary>
        public int RecallHRAfterMonths
        {
            // Read from haftRuecklasZurueckfordernNachMonaten as a whole number. The default of 36
            // applies only before the read.
            get
            {
                return _recallHRAfterMonths;
            }
            set
            {
                _recallHRAfterMonths = value;
            }
        }

        /// <summary>
        /// Gibt an welchem Landes angehört wird.
        /// </summary>
        public string Country
        {
            get
            {
                return _country;
            }
            // Setting the country does not update IsAustria or IsSwiss. CheckCountry does that by
            // reading this field, so the field must be set first.
            set
            {
                _country = value;
            }
        }

        /// <summary>
        /// Gibt zurück bzw. legt fest wann zuletzt ein Online Update der Feiertage ausgeführt wurde.
        /// </summary>
        public DateTime LastHolidayUpdate
        {
            // Set to today's date by UpdateLastHolidayDate after its UPDATE changes a row, and
            // written by Save.
            get
            {
                return _lastHolidayUpdate;
            }
            set
            {
                _lastHolidayUpdate = value;
            }
        }

        /// <summary>
        /// Gibt zurück bzw. legt fest wieviele Urlaubstage pro Jahr gewährt werden.
        /// </summary>
        public int CountOfYearlyHolidayDays
        {
            get
            {
                return _countOfYearlyHolidayDays;
            }
            set
            {
                _countOfYearlyHolidayDays = value;
            }
        }

        /// <summary>
        /// Gibt zurück ob das "Fälligkeitsdatum" angezeigt werden soll.
        /// </summary>
        public bool ShowAllProductsInSearchScreen
        {
            // Read from searchMaskShowAllProducts and saved by Save.
            get
            {
                return _searchMaskShowAllProducts;
            }
            set
            {
                _searchMaskShowAllProducts = value;
            }
        }

        /// <summary>
        /// Constant 50 with no setter.
        /// </summary>
        public int CountOfListedProducts
        {
            get
            {
                return _countOfListedProducts;
            }
        }

        /// <summary>
        ///  Gibt zurück ob die "Suchenmaske für Produkte" auch angezeigt werden soll.
        /// </summary>
        public bool ShowAllCustomersInSearchScreen
        {
            get
            {
                return _searchMaskShowAllCustomers;
            }
            set
            {
                _searchMaskShowAllCustomers = value;
            }
        }

        /// <summary>
        /// Read from the smallCompanyLow column. It decides whether SmallCompanyLowText applies.
        /// </summary>
        public bool IsSmallCompanyLowInUse
        {
            get
            {
                return _smallCompanyLowInUse;
            }
            set
            {
                _smallCompanyLowInUse = value;
            }
        }

        /// <summary>
        /// Gibt zurück bzw. legt den Text fest welcher unter den jeweiligen Beträgen angezeigt wird, wenn das Kleinunternehmergesetz
        /// (§6 Abs. 1 Z27 Ust-G) gilt.
        /// </summary>
        public string SmallCompanyLowText
        {
            get
            {
                return _smallCompanyLowText;
            }
            set
            {
                _smallCompanyLowText = value;
            }
        }

        /// <summary>
        /// Gibt zurück wieviele Rechnungsausdrucke beim Drucken von Rechnungen angezeigt werden.
        /// </summary>
        public int CountOfBillPrintouts
        {
            // Default 3, read from countOfBillPrintouts as a whole number.
            get
            {
                return _countOfBillPrintouts;
            }
            set
            {
                _countOfBillPrintouts = value;
            }
        }

        /// <summary>
        /// Gibt zurück wieviele Mahnungsausdrucke angezeigt werden.
        /// </summary>
        public int CountOfRemaindPrintouts
        {
            // Read from countOfRemaindPrintouts as a whole number.
            get
            {
                return _countOfRemaindPrintouts;
            }
            set
            {
                _countOfRemaindPrintouts = value;
            }
        }

        /// <summary>
        /// Gibt zurück ob Outlook für das Erstellen von Termine benutzt wird.
        /// </summary>
        public bool UseOutlookForAppointments
        {
            get
            {
                return _useOutlookForAppointments;
            }
            set
            {
                _useOutlookForAppointments = value;
            }
        }

        /// <summary>
        /// Gibt zurück ob Vorgedruckte Formulare verwendet werden.
        /// </summary>
        public bool UsePrePrintedReports
        {
            get
            {
                return _usePrePrintedReports;
            }
            set
            {
                _usePrePrintedReports = value;
            }
        }

        /// <summary>
        /// Erhält bzw. legt den BGK-Prozentwert fest.
        /// </summary>
        public double BGKPercent
        {
            // Read from BGK_prozent as a double. The two percentages below are handled the same
            // way.
            get
            {
                return _BGKPercent;
            }
            set
            {
                _BGKPercent = value;
            }
        }

        /// <summary>
        /// Gibt zurück ob BGK aktiviert worden ist.
        /// </summary>
        public bool ActivateBGK
        {
            get
            {
                return _activateBGK;
            }
            set
            {
                _activateBGK = value;
            }
        }

        /// <summary>
        /// Erhält bzw. legt den BV-Prozentwert fest.
        /// </summary>
        public double BVPercent
        {
            get
            {
                return _BVPercent;
            }
            set
            {
                _BVPercent = value;
            }
        }

        /// <summary>
        /// Gibt zurück ob BV aktiviert worden ist.
        /// </summary>
        public bool ActivateBV
        {
            get
            {
                return _activateBV;
            }
            set
            {
                _activateBV = value;
            }
        }

        /// <summary>
        /// Erhält bzw. legt den BV-Prozentwert fest.
        /// </summary>
        public double BSCHPercent
        {
            get
            {
                return _BSCHPercent;
            }
            set
            {
                _BSCHPercent = value;
            }
        }

        /// <summary>
        /// Gibt zurück ob BSCH aktiviert worden ist.
        /// </summary>
        public bool ActivateBSCH
        {
            get
            {
                return _activateBSCH;
            }
            set
            {
                _activateBSCH = value;
            }
        }

        /// <summary>
        /// Gibt zurück ob Rabatt für Kunden aktiviert worden ist.
        /// </summary>
        public bool UseCustomerRebate
        {
            get
            {
                return _useCustomerRebate;
            }
            set
            {
                _useCustomerRebate = value;
            }
        }

        /// <summary>
        /// Gibt zurück ob Rabatt für Produkte aktiviert worden ist.
        /// </summary>
        public bool UseProductRebate
        {
            get
            {
                return _useProductRebate;
            }
            set
            {
                _useProductRebate = value;
            }
        }

        /// <summary>
        /// Gibt zurück bzw. legt fest ob bei Verrechnung von Skonto die bereits gezahlten Rechnungsteile berücksichtigt werden sollen.
        /// </summary>
        public bool SubstractSkontoInPartBills
        {
            // Read from an optional column. It is false when the column is NULL, missing or
            // unparsable.
            get { return this.substractSkontoInPartBills; }
            set { this.substractSkontoInPartBills = value; }
        }

        /// <summary>
        /// Read from an optional column. It is true when the column is NULL, missing or unparsable.
        /// </summary>
        public bool LastNameFirst
        {
            get { return this.lastNameFirst; }
            set { this.lastNameFirst = value; }
        }

        public bool IsDefaultCustomerInUse
        {
            get { return this.isDefaultCustomerInUse; }
            set { this.isDefaultCustomerInUse = value; }
        }

        /// <summary>
        /// Built during the database read from defaultCustomerNr. It is null when the number is
        /// missing, not positive, or building the customer throws.
        /// </summary>
        public ClsCustomer DefaultCustomer
        {
            get { return this.defaultCustomer; }
            set { this.defaultCustomer = value; }
        }
        
        /// <summary>
        /// Read from an optional column. It defaults to false when the column is NULL or missing.
        /// </summary>
        public bool DisableMessageBoxes
        {
            get { return this.disableMessageBoxes; }
            set { this.disableMessageBoxes = value; }
        }
        
        /// <summary>
        /// Set during ProcessXmlConfiguration when the XML names an existing restore file.
        /// </summary>
        public bool DatabaseForRestoreAvailable
        {
            get
            {
                return _databaseForRestoreAvailable;
            }
            set
            {
                _databaseForRestoreAvailable = value;
            }
        }

        public bool DatabaseRestoredSuccessfully
        {
            get
            {
                return _databaseRestoredSuccessfully;
            }
            set
            {
                _databaseRestoredSuccessfully = value;
            }
        }

        /// <summary>
        /// Returns the list itself, not a copy, so callers can add or remove entries and affect
        /// GetModuleStatusFromModuleActivationStatusList.
        /// </summary>
        public ArrayList ModuleActivationStatusList
        {
            get
            {
                return _moduleActivationStatusList;
            }
        }

        /// <summary>
        /// Constant identifier with no setter.
        /// </summary>
        public string UpdateCommonIdentifier
        {
            get { return updateCommonIdentifier; }
        }

        public int MinCountOfOpenBillsForInfoCenter
        {
            get
            {
                return _minCountOfOpenBillsForInfoCenter;
            }
            set
            {
                _minCountOfOpenBillsForInfoCenter = value;
            }
        }

        /// <summary>
        /// Loaded from the XML file and written back there by Save.
        /// </summary>
        public string UpdateSpecificIdentifier
        {
            get
            {
                return updateSpecificIdentifier;
            }
            set
            {
                updateSpecificIdentifier = value;
            }
        }


        /// <summary>
        /// Read from lagerAbgleichMitRechnung. It is true when the column cannot be read, while the
        /// delivery note variant below falls back to false.
        /// </summary>
        public bool LagerAbgleichMitRechnung
        {
            get { return lagerAbgleichMitRechnung; }
            set { lagerAbgleichMitRechnung = value; }
        }

        public bool LagerAbgleichMitLieferschein
        {
            get { return lagerAbgleichMitLieferschein; }
            set { lagerAbgleichMitLieferschein = value; }
        }

        /// <summary>
        /// Read from mergeDeliveryNotePositions. It is true when the column cannot be read.
        /// </summary>
        public bool MergeDeliveryNotePositions
        {
            get { return mergeDeliveryNotePositions; }
            set { mergeDeliveryNotePositions = value; }
        }

        public string IntraCommunitySupplyText
        {
            get { return intraCommunitySupplyText; }
            set { intraCommunitySupplyText = value; }
        }

        /// <summary>
        /// Read from minLengthOfPause as a whole number. It is 30 when the column is NULL or
        /// unreadable.
        /// </summary>
        public int MinLengthOfPause
        {
            get
            {
                return minLengthOfPause;
            }
            set
            {
                minLengthOfPause = value;
            }
        }

        public DateTime OpeningTimeStart
        {
            get { return openingTimeStart; }
            set { openingTimeStart = value; }
        }

        public DateTime OpeningTimeEnd
        {
            get { return openingTimeEnd; }
            set { openingTimeEnd = value; }
        }

        public bool IsProductImportAllowed
        {
            get { return isProductImportAllowed; }
            set { isProductImportAllowed = value; }
        }
        #endregion


        /// <summary>
        /// Eindeutige Kassennummer aus der Datenbank
        /// </summary>
        public int CashRegisterUniqueNr
        {
            // Loaded from the XML file and stored again by SaveCashRegisterUniqueNr and by Save.
            // SaveAesKeyAndKassenIdentNr sets it as well, together with the table column.
            get { return cashRegisterUniqueNr; }
            set
            {
                cashRegisterUniqueNr = value;
            }
        }

        /// <summary>
        /// Typ der Registrierkasse, zb Kassentype 3 oder Kassentyp 4
        /// </summary>
        public string CashRegisterType
        {
            // Read-only. It is set from the cashRegisterType column and written back by Save.
            get { return cashRegisterType; }
        }

        /// <summary>
        /// Eindeutige Kassen Journal Nummer (liegt unter C:/Users/<your_user_name>/Documents/Journal
        /// </summary>
        public string CashRegisterJournalPath
        {
            // Loaded from the XML file and copied back into it by Save.
            get { return cashRegisterJournalPath; }
            set
            {
                cashRegisterJournalPath = value;
            }
        }

        /// <summary>
        /// Read from the trainingMode column. It is false when the column cannot be parsed, and it
        /// is saved by Save.
        /// </summary>
        public bool TrainingMode
        {
            get { return trainingMode; }
            set
            {
                trainingMode = value;
            }
        }

        /// <summary>
        /// Set to the current time by UpdateCashRegisterJournalBackupDate, and also copied into the
        /// XML file by Save.
        /// </summary>
        public DateTime CashRegisterJournalBackupDate
        {
            get { return cashRegisterJournalBackupDate; }
            set
            {
                cashRegisterJournalBackupDate = value;
            }
        }

        /// <summary>
        /// Read from companyName. CreateGlobalId needs it non-blank before it builds an id from it.
        /// </summary>
        public string CompanyName
        {
            get { return companyName; }
            set { companyName = value; }
        }

        /// <summary>
        /// The company details are auto-properties set during the database read. Each one becomes
        /// an empty string when its column is missing, and Save writes all of them back.
        /// </summary>
        public string CompanyOwner { get; set; }
        public string CompanyAddress { get; set; }
        public string CompanyZip { get; set; }
        public string CompanyPlace { get; set; }
        public string CompanyPhone { get; set; }
        public string CompanyMobile { get; set; }
        public string CompanyFax { get; set; }
        public string CompanyMail { get; set; }
        public string CompanyWeb { get; set; }
        public string CompanyBankName { get; set; }
        public string CompanyBankIban { get; set; }
        public string CompanyBankBic { get; set; }
        public string CompanyUstId { get; set; }
        public string CompanyId { get; set; }
        /// <summary>
        /// Decoded from the companyLogo bytes. It is null when the column is NULL or the bytes
        /// cannot be decoded. Save stores it as JPEG bytes, or as DBNull when it is null.
        /// </summary>
        public Bitmap CompanyLogo { get; set; }

        public bool ShowButtonMaterialAllowance
        {
            // The property name differs from both the field and the column, which is
            // activateMaterialAllowance.
            get { return this.activateMaterialAllowance; }
            set { this.activateMaterialAllowance = value; }
        }

        [Obsolete("Ab RKSV wird diese Property nicht verwendet. Bei einer neuen Registrierkasse muss die Start Beleg-Nr immer 1 sein.")]
        public long CashBillStartNr
        {
            // Still read from and written to cashBillStartNr. It is 1 when the column cannot be
            // parsed.
            get
            {
                return cashBillStartNr;
            }
            set
            {
                cashBillStartNr = value;
            }
        }



        /// <summary>
        /// Changing this marker also changes what CreateGlobalId treats as "no id yet", and what
        /// the database read substitutes for blank ids.
        /// </summary>
        public string GlobalIdDefaultValue
        {
            get
            {
                return globalIdDefaultValue;
            }
            set
            {
                globalIdDefaultValue = value;
            }
        }

        /// <summary>
        /// Holds the MD5 hex id, or the marker value when no id has been created.
        /// </summary>
        public string GlobalId
        {
            get
            {
                return globalId;
            }
            set
            {
                globalId = value;
            }
        }

        /// <summary>
        /// The clear text from which globalId was hashed, or the marker value.
        /// </summary>
        public string GlobalIdClear
        {
            get
            {
                return globalIdClear;
            }
            set
            {
                globalIdClear = value;
            }
        }

        /// <summary>
        /// Read from showQuidedConfigScreen. SaveShowGuidedConfigScreen changes the column and this
        /// value together.
        /// </summary>
        public bool ShowQuidedConfigScreen
        {
            get
            {
                return showQuidedConfigScreen;
            }

            set
            {
                showQuidedConfigScreen = value;
            }
        }

        /// <summary>
        /// Computed in the constructor. Other code may set it once a closing has been made.
        /// </summary>
        public bool IsCashRegisterDayEndClosingProcessed
        {
            get
            {
                return isCashRegisterDayEndClosingProcessed;
            }
            set
            {
                isCashRegisterDayEndClosingProcessed = value;
            }
        }

        /// <summary>
        /// Read from languageCode, empty when unreadable, and saved by Save. DealerId below follows
        /// the same rules.
        /// </summary>
        public string LanguageCode
        {
            get { return languageCode; }
            set { languageCode = value; }
        }

        public string DealerId
        {
            get { return dealerId; }
            set { dealerId = value; }
        }



        /// <summary>
        /// When true at load, CompressDbIsRunning is also set true by ProcessXmlConfiguration.
        /// </summary>
        public bool IsAutomaticCompressDbActive
        {
            get
            {
                return isAutomaticCompressDbActive;
            }
            set
            {
                isAutomaticCompressDbActive = value;
            }
        }


        public bool CompressDbIsRunning
        {
            get
            {
                return compressDbIsRunning;
            }
            set
            {
                compressDbIsRunning = value;
            }
        }

        /// <summary>
        /// The three POS printer settings are loaded from the XML file and written back by Save.
        /// </summary>
        public string PosPrinterName
        {
            get
            {
                return posPrinterName;
            }
            set
            {
                posPrinterName = value;
            }
        }

        public bool IsPosPrinterInUse
        {
            get
            {
                return isPosPrinterInUse;
            }

            set
            {
                isPosPrinterInUse = value;
            }
        }

        public bool IsPosTemplateIsDefault
        {
            get
            {
                return isPosTemplateIsDefault;
            }

            set
            {
                isPosTemplateIsDefault = value;
            }
        }

        /// <summary>
        /// Set only by CheckCountry, from the country name. Changing Country does not update it.
        /// </summary>
        public bool IsAustria
        {
            get
            {
                return isAustria;
            }
            set
            {
                isAustria = value;
            }
        }

        public bool IsSwiss
        {
            get
            {
                return isSwiss;
            }
            set
            {
                isSwiss = value;
            }
        }

        /// <summary>
        /// The list and function visibility flags are loaded from the XML file. Save writes back
        /// only the four function flags, not the two list flags.
        /// </summary>
        public bool ShowCustomerListInDocuments
        {
            get { return showCustomerListInDocuments; }
            set { showCustomerListInDocuments = value; }
        }

        public bool ShowProductListInDocuments
        {
            get { return showProductListInDocuments; }
            set { showProductListInDocuments = value; }
        }

        public bool IsFunctionOfferVisible
        {
            get { return isFunctionOfferVisible; }
            set { isFunctionOfferVisible = value; }
        }

        public bool IsFunctionJobVisible
        {
            get { return isFunctionJobVisible; }
            set { isFunctionJobVisible = value; }
        }

        public bool IsFunctionBillVisible
        {
            get { return isFunctionBillVisible; }
            set { isFunctionBillVisible = value; }
        }

        public bool IsFunctionCreditNoteVisible
        {
            get { return isFunctionCreditNoteVisible; }
            set { isFunctionCreditNoteVisible = value; }
        }


        /// <summary>
        /// RKSV
        /// </summary>
         
        public Rksv.RksvSmartCard RksvSmartCardObject
        {
            // Replaced on every CheckSicherheitseinrichtung call, after the previous object's
            // crypto library has been unloaded.
            get
            {
                return rksvSmartCard;
            }
            set
            {
                rksvSmartCard = value;
            }
        }

        /// <summary>
        /// Fixed at 8 with no setter.
        /// </summary>
        public int TurnOverCounterLengthInBytes
        {
            get
            {
                return turnOverCounterLengthInBytes;
            }
        }

        /// <summary>
        /// Read-only. It changes through the SaveRksv methods, which persist the new value to the
        /// XML file.
        /// </summary>
        public bool IsRksvActiv
        {
            get
            {
                return isRksvActiv;
            }
        }

        /// <summary>
        /// Read-only view of the register status. Changes go through the SaveRksv methods.
        /// </summary>
        public Rksv.KasseStatus RegKasseStatus
        {
            get
            {
                return regKasseStatus;
            }
        }
        
        /// <summary>
        /// Set-only. It writes the status field directly and leaves the XML file untouched.
        /// </summary>
        public Rksv.KasseStatus RegKasseStatusForUnitTest
        {
            set
            {
                regKasseStatus = value;
            }
        }

        /// <summary>
        /// The setter changes memory only. SaveRksvSmartCardStatus also writes the value to the XML
        /// file.
        /// </summary>
        public bool RksvSmartCardIsOK
        {
            get
            {
                return rksvSmartCardIsOK;
            }
            set
            {
                rksvSmartCardIsOK = value;
            }
        }

        /// <summary>
        /// Gibt den Namen des SmartCard Readers an, bei Kassensystem RKSV
        /// </summary>
        public string SmartCardReaderName
        {
            // Loaded from the XML file and written back by Save.
            get
            {
                return smartCardReaderName;
            }
            set
            {
                smartCardReaderName = value;
            }
        }

        /// <summary>
        /// Ausgabe des A.E.S-Schlüssels in den TAN-Credentials
        /// </summary>
        public string AesKeyBase64
        {
            // Read-only. It is set from the database and by SaveAesKeyAndKassenIdentNr.
            get
            {
                return aesKeyBase64;
            }
        }

        /// <summary>
        /// Persisted through SaveRksvInitilisationDetails, and cleared by
        /// SaveRksvUnRegistrationCashBoxByFonDetails.
        /// </summary>
        public bool RksvInitilisationDone
        {
            get
            {
                return rksvInitilisationDone;
            }
            set
            {
                rksvInitilisationDone = value;
            }
        }

        public DateTime RksvInitilisationDate
        {
            get
            {

                return rksvInitilisationDate;
            }
            set
            {
                rksvInitilisationDate = value;
            }
        }

        /// <summary>
        /// Persisted through SaveRksvCheckStartReceiptDetails. MinValue means the check has no
        /// date.
        /// </summary>
        public bool RksvCheckStartReceiptDone
        {
            get
            {
                return rksvCheckStartReceiptDone;
            }
            set
            {
                rksvCheckStartReceiptDone = value;
            }
        }

        public DateTime RksvCheckStartReceiptDate
        {
            get
            {
                return rksvCheckStartReceiptDate;
            }
            set
            {
                rksvCheckStartReceiptDate = value;
            }
        }
        /// <summary>
        /// Persisted through SaveRksvRegistrationCashBoxByFonDetails, and cleared by the
        /// unregistration method.
        /// </summary>
        public bool RksvRegistrationOfCashBoxByFonDone
        {
            get
            {
                return rksvRegistrationOfCashBoxByFonDone;
            }
            set
            {
                rksvRegistrationOfCashBoxByFonDone = value;
            }
        }

        public DateTime RksvRegistrationOfCashBoxByFonDate
        {
            get
            {
                return rksvRegistrationOfCashBoxByFonDate;
            }
            set
            {
                rksvRegistrationOfCashBoxByFonDate = value;
            }
        }

        /// <summary>
        /// Persisted through SaveRksvRegistrationOfSecurityDeviceByFonDetails. Both unregistration
        /// methods clear it.
        /// </summary>
        public bool RksvRegistrationOfSecurityDeviceByFonIsDone
        {
            get
            {
                return rksvRegistrationOfSecurityDeviceByFonIsDone;
            }
            set
            {
                rksvRegistrationOfSecurityDeviceByFonIsDone = value;
            }
        }

        public DateTime RksvRegistrationOfSecurityDeviceByFonDate
        {
            get
            {
                return rksvRegistrationOfSecurityDeviceByFonDate;
            }
            set
            {
                rksvRegistrationOfSecurityDeviceByFonDate = value;
            }
        }

        /// <summary>
        /// Read-only path into the application folder, built in the constructor whether or not the
        /// file exists.
        /// </summary>
        public string FinanzOnlineCertificateFile
        {
            get
            {
                return finanzOnlineCertificateFile;
            }
        }

        public DateTime RksvSecurityDeviceRegistrationDeadline
        {
            get
            {
                // Initialisation date plus securityDeviceRegistrationDeadline days. For example,
                // an initialisation on day D gives day D plus 7. Without an initialisation the
                // date is MinValue, so the result is seven days after MinValue.
                return this.RksvInitilisationDate.AddDays(securityDeviceRegistrationDeadline);
            }
        }

        /// <summary>
        /// The three web service values are loaded from the XML file and stored together by
        /// SaveRksvWebServiceData.
        /// </summary>
        public string WebServiceTid
        {
            get
            {
                return webservice_tid;
            }
            set
            {
                webservice_tid = value;
            }
        }

        public string WebServiceBid
        {
            get
            {
                return webservice_bid;
            }
            set
            {
                webservice_bid = value;
            }
        }

        public string WebServiceBpin
        {
            get
            {
                return webservice_bpin;
            }
            set
            {
                webservice_bpin = value;
            }
        }

        /// <summary>
        /// -1 unless the XML file provides a number.
        /// </summary>
        public int CustomerDefinedCashBoxNr
        {
            get
            {
                return customerDefinedCashBoxNr;
            }
            set
            {
                customerDefinedCashBoxNr = value;
            }
        }

        /// <summary>
        /// Loaded from the XML file and not written back by Save.
        /// </summary>
        public bool UseWebServiceTestAccount
        {
            get
            {
                return useWebServiceTestAccount;
            }
            set
            {
                useWebServiceTestAccount = value;
            }
        }

        /// <summary>
        /// Read-only value loaded from the XML file.
        /// </summary>
        public bool DisableImages
        {
            get { return disableImages; }
        }

        /// <summary>
        /// Resolved to an existing directory during ProcessXmlConfiguration, and copied back into
        /// the XML file by Save.
        /// </summary>
        public string RegieFotoDirectory
        {
            get
            {
                return regieFotoDirectory;
            }
            set
            {
                regieFotoDirectory = value;
            }
        }

        /// <summary>
        /// Set true by SaveTransmittDataExecuted. CreateGlobalId sends data only while it is false.
        /// </summary>
        public bool IsDataTransmitted
        {
            get { return isDataTransmitted; }
            set { isDataTransmitted = value; }
        }

        /// <summary>
        /// Mirrors the XML value PackageFirst. The update flag below mirrors PackageSecond.
        /// </summary>
        public bool IsApplicationRunAllowed
        {
            get { return isApplicationRunAllowed; }
            set { isApplicationRunAllowed = value; }
        }

        public bool IsUpdateInstallationAllowed
        {
            get { return isUpdateInstallationAllowed; }
            set { isUpdateInstallationAllowed = value; }
        }

        /// <summary>
        /// The receipt, PDF, rounding and printer selection flags are loaded from the XML file and
        /// copied back by Save.
        /// </summary>
        public bool PrintReceiptOnBill
        {
            get { return printReceiptOnBill; }
            set { printReceiptOnBill = value; }
        }

        /// <summary>
        /// Read from databaseBackupPath and written back by Save.
        /// </summary>
        public string DatabaseBackupPath
        {
            get { return this.databaseBackupPath; }
            set { this.databaseBackupPath = value; }
        }

        public bool IsCashBookAllowed {
            // These getters read the XML object on every call and keep no field copy. They
            // therefore need the settings file to have been loaded.
            get { return xmlConfiguration.IsCashBookAllowed; }
        }
        public bool IsCashBookColumnPositionAllowed
        {
            get { return xmlConfiguration.IsCashBookColumnPositionAllowed; }
        }
        public bool IsCashBookColumnKindOfReceiptAllowed
        {
            get { return xmlConfiguration.IsCashBookColumnKindOfReceiptAllowed; }
        }
        public bool IsCashBookColumnStornoAllowed
        {
            get { return xmlConfiguration.IsCashBookColumnStornoAllowed; }
        }
        public bool IsCashBookColumnInternalReceiptNrAllowed
        {
            get { return xmlConfiguration.IsCashBookColumnInternalReceiptNrAllowed; }
        }

        /// <summary>
        /// Plain auto-property that is neither loaded nor saved in this class.
        /// </summary>
        public string InstallationCode { get; set; }

        /// <summary>
        /// Checked by CreateGlobalId before it sends application data. It is not loaded in this
        /// class.
        /// </summary>
        public bool IsProductActivated { get; set; }

        /// <summary>
        /// Loaded from the XML file but not copied back by Save.
        /// </summary>
        public bool IsBillNrChangeAllowed
        {
            get { return isBillNrChangeAllowed; }
            set { isBillNrChangeAllowed = value; }
        }

        public bool CreatePdfAfterBillSaving
        {
            get { return createPdfAfterBillSaving; }
            set { createPdfAfterBillSaving = value; }
        }

        public bool ResolveBruttoRoundingError
        {
            get { return resolveBruttoRoundingError; }
            set { resolveBruttoRoundingError = value; }
        }

        public bool ProvidePrinterSelection
        {
            get { return providePrinterSelection; }
            set { providePrinterSelection = value; }
        }

        #endregion

        public bool IsRksvRegisteredByFinanzamt()
        {
            // All three steps must be done: the start receipt check, the register registration and
            // the security device registration. Any one of them false gives false.
            if (rksvCheckStartReceiptDone && rksvRegistrationOfCashBoxByFonDone && this.RksvRegistrationOfSecurityDeviceByFonIsDone == true)
                return true;
            else
                return false;
        }

        public bool SaveRksvActivState(bool rksvActivState)
        {
            bool isSaved = false;
            // Writes only when the state actually changes. An unchanged state returns true without
            // touching the file.
            if (isRksvActiv != rksvActivState)
            {
                isRksvActiv = rksvActivState;
                xmlConfiguration.IsRksvActiv = isRksvActiv;
                // The result is the outcome of writing the whole XML object, which also carries
                // any other pending changes made to it.
                if (SaveXmlConfiguration() == true)
                    isSaved = true;
            }
            else
                isSaved = true;
            return isSaved;
        }

        /// <summary>
        /// Same pattern for the smart card flag: memory, then the XML object, then the file. An
        /// unchanged value returns true without writing.
        /// </summary>
        public bool SaveRksvSmartCardStatus(bool smartCardIsOk)
        {
            bool isSaved = false;
            if (rksvSmartCardIsOK != smartCardIsOk)
            {
                rksvSmartCardIsOK = smartCardIsOk;
                xmlConfiguration.RksvSmartCardIsOK = rksvSmartCardIsOK;
                if (SaveXmlConfiguration() == true)
                    isSaved = true;
                else
                    isSaved = false;
            }
            else
            {
                isSaved = true;
            }
            return isSaved;
        }

        public bool SaveRksvInitilisationDetails(Rksv.KasseStatus regKasseStatus, bool rksvInitilisationDone, DateTime rksvInitilisationDate)
        {
            bool isSaved = false;
            
            // The memory fields are updated before the write, so they keep the new values even
            // when saving fails and false is returned.
            this.rksvInitilisationDone = rksvInitilisationDone;
            this.rksvInitilisationDate = rksvInitilisationDate;
            this.regKasseStatus = regKasseStatus;

            xmlConfiguration.RksvInitilisationDone  = this.rksvInitilisationDone;
            xmlConfiguration.RksvInitilisationDate = this.rksvInitilisationDate;
            xmlConfiguration.RegKasseStatus = this.regKasseStatus;

            if (SaveXmlConfiguration() == true)
                isSaved = true;

            return isSaved;
        }

        public bool SaveRksvCheckStartReceiptDetails(Rksv.KasseStatus regKasseStatus, bool rksvCheckStartReceiptDone, DateTime rksvCheckStartReceiptDate)
        {
            bool isSaved = false;
            this.rksvCheckStartReceiptDone = rksvCheckStartReceiptDone;
            this.rksvCheckStartReceiptDate = rksvCheckStartReceiptDate;
            // Completing the start receipt check also marks RKSV as active and the smart card as
            // OK. All of it is then stored in the XML object and written in one save.
            isRksvActiv = true;
            this.regKasseStatus = regKasseStatus;
            rksvSmartCardIsOK = true;
            this.SaveRksvSmartCardStatus(rksvSmartCardIsOK);

            xmlConfiguration.RksvCheckStartReceiptDone = this.rksvCheckStartReceiptDone;
            xmlConfiguration.RksvCheckStartReceiptDate = this.rksvCheckStartReceiptDate;
            xmlConfiguration.IsRksvActiv = isRksvActiv;
            xmlConfiguration.RegKasseStatus = this.regKasseStatus;

            if (SaveXmlConfiguration() == true)
                isSaved = true;
            return isSaved;
        }

        /// <summary>
        /// Records the register registration step with its date and status, and marks the smart
        /// card OK before writing.
        /// </summary>
        public bool SaveRksvRegistrationCashBoxByFonDetails(Rksv.KasseStatus regKasseStatus, bool rksvRegistrationByFonDone, DateTime rksvRegistrationByFonDate)
        {
            bool isSaved = false;
            rksvRegistrationOfCashBoxByFonDone = rksvRegistrationByFonDone;
            rksvRegistrationOfCashBoxByFonDate = rksvRegistrationByFonDate;
            this.regKasseStatus = regKasseStatus;
            rksvSmartCardIsOK = true;
            this.SaveRksvSmartCardStatus(rksvSmartCardIsOK);

            xmlConfiguration.RksvRegistrationOfCashBoxByFonDone = rksvRegistrationOfCashBoxByFonDone;
            xmlConfiguration.RksvRegistrationOfCashBoxByFonDate = rksvRegistrationOfCashBoxByFonDate;
            xmlConfiguration.RegKasseStatus = this.regKasseStatus;

            if (SaveXmlConfiguration() == true)
                isSaved = true;
            return isSaved;
        }

        public bool SaveRksvUnRegistrationCashBoxByFonDetails()
        {
            bool isSaved = false;
            rksvRegistrationOfCashBoxByFonDone = false;
            rksvRegistrationOfCashBoxByFonDate = DateTime.MinValue;
            rksvRegistrationOfSecurityDeviceByFonDate = DateTime.MinValue;
            rksvRegistrationOfSecurityDeviceByFonIsDone = false;
            rksvInitilisationDate = DateTime.MinValue;
            rksvInitilisationDone = false;
            rksvCheckStartReceiptDate = DateTime.MinValue;
            rksvCheckStartReceiptDone = false;
            isRksvActiv = false;
            // Resets every registration step to not done with MinValue dates, deactivates RKSV and
            // sets RKSV_NOT_ACTIV. It then writes all of these to the XML file in one save.
            regKasseStatus = Rksv.KasseStatus.RKSV_NOT_ACTIV;

            xmlConfiguration.RksvRegistrationOfCashBoxByFonDone = rksvRegistrationOfCashBoxByFonDone;
            xmlConfiguration.RksvRegistrationOfCashBoxByFonDate = rksvRegistrationOfCashBoxByFonDate;
            xmlConfiguration.RksvRegistrationOfSecurityDeviceByFonDate = rksvRegistrationOfSecurityDeviceByFonDate;
            xmlConfiguration.RksvRegistrationOfSecurityDeviceByFonIsDone = rksvRegistrationOfSecurityDeviceByFonIsDone;
            xmlConfiguration.RksvInitilisationDate = rksvInitilisationDate;
            xmlConfiguration.RksvInitilisationDone = rksvInitilisationDone;
            xmlConfiguration.RksvCheckStartReceiptDate = rksvCheckStartReceiptDate;
            xmlConfiguration.RksvCheckStartReceiptDone = rksvCheckStartReceiptDone;
            xmlConfiguration.IsRksvActiv = isRksvActiv;
            xmlConfiguration.RegKasseStatus = regKasseStatus;

            if (SaveXmlConfiguration() == true)
                isSaved = true;
            return isSaved;

        }

        /// <summary>
        /// Records the security device registration step with its date and status, and marks the
        /// card OK before writing.
        /// </summary>
        public bool SaveRksvRegistrationOfSecurityDeviceByFonDetails(Rksv.KasseStatus regKasseStatus, bool rksvRegistrationOfSecurityDeviceByFonIsDone, DateTime rksvRegistrationOfSecurityDeviceByFonDate)
        {
            bool isSaved = false;
            this.rksvRegistrationOfSecurityDeviceByFonIsDone = rksvRegistrationOfSecurityDeviceByFonIsDone;
            this.rksvRegistrationOfSecurityDeviceByFonDate = rksvRegistrationOfSecurityDeviceByFonDate;
            this.regKasseStatus = regKasseStatus;
            rksvSmartCardIsOK = true;
            this.SaveRksvSmartCardStatus(rksvSmartCardIsOK);

            xmlConfiguration.RksvRegistrationOfSecurityDeviceByFonIsDone = this.rksvRegistrationOfSecurityDeviceByFonIsDone;
            xmlConfiguration.RksvRegistrationOfSecurityDeviceByFonDate = this.rksvRegistrationOfSecurityDeviceByFonDate;
            xmlConfiguration.RegKasseStatus = this.regKasseStatus;

            if (SaveXmlConfiguration() == true)
                isSaved = true;
            return isSaved;
        }

        /// <summary>
        /// Clears only the security device registration step. The initialisation, start receipt and
        /// register steps keep their values.
        /// </summary>
        public bool SaveRksvUnRegistrationOfSecurityDeviceByFonDetails(Rksv.KasseStatus regKasseStatus)
        {
            bool isSaved = false;
            rksvRegistrationOfSecurityDeviceByFonIsDone = false;
            rksvRegistrationOfSecurityDeviceByFonDate = DateTime.MinValue;
            this.regKasseStatus = regKasseStatus;

            xmlConfiguration.RksvRegistrationOfSecurityDeviceByFonIsDone = this.rksvRegistrationOfSecurityDeviceByFonIsDone;
            xmlConfiguration.RksvRegistrationOfSecurityDeviceByFonDate = this.rksvRegistrationOfSecurityDeviceByFonDate;
            xmlConfiguration.RegKasseStatus = this.regKasseStatus;

            if (SaveXmlConfiguration() == true)
                isSaved = true;
            return isSaved;
        }

        public bool SaveRksvAusfallSignatureinheit(Rksv.KasseStatus regKasseStatus)
        {
            bool isSaved = false;
            // A register already in RKSV_KASSE_NOK keeps that status, and the call returns true
            // without saving. Otherwise the given status is stored. For example, RKSV_IN_USE
            // becomes RKSV_SE_NOK when HandleSecurityDeviceStatus passes that value.
            if (this.regKasseStatus != Rksv.KasseStatus.RKSV_KASSE_NOK)
            {
                this.regKasseStatus = regKasseStatus;
                xmlConfiguration.RegKasseStatus = this.regKasseStatus;
                if (SaveXmlConfiguration() == true)
                    isSaved = true;
            }
            else
            {
                isSaved = true;
            }
            return isSaved;
        }
        public bool SaveRksvWiederInBetriebNahmeSignatureinheit()
        {
            bool isSaved = false;
            // Only RKSV_SE_NOK moves back to RKSV_IN_USE, with the card marked OK. Every other
            // status is left unchanged and reported as saved.
            if (this.regKasseStatus == Rksv.KasseStatus.RKSV_SE_NOK)
            {
                this.regKasseStatus = Rksv.KasseStatus.RKSV_IN_USE;
                this.RksvSmartCardIsOK = true;
                this.SaveRksvSmartCardStatus(this.RksvSmartCardIsOK);
                xmlConfiguration.RegKasseStatus = this.regKasseStatus;
                if (SaveXmlConfiguration() == true)
                    isSaved = true;
            }
            else if (this.regKasseStatus == Rksv.KasseStatus.RKSV_KASSE_NOK)
            {
                isSaved = true;
            }
            else
            {
                isSaved = true;
            }
            return isSaved;
        }
        /// <summary>
        /// Stores the given status and saves, whatever the current status is.
        /// </summary>
        public bool SaveRksvAusfallRegistrierkasse(Rksv.KasseStatus regKasseStatus)
        {
            bool isSaved = false;
            this.regKasseStatus = regKasseStatus;
            xmlConfiguration.RegKasseStatus = this.regKasseStatus;
            if (SaveXmlConfiguration() == true)
                isSaved = true;

            return isSaved;
        }
        public bool SaveRksvWiederInBetriebNahmeRegistrierkasse() // kann erst beim nächsten Start durch "Umsatz-Check" ausgeführt werden.
        {
            bool isSaved = false;
            // RKSV_KASSE_NOK returns to RKSV_IN_USE. RKSV_SE_NOK is left alone and counts as
            // success. Any other status returns false without saving.
            if (this.regKasseStatus == Rksv.KasseStatus.RKSV_KASSE_NOK)
            {
                this.regKasseStatus = Rksv.KasseStatus.RKSV_IN_USE;
                xmlConfiguration.RegKasseStatus = this.regKasseStatus;
                if (SaveXmlConfiguration() == true)
                    isSaved = true;
            }
            else if (this.regKasseStatus == Rksv.KasseStatus.RKSV_SE_NOK)
            {
                isSaved = true; // wird von Signatureinheit-Ausfall geregelt
            }
            else
            {
                isSaved = false;
            }
            return isSaved;
        }

        public bool SaveAesKeyAndKassenIdentNr(string aesKeyValue, int kassenIdentNr, OleDbConnection conn, OleDbTransaction trans)
        {
            bool isSaved = false;
            OleDbCommand cmd;
            try
            {
                // An identical key writes nothing and returns false. Only a different key leads to
                // the update.
                if (!aesKeyBase64.Equals(aesKeyValue))
                {
                    // The new key and number are placed in memory before the UPDATE runs. They
                    // stay even when no row changes or the update throws.
                    aesKeyBase64 = aesKeyValue;
                    cashRegisterUniqueNr = kassenIdentNr;
                    string sqlCommand = "UPDATE T_Konfiguration SET cashRegisterAesKey = @cashRegisterAesKey, cashRegisterUniqueNr=@cashRegisterUniqueNr WHERE konfigNr = @konfigNr";

                    cmd = new OleDbCommand(sqlCommand, conn);
                    // Runs inside the caller's transaction, so the caller decides whether the
                    // change is committed or rolled back.
                    cmd.Transaction = trans;
                    cmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKey", aesKeyValue));
                    cmd.Parameters.Add(new OleDbParameter("@cashRegisterUniqueNr", kassenIdentNr));
                    // The settings row is always konfigNr 1.
                    cmd.Parameters.Add(new OleDbParameter("@konfigNr", 1));
                    if (cmd.ExecuteNonQuery() > 0)
                    {
                        aesKeyBase64 = aesKeyValue;
                        cashRegisterUniqueNr = kassenIdentNr;
                        isSaved = true;
                    }
                    cmd.Dispose();
                    cmd = null;
                }
            }
            catch (Exception exp)
            {
                isSaved = false;
                ClsLog.Instance.LOG_ERR("ClsConfiguration::SaveAesKey()::Error: " + exp.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return isSaved;
        }

        public bool CheckSicherheitseinrichtung()
        {
            bool isOK = false;
            // Cleared first, so a failure at any later step leaves the card marked not OK.
            rksvSmartCardIsOK = false;

            // The previous object's crypto library is unloaded before a new object is created. A
            // fresh object is therefore built on every check.
            if (RksvSmartCardObject != null)
                RksvSmartCardObject.UnloadCryptoLibrary();

            // The check has three steps: the object must be initialised, GetInfo must return 0,
            // and SeStatus must be OK. Only all three together set the result and the card flag
            // true.
            RksvSmartCardObject = new Rksv.RksvSmartCard();
            if (RksvSmartCardObject.IsInitialized)
            {
                ClsLog.Instance.LOG_1("ClsConfiguration::CheckSicherheitseinrichtung()::Security device successfully initialized. RET: " + ClsGlobal.cConfig.RksvSmartCardObject.LastErrorCode + ", message: " + ClsGlobal.cConfig.RksvSmartCardObject.LastErrorMsg, ClsGlobal.COMPONENT_VERLOG);
                if (RksvSmartCardObject.GetInfo() == 0)
                {
                    ClsLog.Instance.LOG_1("ClsConfiguration::CheckSicherheitseinrichtung()::Security device 'GetInfo' successfully executed. RET: " + ClsGlobal.cConfig.RksvSmartCardObject.LastErrorCode + ", message: " + ClsGlobal.cConfig.RksvSmartCardObject.LastErrorMsg, ClsGlobal.COMPONENT_VERLOG);
                    if (RksvSmartCardObject.SeStatus == Rksv.SicherheitseinrichtungStatus.OK)
                    {
                        ClsLog.Instance.LOG_1("ClsConfiguration::CheckSicherheitseinrichtung()::Security device state: " + RksvSmartCardObject.SeStatus.ToString(), ClsGlobal.COMPONENT_VERLOG);
                        isOK = true;
                        rksvSmartCardIsOK = true;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsConfiguration::CheckSicherheitseinrichtung()::Security device state NOT OK. State: " + RksvSmartCardObject.SeStatus.ToString(), ClsGlobal.COMPONENT_VERLOG);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsConfiguration::CheckSicherheitseinrichtung()::Security device 'GetInfo' failed!!! Error code: " + ClsGlobal.cConfig.RksvSmartCardObject.LastErrorCode + ", message: " + ClsGlobal.cConfig.RksvSmartCardObject.LastErrorMsg, ClsGlobal.COMPONENT_VERLOG);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsConfiguration::CheckSicherheitseinrichtung()::Security device initialization failed!!! Error code: " + ClsGlobal.cConfig.RksvSmartCardObject.LastErrorCode + ", message: " + ClsGlobal.cConfig.RksvSmartCardObject.LastErrorMsg, ClsGlobal.COMPONENT_VERLOG);
            }
            return isOK;
        }

        /// <summary>
        /// Brings the outage records and the register status in line with the result of a security
        /// device action, using the caller's connection and transaction for the record writes. On
        /// success it closes an open outage and moves the status back to in use. On failure while
        /// the register is in use, it opens a new outage record and sets RKSV_SE_NOK. Each path
        /// shows the user a message about reporting.
        /// </summary>
        public bool HandleSecurityDeviceStatus(bool securityDeviceActionSuccessfull, OleDbConnection conn, OleDbTransaction trans)
        {
            bool isSaved = false;
            ClsLog.Instance.LOG_1("frmConfiguration::HandleSecurityDeviceStatus():Set state of security device. securityDeviceActionSuccessfull: " + securityDeviceActionSuccessfull.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
            if (securityDeviceActionSuccessfull)
            {
                // On success, a fresh record object is first used only to ask whether an open
                // outage exists for this register number and key.
                Rksv.RksvSeRegKasseAusfallZeitpunkt rksvSeRegKasseAusfallZeitpunkt = new Rksv.RksvSeRegKasseAusfallZeitpunkt();

                // Recovery handling runs when RKSV is active and either the status is already
                // RKSV_SE_NOK or an open outage record exists.
                if (this.regKasseStatus != Rksv.KasseStatus.RKSV_NOT_ACTIV 
                    && (this.regKasseStatus == Rksv.KasseStatus.RKSV_SE_NOK || rksvSeRegKasseAusfallZeitpunkt.ExistOpenAusfallZeitpunkt(cashRegisterUniqueNr, aesKeyBase64, conn, trans)))
                {
                    // SD ist hier noch Nok
                    ClsLog.Instance.LOG_1("frmConfiguration::HandleSecurityDeviceStatus():Current state of security device is RKSV_SE_NOK.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    // Replaces the probe object with the last open outage. An LfdNr above 0 shows
                    // that one was found.
                    rksvSeRegKasseAusfallZeitpunkt = rksvSeRegKasseAusfallZeitpunkt.GetLastOpenAusfallZeitpunkt(cashRegisterUniqueNr, aesKeyBase64,conn, trans);
                    if (rksvSeRegKasseAusfallZeitpunkt.LfdNr > 0)
                    {
                        // An outage is closed by setting its end to now and saving it inside the
                        // caller's transaction.
                        rksvSeRegKasseAusfallZeitpunkt.EndeAusfall = DateTime.Now;
                        if (rksvSeRegKasseAusfallZeitpunkt.Save(conn, trans))
                        {
                            ClsLog.Instance.LOG_1("frmConfiguration::HandleSecurityDeviceStatus():Security device is in order again. Table T_RksvSeRegKasseAusfallZeitpunkt successfully updated.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            // The status moves back to RKSV_IN_USE only after the database record
                            // was saved. The message shown depends on which of the two saves
                            // failed.
                            if (this.SaveRksvWiederInBetriebNahmeSignatureinheit())
                            {
                                isSaved = true;
                                MessageBox.Show("Ihre Signatureinheit ist wieder in Betrieb." + Environment.NewLine +
                                    Environment.NewLine +
                                    "Wenn Sie den Ausfall der Signatureinheit beim Finanzamt gemeldet haben, müssen Sie die Inbetriebnahme auch beim Finanzamt melden! Dazu können Sie die Funktion in der Verlog Konfiguration verwenden.",
                                    "Verlog",
                                                       MessageBoxButtons.OK);
                                ClsLog.Instance.LOG_1("frmConfiguration::HandleSecurityDeviceStatus():Security device is in order again. User has to check if the reporting to the BMF is neccessary or not!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            else
                            {
                                MessageBox.Show("Ihre Signatureinheit ist wieder in Betrieb aber der neue Status konnte nicht in der lokalen Konfiguration gespeichert werden!" + Environment.NewLine +
                                    Environment.NewLine +
                                    "Melden Sie dieses Problem beim Hersteller!" + Environment.NewLine +
                                    Environment.NewLine +
                                    "Wenn Sie den Ausfall der Signatureinheit beim Finanzamt gemeldet haben, müssen Sie die Inbetriebnahme auch beim Finanzamt melden! Dazu können Sie die Funktion in der Verlog Konfiguration verwenden.",
                                    "Verlog",
                                                       MessageBoxButtons.OK);
                                ClsLog.Instance.LOG_ERR("frmConfiguration::HandleSecurityDeviceStatus():Security device is in order again. New state could not be saved in the local configuration! User has to check if the reporting to the BMF is neccessary or not!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Ihre Signatureinheit ist wieder in Betrieb aber der neue Status konnte nicht in der Datenbank gespeichert werden!" + Environment.NewLine +
                                Environment.NewLine +
                                "Melden Sie dieses Problem beim Hersteller!" + Environment.NewLine +
                                Environment.NewLine +
                                "Wenn Sie den Ausfall der Signatureinheit beim Finanzamt gemeldet haben, müssen Sie die Inbetriebnahme auch beim Finanzamt melden! Dazu können Sie die Funktion in der Verlog Konfiguration verwenden.",
                                "Verlog",
                                                   MessageBoxButtons.OK);
                            ClsLog.Instance.LOG_ERR("frmConfiguration::HandleSecurityDeviceStatus():Security device is in order again. New state could not be saved in the database! User has to check if the reporting to the BMF is neccessary or not!", ClsGlobal.COMPONENT_VERLOG_LIB);                    
                        }
                    }
                    else
                    {
                        MessageBox.Show("Ihre Signatureinheit ist wieder in Betrieb aber der neue Status konnte nicht in der Datenbank gespeichert werden weil der Ausfall der Signatureinheit in der Datenbank nicht gefunden wurde!" + Environment.NewLine +
                            Environment.NewLine +
                            "Melden Sie dieses Problem beim Hersteller!" + Environment.NewLine +
                            Environment.NewLine +
                            "Wenn Sie den Ausfall der Signatureinheit beim Finanzamt gemeldet haben, müssen Sie die Inbetriebnahme auch beim Finanzamt melden! Dazu können Sie die Funktion in der Verlog Konfiguration verwenden.",
                            "Verlog",
                                               MessageBoxButtons.OK);
                        ClsLog.Instance.LOG_ERR("frmConfiguration::HandleSecurityDeviceStatus():Security device is in order again. New state could not be saved in the database because the record for defect of security device not found in the database! User has to check if the reporting to the BMF is neccessary or not!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_1("frmConfiguration::HandleSecurityDeviceStatus():Current state of security device is: " + this.regKasseStatus.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                    // With no open outage and an active register, the status still goes through
                    // the reinstatement method, and the call counts as saved. That method changes
                    // nothing unless the status was RKSV_SE_NOK. When RKSV is not active, false is
                    // returned.
                    if (this.regKasseStatus != Rksv.KasseStatus.RKSV_NOT_ACTIV)
                        {
                            this.SaveRksvWiederInBetriebNahmeSignatureinheit();
                            isSaved = true;
                            ClsLog.Instance.LOG_ERR("frmConfiguration::HandleSecurityDeviceStatus():Security device is in order again. Changing of state is not neccessary! User has to check if the reporting to the BMF is neccessary or not!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                }
            }
            else
            {
                // Security device is out of order
                if (this.regKasseStatus == Rksv.KasseStatus.RKSV_IN_USE)
                {
                    // SD ist hier noch OK
                    ClsLog.Instance.LOG_1("frmConfiguration::HandleSecurityDeviceStatus():Current state of security device is: " + this.regKasseStatus.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                    
                    // A failure while the register is in use opens a new outage record. Its start
                    // is now and its end is MinValue, meaning open. It is marked as a security
                    // device outage for this register and key, with nothing reported yet.
                    Rksv.RksvSeRegKasseAusfallZeitpunkt rksvSeRegKasseAusfallZeitpunkt = new Rksv.RksvSeRegKasseAusfallZeitpunkt();
                    rksvSeRegKasseAusfallZeitpunkt.AesKeyBase64 = aesKeyBase64;
                    rksvSeRegKasseAusfallZeitpunkt.AusfallBegruendung = "";
                    rksvSeRegKasseAusfallZeitpunkt.BeginnAusfall = DateTime.Now;
                    rksvSeRegKasseAusfallZeitpunkt.EndeAusfall = DateTime.MinValue;
                    rksvSeRegKasseAusfallZeitpunkt.IsAusfallReported = false;
                    rksvSeRegKasseAusfallZeitpunkt.IsExisting = false;
                    rksvSeRegKasseAusfallZeitpunkt.IsInBetriebNahmeReported = false;
                    rksvSeRegKasseAusfallZeitpunkt.IsRegKasseAusfall = false;
                    rksvSeRegKasseAusfallZeitpunkt.IsSeAusfall = true;
                    rksvSeRegKasseAusfallZeitpunkt.KassenIdentNr = cashRegisterUniqueNr;
                    // The record comes first and the status second: the status becomes RKSV_SE_NOK
                    // only after the record has been saved in the transaction.
                    if (rksvSeRegKasseAusfallZeitpunkt.Save(conn, trans))
                    {
                        ClsLog.Instance.LOG_1("frmConfiguration::HandleSecurityDeviceStatus():Security device is out of order. Table T_RksvSeRegKasseAusfallZeitpunkt successfully updated.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        if (this.SaveRksvAusfallSignatureinheit(Rksv.KasseStatus.RKSV_SE_NOK))
                        {
                            isSaved = true;
                            MessageBox.Show("Ihre Signatureinheit ist außer Betrieb." + Environment.NewLine +
                                Environment.NewLine +
                                "Ausfälle die länger als 48 Stunden dauern, müssen beim Finanzamt gemeldet werden! Dazu können Sie die Funktion in der Verlog Konfiguration verwenden.",
                                "Verlog",
                                                   MessageBoxButtons.OK);
                            ClsLog.Instance.LOG_1("frmConfiguration::HandleSecurityDeviceStatus():Security device is out of order. User has to check if the reporting to the BMF is neccessary or not!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                        else
                        {
                            MessageBox.Show("Ihre Signatureinheit ist außer Betrieb und der neue Status konnte nicht in der lokalen Konfiguration gespeichert werden!" + Environment.NewLine +
                                Environment.NewLine +
                                "Melden Sie dieses Problem beim Hersteller!" + Environment.NewLine +
                                Environment.NewLine +
                                "Ausfälle die länger als 48 Stunden dauern, müssen beim Finanzamt gemeldet werden!! Dazu können Sie die Funktion in der Verlog Konfiguration verwenden.",
                                "Verlog",
                                                   MessageBoxButtons.OK);
                            ClsLog.Instance.LOG_ERR("frmConfiguration::HandleSecurityDeviceStatus():Security device is out of order. New state could not be saved in the local configuration! User has to check if the reporting to the BMF is neccessary or not!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Ihre Signatureinheit ist außer Betrieb. Der neue Status konnte nicht in der Datenbank gespeichert werden!" + Environment.NewLine +
                            Environment.NewLine +
                            "Melden Sie dieses Problem beim Hersteller!" + Environment.NewLine +
                            Environment.NewLine +
                            "Ausfälle die länger als 48 Stunden dauern, müssen beim Finanzamt gemeldet werden!! Dazu können Sie die Funktion in der Verlog Konfiguration verwenden.",
                            "Verlog",
                                               MessageBoxButtons.OK);
                        ClsLog.Instance.LOG_ERR("frmConfiguration::HandleSecurityDeviceStatus():Security device is out of order. New state could not be saved in the database! User has to check if the reporting to the BMF is neccessary or not!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_1("frmConfiguration::HandleSecurityDeviceStatus():Current state of security device is: " + this.regKasseStatus.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                    // When the register is not in use, for example already failed or not active,
                    // no record is written and the call counts as saved. The user only sees the
                    // notice.
                    isSaved = true;
                    ClsLog.Instance.LOG_ERR("frmConfiguration::HandleSecurityDeviceStatus():Security device is out of order. Changing of state is not neccessary because the state of cash box is already on failed! User has to check if the reporting to the BMF is neccessary or not!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Ihre Signatureinheit ist außer Betrieb!" + Environment.NewLine +
                    Environment.NewLine +
                    "Die Ausfälle der Signatureinheit die länger als 48 Stunden dauern, müssen beim Finanzamt gemeldet werden. Dazu können Sie die Funktion in der Verlog Konfiguration verwenden.",
                    "Verlog",
                                       MessageBoxButtons.OK);
                }
            }
            return isSaved;
        }
        #region XmlConfiguration

        /// <summary>
        /// SaveXmlConfiguration
        /// </summary>
        public bool SaveXmlConfiguration()
        {
            // Writes the whole current XML object to the per-user settings file. Every XML-backed
            // save in this class ends here, so any pending change to the object is written along
            // with the one being saved.
            HandleXmlConfiguration o_handleXmlConfiguration = new Calmeto.HandleXmlConfiguration(_applicationConfigFilePath);
            return o_handleXmlConfiguration.SaveXmlConfiguration(xmlConfiguration);

        }

        /// <summary>
        /// Importiert die einzelnen Werte von xmlConfiguration.
        /// </summary>
        private bool ProcessXmlConfiguration()
        {

            bool isProcessed = false;
            try
            {
                // "-1" stands for a missing DbPath entry, which is logged as not found.
                if (!xmlConfiguration.DbPath.Equals("-1"))
                {
                    string fileNameFromPath = Path.GetFileName(xmlConfiguration.DbPath);
                    // Example: a path ending in VERLOG.MDB passes the case-insensitive comparison.
                    // A path ending in copy.mdb fails, clears _databasePath and returns false.
                    if (fileNameFromPath.ToLower().Equals(DATABASE_FILE.ToLower()))
                    {
                        _databasePath = xmlConfiguration.DbPath;
                        // The file must exist. Otherwise false is returned and the constructor
                        // stops before reading the table.
                        if (File.Exists(_databasePath))
                        {
                            // Überprüfe ob eine Datenbanksicherung hergestellt werden soll
                            if (xmlConfiguration.DatabaseToRestore.Length > 0)
                            {
                                if (File.Exists(xmlConfiguration.DatabaseToRestore))
                                {
                                    // The restore copy overwrites the configured database before
                                    // the connection string is built, so every later read sees the
                                    // restored data.
                                    _databaseForRestoreAvailable = true;
                                    // Datenbankesicherung wird hier hergestellt bzw überschreibt die ausgewählte Datenbank.
                                    _databaseRestoredSuccessfully = this.RestoreDatabase(xmlConfiguration.DatabaseToRestore);
                                    // The restore entry is cleared only after a successful copy,
                                    // so a failed restore is tried again on the next start.
                                    if (_databaseRestoredSuccessfully)
                                        this.ClearRestoredDatabaseConfigEntry(); // Eintrag bei "DatabaseToRestore" für hergetellte Datenbank darf nicht mehr vorhanden sein!
                                }
                            }

                            // Jet 4.0 connection string with engine type 5 and the database
                            // password. CompactAccessDB builds a matching string for its temporary
                            // file.
                            _connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + _databasePath + ";Jet OLEDB:Engine Type=5;Jet OLEDB:Database Password=<DB_PASSWORD>;";

                            // Wenn Datenbank gefunden wird, dann den Rest lesen, ansonsten wird
                            // die Anwendung nicht gestartet.
                            isProcessed = true;

                            // Example: an XML value of 2 is kept, while 0 or 7 becomes 1.
                            if (xmlConfiguration.LogLevel >= 1 && xmlConfiguration.LogLevel <= 3)
                                _logLevel = xmlConfiguration.LogLevel;
                            else
                                _logLevel = 1;
                            showOnlyOpenJobs = xmlConfiguration.ShowOnlyOpenJobs;
                            showPurchasePriceInDocumentScreens = xmlConfiguration.ShowPurchasePriceInDocumentScreens;
                            _fullScreenMode = xmlConfiguration.FullScreenMode;
                            updateSpecificIdentifier = xmlConfiguration.UpdateSpecificIdentifier;
                            _importExternalFilesPath = xmlConfiguration.ImportExternalFilesPath;
                            _isImportOfExternalFileActivated = xmlConfiguration.IsImportOfExternalFilesActivated;
                            leasingEmployees = xmlConfiguration.LeasingEmployees;
                            stackerKfzActivated = xmlConfiguration.StackerKfzActivated;
                            customerNameInAppointmentSubject = xmlConfiguration.CustomerNameInAppointmentSubject;
                            truckServiceActive = xmlConfiguration.TruckServiceActive;
                            isProductImportAllowed = xmlConfiguration.IsProductImportAllowed;
                            closeScreensAfterPrint = xmlConfiguration.CloseScreensAfterPrint;

                            cashRegisterUniqueNr = xmlConfiguration.CashRegisterUniqueNr;
                            cashRegisterJournalPath = xmlConfiguration.CashRegisterJournalPath;
                            cashRegisterJournalBackupDate = xmlConfiguration.CashRegisterJournalBackupDate;
                            isAutomaticCompressDbActive = xmlConfiguration.IsAutomaticCompressDbActive;
                            // Active automatic compression marks compression as running from
                            // startup.
                            if (isAutomaticCompressDbActive) compressDbIsRunning = true;
                            posPrinterName = xmlConfiguration.PosPrinterName;
                            isPosPrinterInUse = xmlConfiguration.IsPosPrinterInUse;
                            isPosTemplateIsDefault = xmlConfiguration.IsPosTemplateIsDefault;

                            // The RKSV state is loaded only from the XML file, not from the
                            // database.
                            isRksvActiv = xmlConfiguration.IsRksvActiv;
                            regKasseStatus = xmlConfiguration.RegKasseStatus;
                            smartCardReaderName = xmlConfiguration.SmartCardReaderName;
                            rksvInitilisationDone = xmlConfiguration.RksvInitilisationDone;
                            rksvInitilisationDate = xmlConfiguration.RksvInitilisationDate;
                            rksvCheckStartReceiptDone = xmlConfiguration.RksvCheckStartReceiptDone;
                            rksvCheckStartReceiptDate = xmlConfiguration.RksvCheckStartReceiptDate;
                            rksvRegistrationOfCashBoxByFonDone = xmlConfiguration.RksvRegistrationOfCashBoxByFonDone;
                            rksvRegistrationOfCashBoxByFonDate = xmlConfiguration.RksvRegistrationOfCashBoxByFonDate;
                            rksvRegistrationOfSecurityDeviceByFonIsDone = xmlConfiguration.RksvRegistrationOfSecurityDeviceByFonIsDone;
                            rksvRegistrationOfSecurityDeviceByFonDate = xmlConfiguration.RksvRegistrationOfSecurityDeviceByFonDate;
                            webservice_tid = xmlConfiguration.WebServiceTid;
                            webservice_bid = xmlConfiguration.WebServiceBid;
                            webservice_bpin = xmlConfiguration.WebServiceBpin;
                            useWebServiceTestAccount = xmlConfiguration.UseWebServiceTestAccount;

                            disableImages = xmlConfiguration.DisableImages;
                            printReceiptOnBill = xmlConfiguration.PrintReceiptOnBill;
                            customerDefinedCashBoxNr = xmlConfiguration.CustomerDefinedCashBoxNr;
                            isDataTransmitted = xmlConfiguration.IsDataTransmitted;
                            // PackageFirst and PackageSecond map to the run permission and the
                            // update permission flags.
                            this.IsApplicationRunAllowed = xmlConfiguration.PackageFirst;
                            this.IsUpdateInstallationAllowed = xmlConfiguration.PackageSecond;
                            this.IsBillNrChangeAllowed = xmlConfiguration.IsBillNrChangeAllowed;
                            this.CreatePdfAfterBillSaving = xmlConfiguration.CreatePdfAfterBillSaving;
                            this.ResolveBruttoRoundingError = xmlConfiguration.ResolveBruttoRoundingError;
                            this.ProvidePrinterSelection = xmlConfiguration.ProvidePrinterSelection;
                            this.ShowCustomerListInDocuments = xmlConfiguration.ShowCustomerListInDocuments;
                            this.ShowProductListInDocuments = xmlConfiguration.ShowProductListInDocuments;
                            this.IsFunctionOfferVisible = xmlConfiguration.IsFunctionOfferVisible;
                            this.IsFunctionJobVisible = xmlConfiguration.IsFunctionJobVisible;
                            this.IsFunctionBillVisible = xmlConfiguration.IsFunctionBillVisible;
                            this.IsFunctionCreditNoteVisible = xmlConfiguration.IsFunctionCreditNoteVisible;

                            regieFotoDirectory = xmlConfiguration.RegieFotoDirectory;
                            // A non-blank path that is not an existing file is created as a
                            // directory. CreateDirectory does nothing when the directory already
                            // exists. A blank path falls back to a RegieFotoDirectory folder under
                            // the per-user folder, and so does a path that names an existing file.
                            if (regieFotoDirectory.Trim().Length > 0 && !System.IO.File.Exists(regieFotoDirectory))
                            {
                                System.IO.Directory.CreateDirectory(regieFotoDirectory);
                            }
                            else
                            {
                                regieFotoDirectory = Path.Combine(this.UserApplicationDataFolder, "RegieFotoDirectory");
                                if (!Directory.Exists(regieFotoDirectory))
                                    Directory.CreateDirectory(regieFotoDirectory);
                            }

                            // Erstelle Modul Liste
                            ClsModule clsModule = new ClsModule();
                            // Each module is built the same way: the name comes from its constant,
                            // Activated comes from the XML value through IsModulActivated, and the
                            // entry is then appended. Twelve modules are added, in the order
                            // written here.
                            clsModule.Name = this.ModuleNamePartBill;
                            if (IsModulActivated(xmlConfiguration.ModulePartBillValue))
                            {
                                clsModule.Activated = true;
                            }
                            else
                            {
                                clsModule.Activated = false;
                            }
                            // Entries are appended, not replaced. The list starts empty because
                            // this method is called only from the constructor.
                            _moduleActivationStatusList.Add(clsModule);

                            clsModule = null;
                            clsModule = new ClsModule();
                            clsModule.Name = this.ModuleNameProjects;
                            if (IsModulActivated(xmlConfiguration.ModuleProjectsValue))
                            {
                                clsModule.Activated = true;
                            }
                            else
                            {
                                clsModule.Activated = false;
                            }
                            _moduleActivationStatusList.Add(clsModule);

                            clsModule = null;
                            clsModule = new ClsModule();
                            clsModule.Name = this.ModuleNameRegie;
                            if (IsModulActivated(xmlConfiguration.ModuleRegieValue))
                            {
                                clsModule.Activated = true;
                            }
                            else
                            {
                                clsModule.Activated = false;
                            }
                            _moduleActivationStatusList.Add(clsModule);

                            clsModule = null;
                            clsModule = new ClsModule();
                            clsModule.Name = this.ModuleNameDeliveryNote;
                            if (IsModulActivated(xmlConfiguration.ModuleDeliveryNoteValue))
                            {
                                clsModule.Activated = true;
                            }
                            else
                            {
                                clsModule.Activated = false;
                            }
                            _moduleActivationStatusList.Add(clsModule);

                            clsModule = null;
                            clsModule = new ClsModule();
                            clsModule.Name = this.ModuleNameCashRegister;
                            if (IsModulActivated(xmlConfiguration.ModuleCashRegisterValue))
                            {
                                clsModule.Activated = true;
                            }
                            else
                            {
                                clsModule.Activated = false;
                            }
                            _moduleActivationStatusList.Add(clsModule);

                            clsModule = null;
                            clsModule = new ClsModule();
                            clsModule.Name = this.ModuleNameCarTyreWarehouse;
                            if (IsModulActivated(xmlConfiguration.ModuleCarTyreWarehouseValue))
                            {
                                clsModule.Activated = true;
                            }
                            else
                            {
                                clsModule.Activated = false;
                            }
                            _moduleActivationStatusList.Add(clsModule);


                            clsModule = null;
                            clsModule = new ClsModule();
                            clsModule.Name = this.ModuleNameAppointments;
                            if (IsModulActivated(xmlConfiguration.ModuleTermineValue))
                            {
                                clsModule.Activated = true;
                            }
                            else
                            {
                                clsModule.Activated = false;
                            }
                            _moduleActivationStatusList.Add(clsModule);

                            clsModule = null;
                            clsModule = new ClsModule();
                            clsModule.Name = this.ModuleNameEmployees;
                            if (IsModulActivated(xmlConfiguration.ModulePersonalValue))
                            {
                                clsModule.Activated = true;
                            }
                            else
                            {
                                clsModule.Activated = false;
                            }
                            _moduleActivationStatusList.Add(clsModule);

                            clsModule = null;
                            clsModule = new ClsModule();
                            clsModule.Name = this.ModuleNameWarehouseManagement;
                            if (IsModulActivated(xmlConfiguration.ModuleWarehouseManagementValue))
                            {
                                clsModule.Activated = true;
                            }
                            else
                            {
                                clsModule.Activated = false;
                            }
                            _moduleActivationStatusList.Add(clsModule);

                            clsModule = null;
                            clsModule = new ClsModule();
                            clsModule.Name = this.ModuleNameKFZ;
                            if (IsModulActivated(xmlConfiguration.ModuleKfzValue))
                            {
                                clsModule.Activated = true;
                            }
                            else
                            {
                                clsModule.Activated = false;
                            }
                            _moduleActivationStatusList.Add(clsModule);


                            clsModule = null;
                            clsModule = new ClsModule();
                            clsModule.Name = this.ModuleNameAccounting;
                            if (IsModulActivated(xmlConfiguration.ModuleAccountingValue))
                            {
                                clsModule.Activated = true;
                            }
                            else
                            {
                                clsModule.Activated = false;
                            }
                            _moduleActivationStatusList.Add(clsModule);

                            clsModule = null;
                            clsModule = new ClsModule();
                            clsModule.Name = this.ModuleNameTransporte;
                            if (this.IsModulActivated(xmlConfiguration.ModuleTransporteValue))
                            {
                                clsModule.Activated = true;
                            }
                            else
                            {
                                clsModule.Activated = false;
                            }
                            _moduleActivationStatusList.Add(clsModule);

                            clsModule = null;
                        }
                        else
                        {
                            // The file is missing. isProcessed has not been set true yet, and this
                            // keeps it false.
                            isProcessed = false;
                            ClsLog.Instance.LOG_ERR("ClsConfiguration::ProcessXmlConfiguration::The configured database not found (" + _databasePath + "). Application will be terminated!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        }

                    }
                    else
                    {
                        // A wrong file name clears the path, so no connection string is built and
                        // the database read is skipped.
                        _databasePath = "";
                        ClsLog.Instance.LOG_ERR("ClsConfiguration::ProcessXmlConfiguration::The configured database name is wrong! Application will be terminated!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsConfiguration::ProcessXmlConfiguration::Entry DBPath not found in configuration file! Application will be terminated!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exp)
            {
                isProcessed = false;
                ClsLog.Instance.LOG_ERR("ClsConfiguration::ProcessXmlConfiguration::Error: " + exp.Message, ClsGlobal.COMPONENT_VERLOG_LIB);

            }
            return isProcessed;
        }

        /// <summary>
        /// Prüft ob Modul aktiviert ist oder nicht.
        /// </summary>
        /// <param name="activatingOption_"></param>
        /// <returns></returns>
        private bool IsModulActivated(String activatingOption_)
        {
            // Input that cannot be parsed, and any exception, count as not activated.
            bool isActivated = false;
            ClsUtil clsUtil = new ClsUtil();
            try
            {
                int val = 0;
                // Activation follows ClsUtil.IsNumeric: when it reports a number, 0 means off and
                // any other value means on. For example, "1" is on and "0" is off.
                if (clsUtil.IsNumeric(activatingOption_, ref val))
                {
                    if (val == 0)
                        isActivated = false;
                    else
                        isActivated = true;
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ClsConfiguration::IsModulActivated::Error: " + exp.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
                isActivated = false;
            }
            return isActivated;
        }

        /// <summary>
        /// Set by ReadDatabaseConfiguration when no connection could be opened and ClsSqlConnection
        /// reported an OLE DB exception. Only this class can set it.
        /// </summary>
        public bool SuspicionDatabaseDamaged
        {
            get
            {
                return suspicionDatabaseDamaged;
            }
            private set
            {
                suspicionDatabaseDamaged = value;
            }

        }
        private bool suspicionDatabaseDamaged = false;
        #endregion


        /// <summary>
        /// Liest die Einstellungen aus der Datenbank ein.
        /// Die Verbindung zur Datenbank muss bereits bestehen.
        /// </summary>
        /// <returns></returns>
        private bool ReadDatabaseConfiguration()
        {
            bool isRead = false;
            // Reset at the start of every read, so a suspicion from an earlier attempt does not
            // carry over.
            SuspicionDatabaseDamaged = false;
            try
            {
                // A null connection skips the read, and isRead stays false.
                OleDbConnection con = ClsSqlConnection.GetConnection(_connectionString);
                if (con != null)
                {
                    // Only the settings row konfigNr 1 is read.
                    string sqlCommand = "SELECT * FROM T_Konfiguration WHERE konfigNr = 1";

                    OleDbCommand cmd = new OleDbCommand(sqlCommand, con);
                    OleDbDataReader tReader = cmd.ExecuteReader();
                    bool done = false;
                    // The done flag stops the loop after the first row. An empty result leaves
                    // isRead false and every field at its previous value.
                    while (tReader.Read() && !done)
                    {
                        _currency = tReader["waehrung"].ToString();
                        // When the guiLanguage column cannot be read, the language column is used
                        // instead.
                        try
                        {
                            _language = tReader["guiLanguage"].ToString();
                        }
                        catch
                        {
                            _language = tReader["language"].ToString();
                        }

                        _db_version = tReader["DBVersion"].ToString();
                        // Columns read outside a try are required. A missing column or an
                        // unparsable value throws to the outer catch, and the whole read returns
                        // false with the later fields left unread.
                        _tax_first_value = Double.Parse(tReader["mswt_1"].ToString());
                        _tax_second_value = Double.Parse(tReader["mwst_2"].ToString());
                        _defaultTaxValue = Double.Parse(tReader["standardMwSt"].ToString());
                        // The default rate is reduced to one of the two rates. A stored default
                        // equal to the first rate keeps it, and anything else becomes the second.
                        // Example: rates 10 and 20 with a stored default of 13 gives 20.
                        if (_defaultTaxValue == _tax_first_value)
                            _defaultTaxValue = _tax_first_value;
                        else
                            _defaultTaxValue = _tax_second_value;
                        
                        // One try covers all five rates, so a failure on any one of them resets
                        // all five to the defaults.
                        try
                        {
                            this.taxNormal = Double.Parse(tReader["taxNormal"].ToString());
                            this.taxReduced_1 = Double.Parse(tReader["taxReduced_1"].ToString());
                            this.taxReduced_2 = Double.Parse(tReader["taxReduced_2"].ToString());
                            this.taxNull = Double.Parse(tReader["taxNull"].ToString());
                            this.taxExtra = Double.Parse(tReader["taxExtra"].ToString());
                        }
                        catch (Exception)
                        {
                            this.taxNormal = 20;
                            this.taxReduced_1 = 10;
                            this.taxReduced_2 = 13;
                            this.taxNull = 0;
                            this.taxExtra = 19;
                        }
                        // Boolean.Parse accepts only True or False in any letter case.
                        // DateTime.Parse reads the column text in the current culture.
                        _showMaturityDate = Boolean.Parse(tReader["faelligkeitsDatumAnzeigen"].ToString());
                        _lastDbBackupDate = DateTime.Parse(tReader["lastDBBackupDate"].ToString());
                        _dbBackupInterval = Int32.Parse(tReader["DBBackupInterval"].ToString());
                        _activateDBBackup = Boolean.Parse(tReader["activateDBBackup"].ToString());
                        _low19InUse = Boolean.Parse(tReader["low_19_in_use"].ToString());
                        _activateLow19 = Boolean.Parse(tReader["activate_low_19"].ToString());
                        _skontoPercentValue = Double.Parse(tReader["skontoValue"].ToString());
                        _skontoTimeForPayment = Int32.Parse(tReader["skontoZahlungsziel"].ToString());
                        _showSkontoInBill = Boolean.Parse(tReader["showSkontoInBill"].ToString());
                        _isSkontoActivated = Boolean.Parse(tReader["skontoActivated"].ToString());
                        // Int32.Parse on a percentage: a stored text with a fraction throws and
                        // ends the read with failure.
                        _DRPercent = Int32.Parse(tReader["deckungshaftRuecklasProcent"].ToString());
                        _activateDR = Boolean.Parse(tReader["deckungshaftRuecklasAktivieren"].ToString());
                        _HRPercent = Int32.Parse(tReader["haftRuecklasProcent"].ToString());
                        _activateHR = Boolean.Parse(tReader["haftRuecklasAktivieren"].ToString());
                        _recallHR = Boolean.Parse(tReader["haftRuecklasZurueckfordern"].ToString());
                        _recallHRAfterMonths = Int32.Parse(tReader["haftRuecklasZurueckfordernNachMonaten"].ToString());
                        try
                        {
                            // Optional columns check for DBNull first and also catch exceptions,
                            // so both a NULL value and a missing column give the default.
                            if (tReader["substractSkontoInPartBills"] != DBNull.Value)
                                substractSkontoInPartBills = Boolean.Parse(tReader["substractSkontoInPartBills"].ToString());
                            else
                                substractSkontoInPartBills = false;
                        }
                        catch (Exception)
                        {
                            substractSkontoInPartBills = false;
                        }

                        try
                        {
                            if (tReader["lastNameFirst"] != DBNull.Value)
                                lastNameFirst = Boolean.Parse(tReader["lastNameFirst"].ToString());
                            else
                                lastNameFirst = true;
                        }
                        catch (Exception)
                        {
                            lastNameFirst = true;
                        }

                        try
                        {
                            // Default Kunde
                            if (tReader["isDefaultCustomerInUse"] != DBNull.Value)
                                isDefaultCustomerInUse = Boolean.Parse(tReader["isDefaultCustomerInUse"].ToString());
                            else
                                isDefaultCustomerInUse = false;
                        }
                        catch (Exception)
                        {
                            isDefaultCustomerInUse = false;
                        }

                        try
                        {
                            if (tReader["defaultCustomerNr"] != DBNull.Value)
                            {
                                // Only a positive number builds a ClsCustomer, from that number
                                // and the connection string. Zero or a negative number gives null.
                                var nr = long.Parse(tReader["defaultCustomerNr"].ToString());
                                if (nr > 0)
                                    defaultCustomer = new ClsCustomer(nr, this.ConnectionString);
                                else
                                    defaultCustomer = null;
                            }
                            else
                            {
                                defaultCustomer = null;
                            }
                        }
                        catch (Exception)
                        {
                            defaultCustomer = null;
                        }

                        try
                        {
                            if (tReader["disableMessageBoxes"] != DBNull.Value)
                                disableMessageBoxes = Boolean.Parse(tReader["disableMessageBoxes"].ToString());
                            else
                                disableMessageBoxes = false;
                        }
                        catch (Exception)
                        {
                            disableMessageBoxes = false;
                        }

                        // CheckCountry reads _country, so this assignment must come first.
                        _country = tReader["landName"].ToString();
                        this.CheckCountry(_country);
                        _lastHolidayUpdate = DateTime.Parse(tReader["lastHolidayUpdate"].ToString());
                        _countOfYearlyHolidayDays = Int32.Parse(tReader["countOfYearlyHolidayDays"].ToString());
                        _searchMaskShowAllProducts = Boolean.Parse(tReader["searchMaskShowAllProducts"].ToString());
                        _searchMaskShowAllCustomers = Boolean.Parse(tReader["searchMaskShowAllCustomers"].ToString());
                        _smallCompanyLowInUse = Boolean.Parse(tReader["smallCompanyLow"].ToString());
                        _smallCompanyLowText = tReader["smallCompanyLowText"].ToString();
                        _countOfBillPrintouts = Int32.Parse(tReader["countOfBillPrintouts"].ToString());
                        _countOfRemaindPrintouts = Int32.Parse(tReader["countOfRemaindPrintouts"].ToString());
                        _useOutlookForAppointments = Boolean.Parse(tReader["UseOutlookForDates"].ToString());
                        _usePrePrintedReports = Boolean.Parse(tReader["usePrePrintedReports"].ToString());
                        _activateBGK = Boolean.Parse(tReader["BGK_aktivieren"].ToString());
                        _BGKPercent = Double.Parse(tReader["BGK_prozent"].ToString());
                        _activateBV = Boolean.Parse(tReader["BV_aktivieren"].ToString());
                        _BVPercent = Double.Parse(tReader["BV_prozent"].ToString());
                        _activateBSCH = Boolean.Parse(tReader["BSCH_aktivieren"].ToString());
                        _BSCHPercent = Double.Parse(tReader["BSCH_prozent"].ToString());
                        _useCustomerRebate = Boolean.Parse(tReader["useCustomerRebate"].ToString());
                        _useProductRebate = Boolean.Parse(tReader["useProductRebate"].ToString());
                        try
                        {
                            lagerAbgleichMitRechnung = Boolean.Parse(tReader["lagerAbgleichMitRechnung"].ToString());
                        }
                        catch
                        {
                            lagerAbgleichMitRechnung = true;
                        }

                        try
                        {
                            lagerAbgleichMitLieferschein = Boolean.Parse(tReader["lagerAbgleichMitLieferschein"].ToString());
                        }
                        catch
                        {
                            lagerAbgleichMitLieferschein = false;
                        }

                        try
                        {
                            showTaxDetailsInReport = Boolean.Parse(tReader["showTaxDetailsInReport"].ToString());
                        }
                        catch
                        {
                            showTaxDetailsInReport = false;
                        }

                        try
                        {
                            mergeDeliveryNotePositions = Boolean.Parse(tReader["mergeDeliveryNotePositions"].ToString());
                        }
                        catch
                        {
                            mergeDeliveryNotePositions = true;
                        }

                        try
                        {
                            if (tReader["minCountOfOpenBillsForInfoCenter"] != DBNull.Value)
                                _minCountOfOpenBillsForInfoCenter = Int32.Parse(tReader["minCountOfOpenBillsForInfoCenter"].ToString());
                            else
                                _minCountOfOpenBillsForInfoCenter = 5;
                        }
                        catch
                        {
                            _minCountOfOpenBillsForInfoCenter = 5;
                        }

                        try
                        {
                            if (tReader["intraCommunitySupplyText"] != DBNull.Value)
                                intraCommunitySupplyText = tReader["intraCommunitySupplyText"].ToString();
                            else
                                intraCommunitySupplyText = "";
                        }
                        catch
                        {
                            intraCommunitySupplyText = "";
                        }

                        try
                        {
                            if (tReader["alertsOnlyForThisCarTradeMark"] != DBNull.Value)
                                alertsOnlyForThisCarTradeMark = tReader["alertsOnlyForThisCarTradeMark"].ToString();
                            else
                                alertsOnlyForThisCarTradeMark = "";
                        }
                        catch
                        {
                            alertsOnlyForThisCarTradeMark = "";
                        }

                        try
                        {
                            if (tReader["minLengthOfPause"] != DBNull.Value)
                                minLengthOfPause = Int32.Parse(tReader["minLengthOfPause"].ToString());
                            else
                                minLengthOfPause = 30;
                        }
                        catch
                        {
                            minLengthOfPause = 30;
                        }

                        try
                        {
                            // A NULL column gives 0 rather than the field's initial 3.0.
                            if (tReader["kleinMaterialSatz"] != DBNull.Value)
                                kleinMaterialProzentsatz = Double.Parse(tReader["kleinMaterialSatz"].ToString());
                            else
                                kleinMaterialProzentsatz = 0;
                        }
                        catch
                        {
                            kleinMaterialProzentsatz = 0;
                        }

                        try
                        {
                            // A non-null value is parsed as a full DateTime. The defaults use
                            // today's date with 07:00 or 19:30.
                            if (tReader["openingTimeStart"] != DBNull.Value)
                            {
                                openingTimeStart = DateTime.Parse(tReader["openingTimeStart"].ToString());
                            }

                            else
                            {
                                openingTimeStart = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 7, 0, 0);
                            }
                        }
                        catch
                        {
                            openingTimeStart = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 7, 0, 0);
                        }

                        try
                        {
                            if (tReader["openingTimeEnd"] != DBNull.Value)
                            {
                                openingTimeEnd = DateTime.Parse(tReader["openingTimeEnd"].ToString());
                            }
                            else
                            {
                                openingTimeEnd = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 19, 30, 0);
                            }
                        }
                        catch
                        {
                            openingTimeEnd = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 19, 30, 0);
                        }

                        try
                        {
                            nettoOfferIsDefault = Boolean.Parse(tReader["nettoOfferIsDefault"].ToString());
                        }
                        catch
                        {
                            nettoOfferIsDefault = false;
                        }

                        try
                        {
                            // A NULL column is read as an empty string here, because DBNull
                            // converts to empty text. Only a missing column gives the default
                            // type.
                            cashRegisterType = (tReader["cashRegisterType"].ToString());
                        }
                        catch
                        {
                            cashRegisterType = "Kassentype 3";
                        }
                        try
                        {
                            // The same applies to the key: NULL becomes an empty string, which
                            // SaveAesKeyAndKassenIdentNr then compares against.
                            aesKeyBase64 = (tReader["cashRegisterAesKey"].ToString());
                        }
                        catch
                        {
                            aesKeyBase64 = "";
                        }
                        try
                        {
                            trainingMode = Boolean.Parse(tReader["trainingMode"].ToString());
                        }
                        catch
                        {
                            trainingMode = false;
                        }
                        try
                        {
                            companyName = tReader["companyName"].ToString();
                        }
                        catch
                        {
                            companyName = "";
                        }
                        try
                        {
                            CompanyOwner = tReader["companyOwner"].ToString();
                        }
                        catch
                        {
                            CompanyOwner = "";
                        }
                        try
                        {
                            // The cast throws for NULL, since DBNull is not a byte array, so a
                            // missing logo gives null. A decode failure gives null as well.
                            byte[] i = (byte[])tReader["companyLogo"];
                            CompanyLogo = this.BytesToImage(i);
                        }
                        catch
                        {
                            CompanyLogo = null;
                        }
                        try
                        {
                            CompanyAddress = tReader["companyAddress"].ToString();
                        }
                        catch
                        {
                            CompanyAddress = "";
                        }
                        try
                        {
                            CompanyZip = tReader["companyZip"].ToString();
                        }
                        catch
                        {
                            CompanyZip = "";
                        }
                        try
                        {
                            CompanyPlace = tReader["companyPlace"].ToString();
                        }
                        catch
                        {
                            CompanyPlace = "";
                        }
                        try
                        {
                            CompanyPhone = tReader["companyPhone"].ToString();
                        }
                        catch
                        {
                            CompanyPhone = "";
                        }
                        try
                        {
                            CompanyMobile = tReader["companyMobile"].ToString();
                        }
                        catch
                        {
                            CompanyMobile = "";
                        }
                        try
                        {
                            CompanyFax = tReader["companyFax"].ToString();
                        }
                        catch
                        {
                            CompanyFax = "";
                        }
                        try
                        {
                            CompanyMail = tReader["companyMail"].ToString();
                        }
                        catch
                        {
                            CompanyMail = "";
                        }
                        try
                        {
                            CompanyWeb = tReader["companyWeb"].ToString();
                        }
                        catch
                        {
                            CompanyWeb = "";
                        }
                        try
                        {
                            CompanyBankName = tReader["companyBankName"].ToString();
                        }
                        catch
                        {
                            CompanyBankName = "";
                        }
                        try
                        {
                            CompanyBankIban = tReader["companyBankIban"].ToString();
                        }
                        catch
                        {
                            CompanyBankIban = "";
                        }
                        try
                        {
                            CompanyBankBic = tReader["companyBankBic"].ToString();
                        }
                        catch
                        {
                            CompanyBankBic = "";
                        }
                        try
                        {
                            CompanyUstId = tReader["companyUstId"].ToString();
                        }
                        catch
                        {
                            CompanyUstId = "";
                        }
                        try
                        {
                            CompanyId = tReader["companyId"].ToString();
                        }
                        catch
                        {
                            CompanyId = "";
                        }
                        try
                        {
                            // A blank or unreadable id falls back to the marker value, so that
                            // CreateGlobalId can detect it.
                            globalId = tReader["globalId"].ToString();
                            if (!(globalId.Trim().Length > 0))
                                globalId = globalIdDefaultValue;
                        }
                        catch
                        {
                            globalId = globalIdDefaultValue;
                        }
                        // Logged at level 1 on every read.
                        ClsLog.Instance.LOG_1("ClsConfiguration::ReadDatabaseConfiguration::Global-Id: " + globalId, ClsGlobal.COMPONENT_VERLOG_LIB);

                        try
                        {
                            globalIdClear = tReader["globalIdClear"].ToString();
                            if (!(globalIdClear.Trim().Length > 0))
                                globalIdClear = globalIdDefaultValue;
                        }
                        catch
                        {
                            globalIdClear = globalIdDefaultValue;
                        }

                        try
                        {
                            showQuidedConfigScreen = Boolean.Parse(tReader["showQuidedConfigScreen"].ToString());
                        }
                        catch
                        {
                            showQuidedConfigScreen = false;
                        }
                        try
                        {
                            cashBillStartNr = Int64.Parse(tReader["cashBillStartNr"].ToString());
                        }
                        catch
                        {
                            cashBillStartNr = 1;
                        }
                        try {
                            languageCode = tReader["languageCode"].ToString();
                        }
                        catch
                        {
                            languageCode = "";
                        }
                        try {
                            dealerId = tReader["dealerId"].ToString(); 
                        }
                        catch
                        {
                            dealerId = "";
                        }
                        try
                        {
                            this.activateMaterialAllowance = bool.Parse(tReader["activateMaterialAllowance"].ToString());
                        }
                        catch
                        {
                            this.activateMaterialAllowance = false;
                        }
                        try
                        {
                            this.databaseBackupPath = tReader["databaseBackupPath"].ToString();
                        }
                        catch
                        {
                            this.databaseBackupPath = "";
                        }
                        // Marks the row as handled. The loop condition calls Read once more before
                        // it checks done.
                        done = true;
                        isRead = true;
                    }

                    // A backup date more than ten years before today is taken as invalid. The row
                    // is updated through the still open connection, so this must run before the
                    // connection is closed below.
                    if (_lastDbBackupDate < DateTime.Today.AddYears(-10)) // Wenn in der Datenbank kein letzes Backup Datum gefunden wird, dann ist in der Datenbank ein falsches oder kein Wert für das letzte Datenbanksicherungsdatum vorhanden.
                    {
                        _lastDbBackupDate = DateTime.Today; // Ausführung von einem Datenbank Backup umgehen
                        this.UpdateDatabaseBackupDate(con); // Datenbank Backup Datum jetzt aktualisieren!
                    }

                    // The reader is closed before the connection it reads from.
                    tReader.Close();
                    tReader.Dispose();
                    cmd.Dispose();
                    con.Close();
                    con.Dispose();
                }
                else
                {
                    // When no connection could be opened, a reported OLE DB exception marks the
                    // database as possibly damaged for callers to check.
                    if (ClsSqlConnection.IsOleDbExceptionOccured)
                    {
                        this.SuspicionDatabaseDamaged = true;
                    }
                }

            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ClsConfiguration::ReadDatabaseConfiguration::Error: " + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                isRead = false;
            }
            return isRead;
        }


        #region ImageConvert
        private Bitmap BytesToImage(byte[] bytes)
        {
            using (var ms = new MemoryStream(bytes))
            {
                // The bitmap is built from a stream over the bytes. Invalid image data throws
                // here, and the caller turns that into a null logo.
                Bitmap img = new Bitmap(ms);
                ms.Close();
                return img;
            }
        }
        private byte[] ImageToBytes(Bitmap image, System.Drawing.Imaging.ImageFormat format)
        {
            using (var ms = new MemoryStream())
            {
                // The image is copied into a new Bitmap and saved in the given format. Save passes
                // JPEG, so the stored logo is re-encoded on every save.
                Bitmap bmp = new Bitmap(image);
                bmp.Save(ms, format);
                return ms.ToArray();
            }
        }
        #endregion

        /// <summary>
        /// Resets both flags, then compares the trimmed, lowercased _country field with two
        /// spellings for each country. Example: " Österreich " sets IsAustria, "Schweiz" sets
        /// IsSwiss, and any other name leaves both false.
        /// </summary>
        public void CheckCountry(string countryName)
        {
            isAustria = false;
            isSwiss = false;

            if (_country.Trim().ToLower().Equals("austria")) isAustria = true;
            else if (_country.Trim().ToLower().Equals("österreich")) isAustria = true;

            if (_country.Trim().ToLower().Equals("schweiz")) isSwiss = true;
            else if (_country.Trim().ToLower().Equals("switzerland")) isSwiss = true;
        }

        /// <summary>
        /// Gibt die auf dem System verfügbaren Programmsprachen an.
        /// </summary>
        /// <returns></returns>
        private ArrayList GetAvailableLanguages()
        {
            // Checks the per-user folder for the Bosnian file and then the German file. The result
            // lists only languages whose file exists, and it is empty when an error occurs.
            ArrayList alLanguage = new ArrayList();
            try
            {
                string filePath = "";
                filePath = Path.Combine(_userApplicationDataFolder, ClsGlobal.LANGUAGE_FILE_BOSNIAN);
                if (System.IO.File.Exists(filePath))
                    alLanguage.Add(ClsGlobal.LANGUAGE_BOSNIAN);
                filePath = Path.Combine(_userApplicationDataFolder, ClsGlobal.LANGUAGE_FILE_GERMAN);
                if (System.IO.File.Exists(filePath))
                    alLanguage.Add(ClsGlobal.LANGUAGE_GERMAN);
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ClsConfiguration::SetLanguageFile(string)::Error: " + exp.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return alLanguage;
        }

        /// <summary>
        /// Aktualisiert das Datum der letzen Datenbanksicherung.
        /// </summary>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool UpdateDatabaseBackupDate(OleDbConnection conn)
        {
            // Sets lastDBBackupDate to today's date at midnight on the given connection, without a
            // transaction. The in-memory date changes only when a row was updated.
            bool isUpdated = false;
            try
            {
                string sqlCommand = "UPDATE T_Konfiguration SET lastDBBackupDate = @lastDBBackupDate WHERE konfigNr = @konfigNr";

                OleDbCommand cmd = new OleDbCommand(sqlCommand, conn);
                cmd.Parameters.Add(new OleDbParameter("@lastDBBackupDate", System.DateTime.Today));
                cmd.Parameters.Add(new OleDbParameter("@konfigNr", 1));
                if (cmd.ExecuteNonQuery() > 0)
                {
                    LastDatabaseBackupDate = System.DateTime.Today;
                    isUpdated = true;
                }
                cmd.Dispose();
                cmd = null;
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ClsConfiguration::UpdateDatabaseBackupDate()::Error: " + exp.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return isUpdated;
        }

        /// <summary>
        /// Aktualisiert das Datum der letzen Datenbanksicherung.
        /// </summary>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool UpdateDatabaseBackupDate(OleDbConnection conn, OleDbTransaction transaction)
        {
            // Same update inside the caller's transaction. The in-memory date changes as soon as
            // the row is updated, even if the caller later rolls back.
            bool isUpdated = false;
            try
            {
                string sqlCommand = "UPDATE T_Konfiguration SET lastDBBackupDate = @lastDBBackupDate WHERE konfigNr = @konfigNr";

                OleDbCommand cmd = new OleDbCommand(sqlCommand, conn);
                cmd.Transaction = transaction;
                cmd.Parameters.Add(new OleDbParameter("@lastDBBackupDate", System.DateTime.Today));
                cmd.Parameters.Add(new OleDbParameter("@konfigNr", 1));
                if (cmd.ExecuteNonQuery() > 0)
                {
                    LastDatabaseBackupDate = System.DateTime.Today;
                    isUpdated = true;
                }
                cmd.Dispose();
                cmd = null;
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ClsConfiguration::UpdateDatabaseBackupDate(OleDbConnection, OleDbTransaction)::Error: " + exp.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return isUpdated;
        }

        /// <summary>
        /// Builds and stores a global id from the company name when none exists yet, or when
        /// forced, and then sends the application data once if the product is activated. The id is
        /// the MD5 hex of a cleaned company name with a time suffix. Both the clear text and the
        /// hash are saved in the caller's transaction.
        /// </summary>
        public bool CreateGlobalId(OleDbConnection conn, OleDbTransaction transaction, bool forceCreation = false)
        {
            bool isSaved = false;
            try
            {
                // A blank company name returns false without doing anything.
                if (CompanyName.Trim().Length > 0)
                {
                    // A new id is built only when both ids still hold the marker value, or when
                    // forced. Otherwise true is returned at once.
                    if ((globalId == globalIdDefaultValue && globalIdClear == globalIdDefaultValue) || forceCreation)
                    {
                        // Example: the company "Foo & Co." gives the clear text "Foo___Co_"
                        // followed by a millisecond count, and its MD5 hex becomes the id.
                        string verlogGlobalIdClear = CreateGlobalIdClearText(CompanyName.Trim());
                        string verlogGlobalId = "";
                        if (verlogGlobalIdClear.Trim().Length > 0)
                            verlogGlobalId = CreateMD5(verlogGlobalIdClear);

                        if (verlogGlobalId.Trim().Length > 0)
                        {
                            if (SaveGlobalId(verlogGlobalId, verlogGlobalIdClear, conn, transaction))
                            {
                                // Application data is sent at most once: only while it has not
                                // been transmitted yet, and only for an activated product.
                                if (isDataTransmitted == false)
                                {
                                    if (ClsGlobal.cConfig.IsProductActivated)
                                    {
                                        AlgoServerCommunication csAlgoServerCommunication = new AlgoServerCommunication();
                                        if (csAlgoServerCommunication.SendApplicationData())
                                        {
                                            // The transmitted flag is saved only when the send
                                            // succeeded and the communication object reports the
                                            // data as transmitted.
                                            if (csAlgoServerCommunication.IsDataTransmitted)
                                            {
                                                SaveTransmittDataExecuted();
                                                ClsLog.Instance.LOG_1("ClsConfiguration::CreateGlobalId(OleDbConnection, OleDbTransaction, bool)::ApplicationData successfully sendet.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            }
                                        }
                                        else
                                        {
                                            ClsLog.Instance.LOG_ERR("ClsConfiguration::CreateGlobalId(OleDbConnection, OleDbTransaction, bool)::Send ApplicationData failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        }
                                        // After a successful id save, the result is true whether
                                        // or not the send succeeded.
                                        isSaved = true;
                                    }
                                    else
                                    {
                                        isSaved = true;
                                        ClsLog.Instance.LOG_1("ClsConfiguration::CreateGlobalId(OleDbConnection, OleDbTransaction, bool)::Verlog not registered. Nothing to do.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    }
                                }
                                else
                                {
                                    isSaved = true;
                                    ClsLog.Instance.LOG_1("ClsConfiguration::CreateGlobalId(OleDbConnection, OleDbTransaction, bool)::Application data already sent. Nothing to do.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                }
                            }
                            else
                            {
                                ClsLog.Instance.LOG_ERR("ClsConfiguration::CreateGlobalId()::globalid could not be saved!", ClsGlobal.COMPONENT_CONFIGURATION);
                            }
                        }
                    }
                    else
                    {
                        isSaved = true;
                    }
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ClsConfiguration::CreateGlobalId(OleDbConnection, OleDbTransaction)::Error: " + exp.Message, ClsGlobal.COMPONENT_CONFIGURATION);
            }
            return isSaved;
        }

        public bool SaveGlobalId(string verlogGlobalId, string verlogGlobalIdClear, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool isSaved = false;
            try
            {
                string sqlCommand = "UPDATE T_Konfiguration SET globalId = @globalId, globalIdClear = @globalIdClear WHERE konfigNr = @konfigNr";

                OleDbCommand cmd = new OleDbCommand(sqlCommand, conn);
                cmd.Transaction = transaction;
                cmd.Parameters.Add(new OleDbParameter("@globalId", verlogGlobalId));
                cmd.Parameters.Add(new OleDbParameter("@globalIdClear", verlogGlobalIdClear));
                cmd.Parameters.Add(new OleDbParameter("@konfigNr", 1));
                // The in-memory ids change only when a row was updated, so a failed update keeps
                // the old values.
                if (cmd.ExecuteNonQuery() > 0)
                {
                    globalId = verlogGlobalId;
                    globalIdClear = verlogGlobalIdClear;
                    isSaved = true;
                }
                cmd.Dispose();
                cmd = null;
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ClsConfiguration::SaveGlobalId(string, OleDbConnection, OleDbTransaction)::Error: " + exp.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return isSaved;
        }

        private string CreateGlobalIdClearText(string companyName)
        {
            string txt = "";
            // Each listed separator or symbol is replaced with an underscore. The current time is
            // then appended as whole milliseconds since DateTime.MinValue, so two ids built in
            // different milliseconds differ even for the same company.
            txt = companyName.Replace(".", "_");
            txt = txt.Replace(" ", "_");
            txt = txt.Replace(";", "_");
            txt = txt.Replace(",", "_");
            txt = txt.Replace(":", "_");
            txt = txt.Replace("&", "_");
            txt = txt.Replace("/", "_");
            txt = txt.Replace("\\", "_");
            txt = txt.Replace("[", "_");
            txt = txt.Replace("]", "_");
            txt = txt.Replace("{", "_");
            txt = txt.Replace("}", "_");
            txt = txt.Replace("+", "_");
            txt = txt.Replace("-", "_");
            txt = txt.Replace("=", "_");
            txt = txt.Replace("?", "_");
            txt = txt.Replace("!", "_");
            txt = txt.Replace("#", "_");
            txt = txt.Replace("*", "_");
            var ts = new TimeSpan(DateTime.Now.Ticks);
            long tslm = (long)ts.TotalMilliseconds;
            txt = txt + tslm.ToString();
            return txt;
        }

        /// <summary>
        /// Updates the guided screen flag inside the caller's transaction. The in-memory value
        /// changes only when a row was updated.
        /// </summary>
        public bool SaveShowGuidedConfigScreen(bool showScreen, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool isUpdated = false;
            try
            {
                string sqlCommand = "UPDATE T_Konfiguration SET showQuidedConfigScreen = @showQuidedConfigScreen WHERE konfigNr = @konfigNr";

                OleDbCommand cmd = new OleDbCommand(sqlCommand, conn);
                cmd.Transaction = transaction;
                cmd.Parameters.Add(new OleDbParameter("@showQuidedConfigScreen", showScreen));
                cmd.Parameters.Add(new OleDbParameter("@konfigNr", 1));
                if (cmd.ExecuteNonQuery() > 0)
                {
                    ShowQuidedConfigScreen = showScreen;
                    isUpdated = true;
                }
                cmd.Dispose();
                cmd = null;
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ClsConfiguration::SaveShowGuidedConfigScreen(bool, OleDbConnection, OleDbTransaction)::Error: " + exp.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return isUpdated;
        }

        /// <summary>
        /// Aktualisiert das Datum der letzen Datenbanksicherung.
        /// </summary>
        /// <returns></returns>
        public bool UpdateDatabaseBackupDate()
        {
            // Opens its own connection from ConnectionString, passes the date as a typed Date
            // parameter, and closes the connection itself.
            bool isUpdated = false;
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(this.ConnectionString);
                string sqlCommand = "UPDATE T_Konfiguration SET lastDBBackupDate = @lastDBBackupDate WHERE konfigNr = @konfigNr";

                OleDbCommand cmd = new OleDbCommand(sqlCommand, conn);
                OleDbParameter param = new OleDbParameter("@lastDBBackupDate", JetOleDb.OleDbType.Date);
                param.Value = System.DateTime.Today;
                cmd.Parameters.Add(param);
                cmd.Parameters.Add(new OleDbParameter("@konfigNr", 1));
                if (cmd.ExecuteNonQuery() > 0)
                {
                    LastDatabaseBackupDate = System.DateTime.Today;
                    isUpdated = true;
                }
                cmd.Dispose();
                cmd = null;
                conn.Close();
                conn.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ClsConfiguration::UpdateDatabaseBackupDate()::Error: " + exp.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return isUpdated;
        }

        public bool UpdateCashRegisterJournalBackupDate()
        {
            bool isUpdated = false;
            try
            {
                // DateTime.Now is read twice, so the saved value and the in-memory value can
                // differ by the time between the two calls. Memory changes only when the save
                // succeeded.
                this.xmlConfiguration.CashRegisterJournalBackupDate = System.DateTime.Now;
                if (SaveXmlConfiguration())
                {
                    cashRegisterJournalBackupDate = System.DateTime.Now;
                    isUpdated = true;
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ClsConfiguration::UpdateCashRegisterJournalBackupDate()::Error: " + exp.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return isUpdated;
        }


        /// <summary>
        /// Aktualisiert das Datum der letzen Feiertagsaktualisierung.
        /// </summary>
        /// <returns></returns>
        public bool UpdateLastHolidayDate()
        {
            // Opens its own connection, sets lastHolidayUpdate to today and updates the property
            // when a row was updated.
            bool isUpdated = false;
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(this.ConnectionString);
                string sqlCommand = "UPDATE T_Konfiguration SET lastHolidayUpdate = @lastHolidayUpdate WHERE konfigNr = @konfigNr";

                OleDbCommand cmd = new OleDbCommand(sqlCommand, conn);
                cmd.Parameters.Add(new OleDbParameter("@lastHolidayUpdate", System.DateTime.Today));
                cmd.Parameters.Add(new OleDbParameter("@konfigNr", 1));
                if (cmd.ExecuteNonQuery() > 0)
                {
                    LastHolidayUpdate = System.DateTime.Today;
                    isUpdated = true;
                }
                cmd.Dispose();
                cmd = null;
                conn.Close();
                conn.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ClsConfiguration::UpdateLastHolidayDate()::Error: " + exp.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return isUpdated;
        }

        /// <summary>
        /// Aktualisiert das Datum der letzen Feiertagsaktualisierung.
        /// </summary>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool UpdateLastHolidayDate(OleDbConnection conn, OleDbTransaction transaction)
        {
            // Transaction variant with the same rule: memory follows only an updated row.
            bool isUpdated = false;
            try
            {
                string sqlCommand = "UPDATE T_Konfiguration SET lastHolidayUpdate = @lastHolidayUpdate WHERE konfigNr = @konfigNr";

                OleDbCommand cmd = new OleDbCommand(sqlCommand, conn);
                cmd.Transaction = transaction;
                cmd.Parameters.Add(new OleDbParameter("@lastHolidayUpdate", System.DateTime.Today));
                cmd.Parameters.Add(new OleDbParameter("@konfigNr", 1));
                if (cmd.ExecuteNonQuery() > 0)
                {
                    LastHolidayUpdate = System.DateTime.Today;
                    isUpdated = true;
                }
                cmd.Dispose();
                cmd = null;
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ClsConfiguration::UpdateLastHolidayDate(OleDbConnection, OleDbTransaction)::Error: " + exp.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return isUpdated;
        }

        /// <summary>
        /// Fügt die Sprachdatei der Translation-Datei.
        /// </summary>
        /// <param name="language_"></param>
        public void SetLanguageFile(String language_)
        {
            try
            {
                String languageFileName = "";

                // Only the Bosnian and German names are recognised, ignoring case. Any other
                // language leaves the file name empty, the File.Exists test fails and nothing
                // changes.
                if (language_.ToLower().Equals(ClsGlobal.LANGUAGE_BOSNIAN.ToLower()))
                {
                    languageFileName = Path.Combine(_userApplicationDataFolder, ClsGlobal.LANGUAGE_FILE_BOSNIAN);
                }
                else if (language_.ToLower().Equals(ClsGlobal.LANGUAGE_GERMAN.ToLower()))
                {
                    languageFileName = Path.Combine(_userApplicationDataFolder, ClsGlobal.LANGUAGE_FILE_GERMAN);
                }

                if (System.IO.File.Exists(languageFileName))
                {
                    _languageFile = languageFileName;

                    // The chosen file is copied to the shared language file path, overwriting any
                    // existing copy.
                    System.IO.File.Copy(_languageFile, ClsGlobal.LANGUAGE_FILE_VERLOG, true);
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ClsConfiguration::SetLanguageFile(string)::Error: " + exp.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Aktualisiert die Übersetzungssätze des mitgelieferten AlgoMaskedTextBoxes (verwendet dabei die gewählte
        /// Sprache.
        /// </summary>
        public void SetTextsForAlgoMaskedBoxes()
        {
            try
            {
                // Hashtable.Add throws on a duplicate key. A second call therefore fails on the
                // first entry and shows the error box, while the table keeps its first set of
                // texts.
                _htTextsForAlgoMaskedTextBox.Add("none", ClsGlobal.cLanguage.Read("generally_algomaskedboxnone"));
                _htTextsForAlgoMaskedTextBox.Add("dateonly", ClsGlobal.cLanguage.Read("generally_algomaskedboxdateonly"));
                _htTextsForAlgoMaskedTextBox.Add("dateandtime", ClsGlobal.cLanguage.Read("generally_algomaskedboxdateandtime"));
                _htTextsForAlgoMaskedTextBox.Add("time", ClsGlobal.cLanguage.Read("generally_algomaskedboxtime"));
                _htTextsForAlgoMaskedTextBox.Add("currency", ClsGlobal.cLanguage.Read("generally_algomaskedboxcurrency"));
                _htTextsForAlgoMaskedTextBox.Add("decimal", ClsGlobal.cLanguage.Read("generally_algomaskedboxdecimal"));
                _htTextsForAlgoMaskedTextBox.Add("digit", ClsGlobal.cLanguage.Read("generally_algomaskedboxdigit"));
                _htTextsForAlgoMaskedTextBox.Add("percent", ClsGlobal.cLanguage.Read("generally_algomaskedboxpercent"));
            }
            catch (Exception exp)
            {
                MessageBox.Show("ClsConfiguration::SetTextsAlgoMaskedBox()::Error: The Load of text messages for AlgoMaskedTextBox failed!\nSee verlog.log for more details.\n" + exp.Message,
                    "Verlog",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsConfiguration::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Sucht den Mahnungsnummerkreis der durch die ID angegeben wird.
        /// </summary>
        /// <param name="numberCycleNr_"></param>
        /// <returns></returns>
        public ClsNumberCycles GetNumberCycleFromArray(int numberCycleNr_)
        {
            // Returns the first entry with the given number, a new empty ClsNumberCycles when none
            // matches, and null only when an exception occurs. Callers cannot use null to detect a
            // missing number.
            ClsNumberCycles clsNumberCycle = new ClsNumberCycles();
            try
            {
                bool found = false;
                for (int i = 0; i < _numberCyclesArray.Count && found == false; i++)
                {
                    ClsNumberCycles clsNumberCycle_ = _numberCyclesArray[i];
                    if (clsNumberCycle_.NumberCycleNr == numberCycleNr_)
                    {
                        clsNumberCycle = clsNumberCycle_;
                        found = true;
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("ClsConfiguration::GetNumberCycleFromArray()::Error::" + exp.Message,
                    "Verlog",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsConfiguration::GetNumberCycleFromArray():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                clsNumberCycle = null;
            }
            return clsNumberCycle;
        }

        /// <summary>
        /// Sucht die Textbausteine die durch die ID angegeben wird.
        /// </summary>
        /// <param name="textBlockNr_"></param>
        /// <returns></returns>
        public ClsTextBlocks GetTextBlockFromArray(int textBlockNr_)
        {
            // Same search rule for text blocks: the first match, a new empty object when nothing
            // matches, and null on exception.
            ClsTextBlocks clsTextBlock = new ClsTextBlocks();
            try
            {
                bool found = false;
                for (int i = 0; i < _textBlocksArray.Count && found == false; i++)
                {
                    ClsTextBlocks clsTextBlock_ = _textBlocksArray[i];
                    if (clsTextBlock_.TextBlockNr == textBlockNr_)
                    {
                        clsTextBlock = clsTextBlock_;
                        found = true;
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("ClsConfiguration::GetTextBlockFromArray()::Error::" + exp.Message,
                    "Verlog",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsConfiguration::GetTextBlockFromArray():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                clsTextBlock = null;
            }
            return clsTextBlock;
        }

        /// <summary>
        /// Sucht die Mahnstufe die durch die ID angegeben wird.
        /// </summary>
        /// <param name="reminderNr_"></param>
        /// <returns></returns>
        public ClsReminder GetReminderFromArray(int reminderNr_)
        {
            // Same rule for reminder steps, matched by ReminderStepNr. A null reminder list throws
            // on Count, shows an error box and returns null.
            ClsReminder clsReminder = new ClsReminder();
            try
            {
                bool found = false;
                for (int i = 0; i < _reminderConfigArray.Count && found == false; i++)
                {
                    ClsReminder cReminder = _reminderConfigArray[i];
                    if (cReminder.ReminderStepNr == reminderNr_)
                    {
                        clsReminder = cReminder;
                        found = true;
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("ClsConfiguration::GetReminderFromArray()::Error::" + exp.Message,
                    "Verlog",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsConfiguration::GetReminderFromArray():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                clsReminder = null;
            }
            return clsReminder;
        }

        /// <summary>
        /// Gibt den Namen einer Mahnstufe anhand der Stufennummer an.
        /// </summary>
        /// <param name="reminderNr_"></param>
        /// <returns>String/""</returns>
        public string GetReminderName(int reminderNr_)
        {
            // Returns the name of the first matching step, or an empty string when nothing matches
            // or an error occurs.
            string reminderName = "";
            try
            {
                bool found = false;
                for (int i = 0; i < _reminderConfigArray.Count && found == false; i++)
                {
                    ClsReminder cReminder = _reminderConfigArray[i];
                    if (cReminder.ReminderStepNr == reminderNr_)
                    {
                        reminderName = cReminder.Name;
                        found = true;
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("ClsConfiguration::GetReminderName()::Error::" + exp.Message,
                    "Verlog",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsConfiguration::GetReminderName():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                reminderName = "";
            }
            return reminderName;
        }

        /// <summary>
        /// Datenbanksicherung herstellen.
        /// </summary>
        /// <param name="dbToRestore_"></param>
        /// <returns></returns>
        public bool RestoreDatabase(string dbToRestore_)
        {
            bool isRestored = false;
            try
            {
                if (File.Exists(dbToRestore_))
                {
                    ClsUtil clsUtil = new ClsUtil();
                    // Copies the backup over the configured database path through
                    // ClsUtil.CopyFile. A missing source returns false without copying.
                    // ProcessXmlConfiguration calls this before any connection string is built.
                    if (clsUtil.CopyFile(dbToRestore_, _databasePath))
                        isRestored = true;
                    else
                        isRestored = false;
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("ClsConfiguration::RestoreDatabase()::Error::See verlog.log for more details.\n\n" + exp.Message,
                    "Verlog",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsConfiguration::RestoreDatabase():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                isRestored = false;
            }
            return isRestored;
        }

        /// <summary>
        /// Gibt an welche Datenbank wieder hergestellt werden soll.
        /// </summary>
        /// <param name="dbToRestore_"></param>
        /// <returns></returns>
        public bool SetDatabaseToRestore(string dbToRestore_)
        {
            // Stores the path in the XML file only. The copy itself happens at the next
            // construction, inside ProcessXmlConfiguration.
            bool isSet = false;
            try
            {
                this.xmlConfiguration.DatabaseToRestore = dbToRestore_;
                isSet = this.SaveXmlConfiguration();
            }
            catch (Exception exp)
            {
                MessageBox.Show("ClsConfiguration::SetDatabaseToRestore()::Error::See verlog.log for more details.\n\n" + exp.Message,
                    "Verlog",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsConfiguration::SetDatabaseToRestore():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                isSet = false;
            }
            return isSet;
        }

        /// <summary>
        /// Entfernt den Eintrag von database.to.restore.
        /// </summary>
        /// <returns></returns>
        public bool ClearRestoredDatabaseConfigEntry()
        {
            // Empties the restore entry, so the same backup is not copied again on the next start.
            bool isSet = false;
            try
            {
                this.xmlConfiguration.DatabaseToRestore = "";
                isSet = this.SaveXmlConfiguration();
            }
            catch (Exception exp)
            {
                MessageBox.Show("ClsConfiguration::ClearRestoredDatabaseConfigEntry()::Error::See verlog.log for more details.\n\n" + exp.Message,
                    "Verlog",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsConfiguration::ClearRestoredDatabaseConfigEntry():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                isSet = false;
            }
            return isSet;
        }

        /// <summary>
        /// Entfernt den Eintrag von database.to.restore.
        /// </summary>
        /// <returns></returns>
        public bool ResetEntryForDatabaseRestore()
        {
            bool isReset = false;
            try
            {
                // Works on the appSettings of the executable's own configuration through
                // ConfigurationManager, not on the per-user XML file used by the other restore
                // methods.
                Configuration manager = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);

                if (manager.AppSettings.Settings["DatabaseToRestore"] != null)
                {
                    manager.AppSettings.Settings.Remove("DatabaseToRestore");
                }

                // RefreshSection makes the next read of appSettings come from disk again.
                ConfigurationManager.RefreshSection("appSettings");
                isReset = true;
            }
            catch (Exception exp)
            {
                MessageBox.Show("ClsConfiguration::ResetEntryForDatabaseRestore()::Error::See verlog.log for more details.\n\n" + exp.Message,
                    "Verlog",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsConfiguration::ResetEntryForDatabaseRestore():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                isReset = false;
            }
            return isReset;
        }

        /// <summary>
        /// Speichert den cashRegisterUniqueNr
        /// </summary>
        public bool SaveCashRegisterUniqueNr()
        {
            bool isSaved = false;
            try
            {
                this.xmlConfiguration.CashRegisterUniqueNr = cashRegisterUniqueNr;
                // The result of SaveXmlConfiguration is not checked, so true means only that no
                // exception was thrown. The same holds for the following save methods that ignore
                // that result.
                this.SaveXmlConfiguration();
                isSaved = true;
            }
            catch (Exception exp)
            {
                MessageBox.Show("ClsConfiguration::SaveCashRegisterUniqueNr()::Error::See verlog.log for more details.\n\n" + exp.Message,
                    "Verlog",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsConfiguration::SaveCashRegisterUniqueNr():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                isSaved = false;
            }
            return isSaved;
        }

        /// <summary>
        /// Speichert data der Rksv-WebService
        /// </summary>
        public bool SaveRksvWebServiceData(string webserviceTid, string webserviceBid, string webserviceBpin)
        {
            // Updates the three web service values in memory and in the XML object, then writes
            // the file.
            bool isSaved = false;
            try
            {
                webservice_bid = webserviceBid;
                webservice_tid = webserviceTid;
                webservice_bpin = webserviceBpin;

                this.xmlConfiguration.WebServiceBid = webservice_bid;
                this.xmlConfiguration.WebServiceTid = webservice_tid;
                this.xmlConfiguration.WebServiceBpin = webservice_bpin;
               this.SaveXmlConfiguration();
                isSaved = true;
            }
            catch (Exception exp)
            {
                MessageBox.Show("ClsConfiguration::SaveRksvWebServiceData()::Error::See verlog.log for more details.\n\n" + exp.Message,
                    "Verlog",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsConfiguration::SaveRksvWebServiceData():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                isSaved = false;
            }
            return isSaved;
        }

        /// <summary>
        /// Marks the data as transmitted, so CreateGlobalId will not send it again.
        /// </summary>
        public bool SaveTransmittDataExecuted()
        {
            bool isSaved = false;
            try
            {
                isDataTransmitted = true;
                xmlConfiguration.IsDataTransmitted = isDataTransmitted;
                this.SaveXmlConfiguration();
                isSaved = true;
            }
            catch (Exception exp)
            {
                MessageBox.Show("ClsConfiguration::SaveTransmittDataExecuted()::Error::See verlog.log for more details.\n\n" + exp.Message,
                    "Verlog",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsConfiguration::SaveTransmittDataExecuted():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                isSaved = false;
            }
            return isSaved;
        }

        /// <summary>
        /// Copies the run permission into PackageFirst and writes the file.
        /// </summary>
        public bool SaveIsApplicationRunAllowed()
        {
            bool isSaved = false;
            try
            {
                xmlConfiguration.PackageFirst = isApplicationRunAllowed;
                this.SaveXmlConfiguration();
                isSaved = true;
            }
            catch (Exception exp)
            {
                MessageBox.Show("ClsConfiguration::SaveIsApplicationRunAllowed()::Error::See verlog.log for more details.\n\n" + exp.Message,
                    "Verlog",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsConfiguration::SaveIsApplicationRunAllowed():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                isSaved = false;
            }
            return isSaved;
        }

        /// <summary>
        /// Copies the update permission into PackageSecond and writes the file.
        /// </summary>
        public bool SaveIsUpdateInstallationAllowed()
        {
            bool isSaved = false;
            try
            {
                xmlConfiguration.PackageSecond = isUpdateInstallationAllowed;
                this.SaveXmlConfiguration();
                isSaved = true;
            }
            catch (Exception exp)
            {
                MessageBox.Show("ClsConfiguration::SaveIsUpdateInstallationAllowed()::Error::See verlog.log for more details.\n\n" + exp.Message,
                    "Verlog",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsConfiguration::SaveIsUpdateInstallationAllowed():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                isSaved = false;
            }
            return isSaved;
        }

        /// <summary>
        /// Writes both permission flags in a single save.
        /// </summary>
        public bool SaveApplicationData()
        {
            bool isSaved = false;
            try
            {
                xmlConfiguration.PackageFirst = isApplicationRunAllowed;
                xmlConfiguration.PackageSecond = isUpdateInstallationAllowed;
                this.SaveXmlConfiguration();
                isSaved = true;
            }
            catch (Exception exp)
            {
                MessageBox.Show("ClsConfiguration::SaveApplicationData()::Error::See verlog.log for more details.\n\n" + exp.Message,
                    "Verlog",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsConfiguration::SaveApplicationData():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                isSaved = false;
            }
            return isSaved;
        }

        /// <summary>
        /// Speichert den Pfad der Datenbank.
        /// </summary>
        /// <returns></returns>
        public bool SaveDatabasePath()
        {
            // Stores DatabasePath as DbPath. The connection string is not rebuilt here, so the new
            // path takes effect only at the next construction.
            bool isSaved = false;
            try
            {
                xmlConfiguration.DbPath = _databasePath;
                this.SaveXmlConfiguration();
                isSaved = true;
            }
            catch (Exception exp)
            {
                MessageBox.Show("ClsConfiguration::SaveDatabasePath()::Error::See verlog.log for more details.\n\n" + exp.Message,
                    "Verlog",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsConfiguration::SaveDatabasePath():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                isSaved = false;
            }
            return isSaved;
        }

        /// <summary>
        /// Speichert den Ladezustand der Module in der Einstellungsdatei.
        /// </summary>
        public bool WriteModuleState()
        {
            bool isSaved = false;
            try
            {
                ClsModule clsModule;
                // Walks the loaded module list and sets each matching XML value to "1" or "0".
                // Modules missing from that list keep their previous XML value.
                for (int x = 0; x < ClsGlobal.LoadedVerlogModules.Count; x++)
                {
                    clsModule = (ClsModule)ClsGlobal.LoadedVerlogModules[x];
                    // Names are compared with Equals, so the letter case must match exactly.
                    if (clsModule.Name.Equals(_moduleNamePartBill))
                    {
                        if (clsModule.Activated)
                            xmlConfiguration.ModulePartBillValue = "1";
                        else
                            xmlConfiguration.ModulePartBillValue = "0";
                    }
                    if (clsModule.Name.Equals(_moduleNameProjects))
                    {
                        if (clsModule.Activated)
                            xmlConfiguration.ModuleProjectsValue = "1";
                        else
                            xmlConfiguration.ModuleProjectsValue = "0";
                    }
                    if (clsModule.Name.Equals(_moduleNameRegie))
                    {
                        if (clsModule.Activated)
                            xmlConfiguration.ModuleRegieValue = "1";
                        else
                            xmlConfiguration.ModuleRegieValue = "0";
                    }

                    if (clsModule.Name.Equals(_moduleNameAppointments))
                    {
                        if (clsModule.Activated)
                            xmlConfiguration.ModuleTermineValue = "1";
                        else
                            xmlConfiguration.ModuleTermineValue = "0";
                    }
                    if (clsModule.Name.Equals(_moduleNameDeliveryNotes))
                    {
                        if (clsModule.Activated)
                            xmlConfiguration.ModuleDeliveryNoteValue = "1";
                        else
                            xmlConfiguration.ModuleDeliveryNoteValue = "0";
                    }
                    if (clsModule.Name.Equals(_moduleNameCashRegister))
                    {
                        if (clsModule.Activated)
                            xmlConfiguration.ModuleCashRegisterValue = "1";
                        else
                            xmlConfiguration.ModuleCashRegisterValue = "0";
                    }
                    if (clsModule.Name.Equals(_moduleNameCarTyreWarehouse))
                    {
                        if (clsModule.Activated)
                            xmlConfiguration.ModuleCarTyreWarehouseValue = "1";
                        else
                            xmlConfiguration.ModuleCarTyreWarehouseValue = "0";
                    }
                    if (clsModule.Name.Equals(_moduleNameEmployees))
                    {
                        if (clsModule.Activated)
                            xmlConfiguration.ModulePersonalValue = "1";
                        else
                            xmlConfiguration.ModulePersonalValue = "0";
                    }
                    if (clsModule.Name.Equals(_moduleNameWarehouseManagement))
                    {
                        if (clsModule.Activated)
                            xmlConfiguration.ModuleWarehouseManagementValue = "1";
                        else
                            xmlConfiguration.ModuleWarehouseManagementValue = "0";
                    }
                    if (clsModule.Name.Equals(_moduleNameKfz))
                    {
                        if (clsModule.Activated)
                            xmlConfiguration.ModuleKfzValue = "1";
                        else
                            xmlConfiguration.ModuleKfzValue = "0";
                    }
                    if (clsModule.Name.Equals(_moduleNameAccounting))
                    {
                        if (clsModule.Activated)
                            xmlConfiguration.ModuleAccountingValue = "1";
                        else
                            xmlConfiguration.ModuleAccountingValue = "0";
                    }
                    if (clsModule.Name.Equals(_moduleNameTransporte))
                    {
                        if (clsModule.Activated)
                            xmlConfiguration.ModuleTransporteValue = "1";
                        else
                            xmlConfiguration.ModuleTransporteValue = "0";
                    }
                }

                // Unlike several save methods above, the result here reflects whether the file was
                // written.
                if (SaveXmlConfiguration())
                {
                    isSaved = true;
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("ClsConfiguration::WriteModuleState()::Error::See verlog.log for more details.\n\n" + exp.Message,
                    "Verlog",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsConfiguration::WriteModuleState():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                isSaved = false;
            }
            return isSaved;
        }

        /// <summary>
        /// Prüft ob Module aktiv ist.
        /// </summary>
        /// <param name="moduleName"></param>
        /// <returns>bool</returns>
        public bool GetModuleStatusFromModuleActivationStatusList(string moduleName)
        {
            bool isActive = false;
            try
            {
                // Stops at the first activated entry with the name. An unknown name, an inactive
                // entry or an exception gives false.
                for (int i = 0; i < _moduleActivationStatusList.Count && !isActive; i++)
                {
                    ClsModule clsModule = (ClsModule)_moduleActivationStatusList[i];
                    if (clsModule.Name.Equals(moduleName))
                    {
                        if (clsModule.Activated)
                            isActive = true;
                    }
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ClsConfiguration::GetModuleStatusFromModuleActivationStatusList():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return isActive;
        }

        /// <summary>
        /// Ändert die Konfigurationswerte..
        /// </summary>
        /// <returns></returns>
        public bool Save(OleDbConnection conn, OleDbTransaction transaction)
        {
            // Writes all table-backed settings in one UPDATE inside the caller's transaction. When
            // a row changed, it copies the XML-backed settings into the XML object and writes the
            // file. True needs both steps to succeed.
            bool isSaved = false;
            try
            {
                // The Jet OLE DB provider binds these parameters by position, not by name. The
                // order of the Parameters.Add calls below must therefore match the order of the
                // placeholders in this statement, and a new column needs both at the same place.
                string sqlCommand = "UPDATE T_Konfiguration SET waehrung=@waehrung, guiLanguage=@language, DBVersion=@DBVersion, mswt_1=@mswt_1, mwst_2=@mwst_2, standardMwSt=@standardMwSt, faelligkeitsDatumAnzeigen=@faelligkeitsDatumAnzeigen, lastDbBackupDate=@lastDBBackupDate, dbBackupInterval=@DBBackupInterval, activateDBBackup=@activateDBBackup, low_19_in_use=@low_19_in_use, activate_low_19=@activate_low_19, skontoValue=@skontoValue, skontoZahlungsziel=@skontoZahlungsziel, showSkontoInBill=@showSkontoInBill, skontoActivated=@skontoActivated, deckungshaftRuecklasProcent=@deckungshaftRuecklasProcent, deckungshaftRuecklasAktivieren=@deckungshaftRuecklasAktivieren, haftRuecklasProcent=@haftRuecklasProcent, haftRuecklasAktivieren=@haftRuecklasAktivieren, haftRuecklasZurueckfordern=@haftRuecklasZurueckfordern, haftRuecklasZurueckfordernNachMonaten=@haftRuecklasZurueckfordernNachMonaten, landName=@landName, lastHolidayUpdate=@lastHolidayUpdate, countOfYearlyHolidayDays=@countOfYearlyHolidayDays, searchMaskShowAllProducts=@searchMaskShowAllProducts, searchMaskShowAllCustomers=@searchMaskShowAllCustomers, smallCompanyLow=@smallCompanyLow, smallCompanyLowText=@smallCompanyLowText, countOfBillPrintouts=@countOfBillPrintouts, countOfRemaindPrintouts=@countOfRemaindPrintouts, UseOutlookForDates=@UseOutlookForDates, usePrePrintedReports=@usePrePrintedReports, BGK_aktivieren=@BGK_aktivieren, BGK_prozent=@BGK_prozent, BV_aktivieren=@BV_aktivieren, BV_prozent=@BV_prozent, BSCH_aktivieren=@BSCH_aktivieren, BSCH_prozent=@BSCH_prozent, useCustomerRebate=@useCustomerRebate, useProductRebate=@useProductRebate, minCountOfOpenBillsForInfoCenter=@minCountOfOpenBillsForInfoCenter, lagerAbgleichMitRechnung=@lagerAbgleichMitRechnung, lagerAbgleichMitLieferschein=@lagerAbgleichMitLieferschein, intraCommunitySupplyText=@intraCommunitySupplyText, minLengthOfPause=@minLengthOfPause, openingTimeStart=@openingTimeStart, openingTimeEnd=@openingTimeEnd, mergeDeliveryNotePositions=@mergeDeliveryNotePositions, nettoOfferIsDefault=@nettoOfferIsDefault, kleinMaterialSatz=@kleinMaterialSatz, cashRegisterType = @cashRegisterType, trainingMode = @trainingMode, companyName = @companyName, cashBillStartNr = @cashBillStartNr, languageCode = @languageCode, dealerId = @dealerId, alertsOnlyForThisCarTradeMark=@alertsOnlyForThisCarTradeMark, activateMaterialAllowance=@activateMaterialAllowance, taxNormal=@taxNormal, taxReduced_1=@taxReduced_1, taxReduced_2=@taxReduced_2, taxNull=@taxNull, taxExtra=@taxExtra, databaseBackupPath=@databaseBackupPath, companyOwner=@companyOwner, companyLogo=@companyLogo, companyAddress=@companyAddress, companyZip=@companyZip, companyPlace=@companyPlace, companyPhone=@companyPhone, companyMobile=@companyMobile, companyFax=@companyFax, companyMail=@companyMail, companyWeb=@companyWeb, companyBankName=@companyBankName, companyBankIban=@companyBankIban, companyBankBic=@companyBankBic, companyUstId=@companyUstId, companyId=@companyId, substractSkontoInPartBills=@substractSkontoInPartBills, lastNameFirst=@lastNameFirst, isDefaultCustomerInUse=@isDefaultCustomerInUse, defaultCustomerNr=@defaultCustomerNr, disableMessageBoxes=@disableMessageBoxes, showTaxDetailsInReport=@showTaxDetailsInReport WHERE konfigNr = @konfigNr";

                OleDbCommand cmd = new OleDbCommand(sqlCommand, conn);
                cmd.Transaction = transaction;
                cmd.Parameters.Add(new OleDbParameter("@waehrung", _currency));
                // The placeholder is named @language while the column is guiLanguage. Only its
                // position in the list matters.
                cmd.Parameters.Add(new OleDbParameter("@language", _language));
                cmd.Parameters.Add(new OleDbParameter("@DBVersion", _db_version));
                cmd.Parameters.Add(new OleDbParameter("@mswt_1", _tax_first_value));
                cmd.Parameters.Add(new OleDbParameter("@mwst_2", _tax_second_value));
                cmd.Parameters.Add(new OleDbParameter("@standardMwSt", _defaultTaxValue));
                cmd.Parameters.Add(new OleDbParameter("@faelligkeitsDatumAnzeigen", _showMaturityDate));
                cmd.Parameters.Add(new OleDbParameter("@lastDBBackupDate", _lastDbBackupDate));
                cmd.Parameters.Add(new OleDbParameter("@DBBackupInterval", _dbBackupInterval));
                cmd.Parameters.Add(new OleDbParameter("@activateDBBackup", _activateDBBackup));
                cmd.Parameters.Add(new OleDbParameter("@low_19_in_use", _low19InUse));
                cmd.Parameters.Add(new OleDbParameter("@activate_low_19", _activateLow19));
                cmd.Parameters.Add(new OleDbParameter("@skontoValue", _skontoPercentValue));
                cmd.Parameters.Add(new OleDbParameter("@skontoZahlungsziel", _skontoTimeForPayment));
                cmd.Parameters.Add(new OleDbParameter("@showSkontoInBill", _showSkontoInBill));
                cmd.Parameters.Add(new OleDbParameter("@skontoActivated", _isSkontoActivated));
                cmd.Parameters.Add(new OleDbParameter("@deckungshaftRuecklasProcent", _DRPercent));
                cmd.Parameters.Add(new OleDbParameter("@deckungshaftRuecklasAktivieren", _activateDR));
                cmd.Parameters.Add(new OleDbParameter("@haftRuecklasProcent", _HRPercent));
                cmd.Parameters.Add(new OleDbParameter("@haftRuecklasAktivieren", _activateHR));
                cmd.Parameters.Add(new OleDbParameter("@haftRuecklasZurueckfordern", _recallHR));
                cmd.Parameters.Add(new OleDbParameter("@haftRuecklasZurueckfordernNachMonaten", _recallHRAfterMonths));
                cmd.Parameters.Add(new OleDbParameter("@landName", _country));
                cmd.Parameters.Add(new OleDbParameter("@lastHolidayUpdate", _lastHolidayUpdate));
                cmd.Parameters.Add(new OleDbParameter("@countOfYearlyHolidayDays", _countOfYearlyHolidayDays));
                cmd.Parameters.Add(new OleDbParameter("@searchMaskShowAllProducts", _searchMaskShowAllProducts));
                cmd.Parameters.Add(new OleDbParameter("@searchMaskShowAllCustomers", _searchMaskShowAllCustomers));
                cmd.Parameters.Add(new OleDbParameter("@smallCompanyLow", _smallCompanyLowInUse));
                cmd.Parameters.Add(new OleDbParameter("@smallCompanyLowText", _smallCompanyLowText));
                cmd.Parameters.Add(new OleDbParameter("@countOfBillPrintouts", _countOfBillPrintouts));
                cmd.Parameters.Add(new OleDbParameter("@countOfRemaindPrintouts", _countOfRemaindPrintouts));
                cmd.Parameters.Add(new OleDbParameter("@UseOutlookForDates", _useOutlookForAppointments));
                cmd.Parameters.Add(new OleDbParameter("@usePrePrintedReports", _usePrePrintedReports));
                cmd.Parameters.Add(new OleDbParameter("@BGK_aktivieren", _activateBGK));
                cmd.Parameters.Add(new OleDbParameter("@BGK_prozent", _BGKPercent));
                cmd.Parameters.Add(new OleDbParameter("@BV_aktivieren", _activateBV));
                cmd.Parameters.Add(new OleDbParameter("@BV_prozent", _BVPercent));
                cmd.Parameters.Add(new OleDbParameter("@BSCH_aktivieren", _activateBSCH));
                cmd.Parameters.Add(new OleDbParameter("@BSCH_prozent", _BSCHPercent));
                cmd.Parameters.Add(new OleDbParameter("@useCustomerRebate", _useCustomerRebate));
                cmd.Parameters.Add(new OleDbParameter("@useProductRebate", _useProductRebate));
                cmd.Parameters.Add(new OleDbParameter("@minCountOfOpenBillsForInfoCenter", _minCountOfOpenBillsForInfoCenter));
                cmd.Parameters.Add(new OleDbParameter("@lagerAbgleichMitRechnung", lagerAbgleichMitRechnung));
                cmd.Parameters.Add(new OleDbParameter("@lagerAbgleichMitLieferschein", lagerAbgleichMitLieferschein));
                cmd.Parameters.Add(new OleDbParameter("@intraCommunitySupplyText", intraCommunitySupplyText));
                cmd.Parameters.Add(new OleDbParameter("@minLengthOfPause", minLengthOfPause));
                cmd.Parameters.Add(new OleDbParameter("@openingTimeStart", openingTimeStart));
                cmd.Parameters.Add(new OleDbParameter("@openingTimeEnd", openingTimeEnd));
                cmd.Parameters.Add(new OleDbParameter("@mergeDeliveryNotePositions", mergeDeliveryNotePositions));
                cmd.Parameters.Add(new OleDbParameter("@nettoOfferIsDefault", nettoOfferIsDefault));
                cmd.Parameters.Add(new OleDbParameter("@kleinMaterialSatz", kleinMaterialProzentsatz));
                cmd.Parameters.Add(new OleDbParameter("@cashRegisterType", cashRegisterType));
                cmd.Parameters.Add(new OleDbParameter("@trainingMode", trainingMode));
                cmd.Parameters.Add(new OleDbParameter("@companyName", companyName));
                cmd.Parameters.Add(new OleDbParameter("@cashBillStartNr", cashBillStartNr));

                cmd.Parameters.Add(new OleDbParameter("@languageCode", languageCode));
                cmd.Parameters.Add(new OleDbParameter("@dealerId", dealerId));

                cmd.Parameters.Add(new OleDbParameter("@alertsOnlyForThisCarTradeMark", alertsOnlyForThisCarTradeMark));
                cmd.Parameters.Add(new OleDbParameter("@activateMaterialAllowance", this.ShowButtonMaterialAllowance));
                cmd.Parameters.Add(new OleDbParameter("@taxNormal", this.taxNormal));
                cmd.Parameters.Add(new OleDbParameter("@taxReduced_1", this.taxReduced_1));
                cmd.Parameters.Add(new OleDbParameter("@taxReduced_2", this.taxReduced_2));
                cmd.Parameters.Add(new OleDbParameter("@taxNull", this.taxNull));
                cmd.Parameters.Add(new OleDbParameter("@taxExtra", this.taxExtra));
                cmd.Parameters.Add(new OleDbParameter("@databaseBackupPath", this.databaseBackupPath));
                // Firmen Udgebung bzw Einstellungen für Verlog-Formulare
                cmd.Parameters.Add(new OleDbParameter("@companyOwner", this.CompanyOwner));
                // A logo is re-encoded as JPEG bytes. Without a logo, DBNull is written so the
                // column is cleared.
                if (this.CompanyLogo != null)
                {
                    var img = ImageToBytes(this.CompanyLogo, ImageFormat.Jpeg);
                    cmd.Parameters.Add(new OleDbParameter("@companyLogo", img));
                }
                else
                {
                    cmd.Parameters.Add(new OleDbParameter("@companyLogo", DBNull.Value));
                }
                cmd.Parameters.Add(new OleDbParameter("@companyAddress", this.CompanyAddress));
                cmd.Parameters.Add(new OleDbParameter("@companyZip", this.CompanyZip));
                cmd.Parameters.Add(new OleDbParameter("@companyPlace", this.CompanyPlace));
                cmd.Parameters.Add(new OleDbParameter("@companyPhone", this.CompanyPhone));
                cmd.Parameters.Add(new OleDbParameter("@companyMobile", this.CompanyMobile));
                cmd.Parameters.Add(new OleDbParameter("@companyFax", this.CompanyFax));
                cmd.Parameters.Add(new OleDbParameter("@companyMail", this.CompanyMail));
                cmd.Parameters.Add(new OleDbParameter("@companyWeb", this.CompanyWeb));
                cmd.Parameters.Add(new OleDbParameter("@companyBankName", this.CompanyBankName));
                cmd.Parameters.Add(new OleDbParameter("@companyBankIban", this.CompanyBankIban));
                cmd.Parameters.Add(new OleDbParameter("@companyBankBic", this.CompanyBankBic));
                cmd.Parameters.Add(new OleDbParameter("@companyUstId", this.CompanyUstId));
                cmd.Parameters.Add(new OleDbParameter("@companyId", this.CompanyId));
                cmd.Parameters.Add(new OleDbParameter("@substractSkontoInPartBills", this.SubstractSkontoInPartBills));
                cmd.Parameters.Add(new OleDbParameter("@lastNameFirst", this.LastNameFirst));

                cmd.Parameters.Add(new OleDbParameter("@isDefaultCustomerInUse", this.IsDefaultCustomerInUse));
                // -1 is stored when there is no default customer or its number is not positive.
                // The read side turns a non-positive number into no customer.
                if (this.DefaultCustomer != null && this.DefaultCustomer.CustomerNr > 0)
                    cmd.Parameters.Add(new OleDbParameter("@defaultCustomerNr", this.DefaultCustomer.CustomerNr));
                else
                    cmd.Parameters.Add(new OleDbParameter("@defaultCustomerNr", -1));

                cmd.Parameters.Add(new OleDbParameter("@disableMessageBoxes", this.DisableMessageBoxes));

                cmd.Parameters.Add(new OleDbParameter("@showTaxDetailsInReport", this.ShowTaxDetailsInReport));

                // The WHERE value comes last, matching its place at the end of the statement.
                cmd.Parameters.Add(new OleDbParameter("@konfigNr", 1));
                if (cmd.ExecuteNonQuery() > 0)
                {
                    // XML values are copied only after the table update changed a row. The table
                    // change is still uncommitted in the caller's transaction when the file is
                    // written.
                    xmlConfiguration.LogLevel = _logLevel;
                    xmlConfiguration.UpdateSpecificIdentifier = updateSpecificIdentifier;
                    xmlConfiguration.FullScreenMode = _fullScreenMode;
                    xmlConfiguration.ImportExternalFilesPath = _importExternalFilesPath;
                    xmlConfiguration.CustomerNameInAppointmentSubject = this.customerNameInAppointmentSubject;
                    xmlConfiguration.CloseScreensAfterPrint = closeScreensAfterPrint;

                    xmlConfiguration.CashRegisterUniqueNr = cashRegisterUniqueNr;
                    xmlConfiguration.CashRegisterJournalPath = cashRegisterJournalPath;
                    xmlConfiguration.CashRegisterJournalBackupDate = cashRegisterJournalBackupDate;

                    xmlConfiguration.IsAutomaticCompressDbActive = isAutomaticCompressDbActive;
                    xmlConfiguration.PosPrinterName = posPrinterName;
                    xmlConfiguration.IsPosPrinterInUse = isPosPrinterInUse;
                    xmlConfiguration.IsPosTemplateIsDefault = isPosTemplateIsDefault;

                    xmlConfiguration.SmartCardReaderName = smartCardReaderName;
                    xmlConfiguration.PrintReceiptOnBill = this.printReceiptOnBill;
                    xmlConfiguration.RegieFotoDirectory = this.regieFotoDirectory;
                    xmlConfiguration.CreatePdfAfterBillSaving = this.createPdfAfterBillSaving;
                    xmlConfiguration.ResolveBruttoRoundingError = this.ResolveBruttoRoundingError;
                    xmlConfiguration.ProvidePrinterSelection = this.ProvidePrinterSelection;
                    xmlConfiguration.IsFunctionOfferVisible = this.IsFunctionOfferVisible;
                    xmlConfiguration.IsFunctionJobVisible = this.IsFunctionJobVisible;
                    xmlConfiguration.IsFunctionBillVisible = this.IsFunctionBillVisible;
                    xmlConfiguration.IsFunctionCreditNoteVisible = this.IsFunctionCreditNoteVisible;

                    // A failed file write returns false, although the table update stays in the
                    // caller's transaction for the caller to commit or roll back.
                    if (SaveXmlConfiguration())
                        isSaved = true;
                }
                cmd.Dispose();
                cmd = null;

            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ClsConfiguration::Save():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                isSaved = false;
            }
            return isSaved;
        }

        /// <summary>
        /// Überprüft ob Termine für heute vorhanden sind.
        /// </summary>
        /// <returns></returns>
        public bool IsAppointmentAvailable()
        {
            bool isAvailable = false;
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                if (conn != null)
                {
                    // Looks for open appointments that start between today at 00:00 and tomorrow
                    // at 23:23:59. Any matching row makes the result true.
                    string sqlCommand = "SELECT * FROM T_Termin WHERE termin_start >= @start AND termin_start <= @end AND closed=@closed";
                    OleDbCommand cmd = new OleDbCommand(sqlCommand, conn);

                    OleDbParameter paramStart = new OleDbParameter("@start", JetOleDb.OleDbType.Date);
                    paramStart.Value = System.DateTime.Today;
                    cmd.Parameters.Add(paramStart);

                    OleDbParameter paramEnd = new OleDbParameter("@end", JetOleDb.OleDbType.Date);
                    // Example: called on day D, the window runs from D at 00:00 to D plus one at
                    // 23:23:59.
                    DateTime dt = System.DateTime.Today.AddDays(1);
                    paramEnd.Value = new DateTime(dt.Year, dt.Month, dt.Day, 23, 23, 59);
                    cmd.Parameters.Add(paramEnd);

                    OleDbParameter paramClosed = new OleDbParameter("@closed", JetOleDb.OleDbType.Boolean);
                    paramClosed.Value = false;
                    cmd.Parameters.Add(paramClosed);

                    OleDbDataReader dbReader = cmd.ExecuteReader();
                    // Reads all rows, although the first one already decides the result.
                    while (dbReader.Read())
                    {
                        isAvailable = true;
                    }

                    dbReader.Close();
                    dbReader.Dispose();
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();

                }
                else
                {
                    isAvailable = false;
                }

            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ClsConfiguration::IsAppointmentAvailable():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return isAvailable;
        }

        /// <summary>
        /// Datenbank komprimieren.
        /// </summary>
        public void CompactAccessDB()
        {
            try
            {
                // The lock file and the temporary files are looked for in the database's own
                // folder.
                var dir = System.IO.Path.GetDirectoryName(this._databasePath);
                var ldbFilename = Path.Combine(dir, DATABASE_LDB_FILE);
                // Komprimiert die Datenbanken
                if (!System.IO.File.Exists(ldbFilename))
                {
                    // Compaction uses the JRO.JetEngine COM object, created by its ProgID and
                    // called late-bound.
                    Type objClassType = Type.GetTypeFromProgID("JRO.JetEngine");
                    object obj = System.Activator.CreateInstance(objClassType);
                    string dbFilename = Path.Combine(dir, "tmpVerlogDb.mdb");
                    string dbBackupFilename = Path.Combine(dir, "tmpVerlogDbBackup.mdb");
                    // Evtl. vorhandene alte Dateien löschen
                    if (System.IO.File.Exists(dbFilename)) System.IO.File.Delete(dbFilename);
                    // Leftover temporary files are removed first, because File.Copy without
                    // overwrite and CompactDatabase both fail on an existing target.
                    if (System.IO.File.Exists(dbBackupFilename)) System.IO.File.Delete(dbBackupFilename);
                    // Datenbankkopie erstellen
                    System.IO.File.Copy(_databasePath, dbBackupFilename);

                    // The target connection string points at the temporary file, with the same
                    // engine type and password as the live database.
                    String tmpConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbFilename + ";Jet OLEDB:Engine Type=5;Jet OLEDB:Database Password=<DB_PASSWORD>;";

                    Object[] parameters = { _connectionString, tmpConnectionString };
                    // Compacts from the live database into the temporary file. If this throws, the
                    // original file is still in place and the backup copy remains.
                    objClassType.InvokeMember("CompactDatabase", BindingFlags.InvokeMethod, null, obj, parameters);

                    // The original is replaced only after compaction succeeded: it is deleted, the
                    // compacted file is moved into its place, and the backup is then removed.
                    File.Delete(_databasePath);
                    File.Move(dbFilename, _databasePath);
                    if (System.IO.File.Exists(dbBackupFilename)) System.IO.File.Delete(dbBackupFilename);

                    // Releases the COM object once the file swap is done.
                    Marshal.ReleaseComObject(obj);
                    obj = null;

                    ClsLog.Instance.LOG_1("ClsConfiguration::CompactAccessDB()::Database successfully compressed.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                else
                {
                    ClsLog.Instance.LOG_1("ClsConfiguration::CompactAccessDB()::Database in use. The database can not be compressed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ClsConfiguration::CompactAccessDB():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsConfiguration::CompactAccessDB():\n" + ClsGlobal.ExpToString(exp));
            }

        }

        /// <summary>
        /// Loads the category list with the given connection string. After a null result, which is
        /// logged, GetCustomerCategoryItem returns an empty category.
        /// </summary>
        public void ReadCustomerCategoriyItems(string connectionString)
        {
            CustomerCategory customerCategory = new CustomerCategory();
            customerCategoryList = customerCategory.GetAllCustomerCategores(connectionString);
            if (customerCategoryList != null)
                ClsLog.Instance.LOG_2("ClsConfiguration::ReadCustomerCategoriyItems()::Customer categories successfully read.", ClsGlobal.COMPONENT_VERLOG_LIB);
            else
                ClsLog.Instance.LOG_ERR("ClsConfiguration::ReadCustomerCategoriyItems()::Read of customer categories failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
        }

        public CustomerCategory GetCustomerCategoryItem(int customerCategoryNr)
        {
            // Returns a new object with the name and number copied from the first match, or an
            // empty object when nothing matches. The list entries themselves are never handed out.
            CustomerCategory customerCategory = new CustomerCategory();
            if (customerCategoryList != null)
            {
                foreach (CustomerCategory item in customerCategoryList)
                {
                    if (item.CustomerCategoryNr == customerCategoryNr)
                    {
                        customerCategory.CustomerCategoryName = item.CustomerCategoryName;
                        customerCategory.CustomerCategoryNr = item.CustomerCategoryNr;
                        break;
                    }
                }
            }
            return customerCategory;
        }

        /// <summary>
        /// Prüft ob der Begrüßungsbildschirm angezeigt werden soll.
        /// </summary>
        /// <returns></returns>
        public bool ShowGuideScreen()
        {
            // Returns the flag loaded from showQuidedConfigScreen.
            bool showScreen = false;
            if (this.showQuidedConfigScreen)
                showScreen = true;
            return showScreen;
        }
        private string CreateMD5(string text)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                var builder = new System.Text.StringBuilder();

                // Hashes the UTF-8 bytes and writes each of the 16 hash bytes as two lowercase hex
                // digits, giving a 32-character string.
                foreach (var b in md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(text)))
                    builder.Append(b.ToString("x2").ToLower());

                return builder.ToString();
            }
        }
    }
}

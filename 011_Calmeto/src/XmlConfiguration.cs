/*
 * Holds application settings as private fields with start values, each exposed through a get/set
 * property that stores and returns the value unchanged. Nothing in the class checks ranges, reacts
 * to changes or reads or writes any file; whatever fills an instance decides every value, and an
 * unset field keeps its initializer. Most settings are plain flags or texts. Several come in
 * flag-and-date pairs that are kept as independent fields, so setting one does not update the
 * other.
 */
using System;

namespace Calmeto
{
    public class XmlConfiguration
    {
        /// <summary>
        /// Starts as an empty string, not null; a setter call with null replaces that.
        /// </summary>
        private string dbPath = "";
        /// <summary>
        /// Starts at 1; the setter accepts any int, including 0 or negative values.
        /// </summary>
        private int logLevel = 1;
        private bool fullScreenMode = false;
        /// <summary>
        /// Empty until assigned; no format is enforced.
        /// </summary>
        private string updateSpecificIdentifier = "";

        /// <summary>
        /// These module settings are stored as text and each starts as "0". String comparison
        /// treats "1", "01" and " 1" as different values, since the setters do no normalising.
        /// </summary>
        private string mPartBill = "0";
        private string mProjects = "0";
        private string mTermine = "0";
        private string mPersonal = "0";
        private string mWarehouseManagement = "0";
        private string mKfz = "0";
        private string mAccounting = "0";
        private string mTransporte = "0";
        private string mDeliveryNote = "0";
        private string mCashRegister = "0";
        private string mRegie = "0";
        private string mCarTyreWarehouse = "0";

        /// <summary>
        /// Empty until assigned; this and the import path are plain strings with no path check.
        /// </summary>
        private string databaseToRestore = "";
        private string importExternalFilesPath = "";
        /// <summary>
        /// This flag and the path above are separate fields; either can be set without the other.
        /// </summary>
        private bool isImportOfExternalFilesActivated = false;
        private bool leasingEmployees = false;
        private bool stackerKfzActivated = false;
        private bool customerNameInAppointmentSubject = false;
        private bool showOnlyOpenJobs = false;
        /// <summary>
        /// One of the few flags here that start as true; this one and closeScreensAfterPrint are
        /// the true-by-default ones in this block.
        /// </summary>
        private bool showPurchasePriceInDocumentScreens = true;
        private bool truckServiceActive = false;
        private bool closeScreensAfterPrint = true;
        private bool isProductImportAllowed = false;

        /// <summary>
        /// Starts at 1, unlike customerDefinedCashBoxNr further down, which starts at -1.
        /// </summary>
        private int cashRegisterUniqueNr = 1;
        private string cashRegisterJournalPath = "";
        /// <summary>
        /// Starts at DateTime.MinValue, the smallest value the type holds, as do the other date
        /// fields in this class.
        /// </summary>
        private DateTime cashRegisterJournalBackupDate = DateTime.MinValue;

        /// <summary>
        /// Off by default.
        /// </summary>
        private bool isAutomaticCompressDbActive = false;

        /// <summary>
        /// Printer name and in-use flag are stored independently; the flag may be true while the
        /// name is still "".
        /// </summary>
        private string posPrinterName = "";
        private bool isPosPrinterInUse = false;
        /// <summary>
        /// Off by default.
        /// </summary>
        private bool isPosTemplateIsDefault = false;

        private bool isRksvActiv = false;
        /// <summary>
        /// Starts at the RKSV_NOT_ACTIV member of Rksv.KasseStatus, separately from the isRksvActiv
        /// flag above it.
        /// </summary>
        private Rksv.KasseStatus regKasseStatus = Rksv.KasseStatus.RKSV_NOT_ACTIV;
        private string smartCardReaderName = "";
        /// <summary>
        /// Starts false.
        /// </summary>
        private bool rksvSmartCardIsOK = false;
        private bool rksvInitilisationDone = false;
        /// <summary>
        /// Pairs with rksvInitilisationDone; both default to "not done" and DateTime.MinValue and
        /// are set independently.
        /// </summary>
        private DateTime rksvInitilisationDate = DateTime.MinValue;

        /// <summary>
        /// Same flag-and-date pattern as the initialisation pair: false and DateTime.MinValue until
        /// assigned.
        /// </summary>
        private bool rksvCheckStartReceiptDone = false;
        private DateTime rksvCheckStartReceiptDate = DateTime.MinValue;

        /// <summary>
        /// Another independent flag-and-date pair with the same defaults.
        /// </summary>
        private bool rksvRegistrationOfCashBoxByFonDone = false;
        private DateTime rksvRegistrationOfCashBoxByFonDate = DateTime.MinValue;

        /// <summary>
        /// Another independent flag-and-date pair; the property for the flag is named
        /// RksvRegistrationOfSecurityDeviceByFonIsDone.
        /// </summary>
        private bool rksvRegistrationOfSecurityDeviceByFonIsDone = false;
        private DateTime rksvRegistrationOfSecurityDeviceByFonDate = DateTime.MinValue;

        /// <summary>
        /// These three strings start empty and are stored exactly as given.
        /// </summary>
        private string webservice_tid = "";
        private string webservice_bid = "";
        private string webservice_bpin = "";

        /// <summary>
        /// Starts at -1; the setter accepts any int.
        /// </summary>
        private int customerDefinedCashBoxNr = -1;
        /// <summary>
        /// Off by default.
        /// </summary>
        private bool useWebServiceTestAccount = false;

        /// <summary>
        /// On by default.
        /// </summary>
        private bool printReceiptOnBill = true;

        /// <summary>
        /// Starts false, while the four column flags below start true; nothing links them, so the
        /// column flags keep their own values whatever this one holds.
        /// </summary>
        private bool isCashBookAllowed = false;

        private bool isCashBookColumnPositionAllowed = true;
        private bool isCashBookColumnKindOfReceiptAllowed = true;
        private bool isCashBookColumnStornoAllowed = true;
        private bool isCashBookColumnInternalReceiptNrAllowed = true;

        /// <summary>
        /// All four visibility flags start true.
        /// </summary>
        private bool isFunctionOfferVisible = true;
        private bool isFunctionJobVisible = true;
        private bool isFunctionBillVisible = true;
        private bool isFunctionCreditNoteVisible = true;

        private string regieFotoDirectory = "";
        /// <summary>
        /// Off by default; independent of regieFotoDirectory above.
        /// </summary>
        private bool disableImages = false;

        /// <summary>
        /// Starts false.
        /// </summary>
        private bool isDataTransmitted = false;
        /// <summary>
        /// Starts true; exposed through the property PackageFirst rather than a property named
        /// after this field.
        /// </summary>
        private bool isApplicationRunAllowed = true;
        /// <summary>
        /// Starts true; exposed through the property PackageSecond.
        /// </summary>
        private bool isUpdateInstallationAllowed = true;
        /// <summary>
        /// Starts false.
        /// </summary>
        private bool isBillNrChangeAllowed = false;

        /// <summary>
        /// Starts true, while resolveBruttoRoundingError starts false.
        /// </summary>
        private bool createPdfAfterBillSaving = true;
        private bool resolveBruttoRoundingError = false;

        /// <summary>
        /// Starts false.
        /// </summary>
        private bool providePrinterSelection = false;

        /// <summary>
        /// Both list flags start true.
        /// </summary>
        private bool showCustomerListInDocuments = true;
        private bool showProductListInDocuments = true;

        /// <summary>
        /// Empty body; every start value comes from the field initializers above, which run before
        /// this body.
        /// </summary>
        public XmlConfiguration()
        {

        }

        /// <summary>
        /// Stores and returns the value unchanged; after DbPath = null the getter returns null
        /// instead of the "" start value.
        /// </summary>
        public string DbPath
        {
            get
            {
                return this.dbPath;
            }
            set
            {
                this.dbPath = value;
            }
        }

        /// <summary>
        /// No range check; any int written here is what later reads return.
        /// </summary>
        public int LogLevel
        {
            get
            {
                return this.logLevel;
            }
            set
            {
                this.logLevel = value;
            }
        }

        public bool FullScreenMode
        {
            get
            {
                return this.fullScreenMode;
            }
            set
            {
                this.fullScreenMode = value;
            }
        }

        public bool ShowOnlyOpenJobs
        {
            get
            {
                return this.showOnlyOpenJobs;
            }
            set
            {
                this.showOnlyOpenJobs = value;
            }
        }

        public bool ShowPurchasePriceInDocumentScreens
        {
            get
            {
                return this.showPurchasePriceInDocumentScreens;
            }
            set
            {
                this.showPurchasePriceInDocumentScreens = value;
            }
        }

        public string UpdateSpecificIdentifier
        {
            get
            {
                return this.updateSpecificIdentifier;
            }
            set
            {
                this.updateSpecificIdentifier = value;
            }
        }

        /// <summary>
        /// Returns or replaces the text in mPartBill, starting at "0"; the other Module...Value
        /// properties below follow the same pattern with their own fields.
        /// </summary>
        public string ModulePartBillValue
        {
            get
            {
                return this.mPartBill;
            }
            set
            {
                this.mPartBill = value;
            }
        }

        public string ModuleProjectsValue
        {
            get
            {
                return this.mProjects;
            }
            set
            {
                this.mProjects = value;
            }
        }

        public string ModuleTermineValue
        {
            get
            {
                return this.mTermine;
            }
            set
            {
                this.mTermine = value;
            }
        }

        public string ModulePersonalValue
        {
            get
            {
                return this.mPersonal;
            }
            set
            {
                this.mPersonal = value;
            }
        }

        public string ModuleWarehouseManagementValue
        {
            get
            {
                return this.mWarehouseManagement;
            }
            set
            {
                this.mWarehouseManagement = value;
            }
        }

        public string ModuleKfzValue
        {
            get
            {
                return this.mKfz;
            }
            set
            {
                this.mKfz = value;
            }
        }

        public string ModuleAccountingValue
        {
            get
            {
                return this.mAccounting;
            }
            set
            {
                this.mAccounting = value;
            }
        }

        public string ModuleTransporteValue
        {
            get
            {
                return this.mTransporte;
            }
            set
            {
                this.mTransporte = value;
            }
        }

        public string ModuleDeliveryNoteValue
        {
            get
            {
                return this.mDeliveryNote;
            }
            set
            {
                this.mDeliveryNote = value;
            }
        }

        public string ModuleCashRegisterValue
        {
            get
            {
                return this.mCashRegister;
            }
            set
            {
                this.mCashRegister = value;
            }
        }

        public string ModuleRegieValue
        {
            get
            {
                return this.mRegie;
            }
            set
            {
                this.mRegie = value;
            }
        }

        public string ModuleCarTyreWarehouseValue
        {
            get
            {
                return this.mCarTyreWarehouse;
            }
            set
            {
                this.mCarTyreWarehouse = value;
            }
        }

        /// <summary>
        /// Plain pass-through; an empty string is the start value, not a marker set by this class.
        /// </summary>
        public string DatabaseToRestore
        {
            get
            {
                return this.databaseToRestore;
            }
            set
            {
                this.databaseToRestore = value;
            }
        }

        public string ImportExternalFilesPath
        {
            get
            {
                return this.importExternalFilesPath;
            }
            set
            {
                this.importExternalFilesPath = value;
            }
        }

        public bool IsImportOfExternalFilesActivated
        {
            get
            {
                return this.isImportOfExternalFilesActivated;
            }
            set
            {
                this.isImportOfExternalFilesActivated = value;
            }
        }

        public bool LeasingEmployees
        {
            get
            {
                return this.leasingEmployees;
            }
            set
            {
                this.leasingEmployees = value;
            }
        }

        public bool StackerKfzActivated
        {
            get
            {
                return this.stackerKfzActivated;
            }
            set
            {
                this.stackerKfzActivated = value;
            }
        }

        public bool TruckServiceActive
        {
            get
            {
                return this.truckServiceActive;
            }
            set
            {
                this.truckServiceActive = value;
            }
        }

        public bool CustomerNameInAppointmentSubject
        {
            get
            {
                return this.customerNameInAppointmentSubject;
            }
            set
            {
                this.customerNameInAppointmentSubject = value;
            }
        }

        public bool CloseScreensAfterPrint
        {
            get
            {
                return this.closeScreensAfterPrint;
            }
            set
            {
                this.closeScreensAfterPrint = value;
            }
        }

        public bool IsProductImportAllowed
        {
            get
            {
                return this.isProductImportAllowed;
            }
            set
            {
                this.isProductImportAllowed = value;
            }
        }

        /// <summary>
        /// Reads and writes cashRegisterUniqueNr, starting at 1; values are not checked.
        /// </summary>
        public int CashRegisterUniqueNr
        {
            get
            {
                return this.cashRegisterUniqueNr;
            }
            set
            {
                this.cashRegisterUniqueNr = value;
            }
        }

        public string CashRegisterJournalPath
        {
            get
            {
                return this.cashRegisterJournalPath;
            }
            set
            {
                this.cashRegisterJournalPath = value;
            }
        }

        /// <summary>
        /// DateTime is a value type, so the getter returns a copy; the Kind of the stored value is
        /// kept as given.
        /// </summary>
        public DateTime CashRegisterJournalBackupDate
        {
            get
            {
                return this.cashRegisterJournalBackupDate;
            }
            set
            {
                this.cashRegisterJournalBackupDate = value;
            }
        }

        public bool IsAutomaticCompressDbActive
        {
            get
            {
                return this.isAutomaticCompressDbActive;
            }
            set
            {
                this.isAutomaticCompressDbActive = value;
            }
        }

        public string PosPrinterName
        {
            get
            {
                return this.posPrinterName;
            }
            set
            {
                this.posPrinterName = value;
            }
        }

        public bool IsPosPrinterInUse
        {
            get
            {
                return this.isPosPrinterInUse;
            }
            set
            {
                this.isPosPrinterInUse = value;
            }
        }

        /// <summary>
        /// Reads and writes isPosTemplateIsDefault, which starts false.
        /// </summary>
        public bool IsPosTemplateIsDefault
        {
            get
            {
                return this.isPosTemplateIsDefault;
            }
            set
            {
                this.isPosTemplateIsDefault = value;
            }
        }

        public bool IsRksvActiv
        {
            get
            {
                return this.isRksvActiv;
            }
            set
            {
                this.isRksvActiv = value;
            }
        }

        /// <summary>
        /// Holds any Rksv.KasseStatus value, starting at RKSV_NOT_ACTIV; it is not tied to
        /// IsRksvActiv.
        /// </summary>
        public Rksv.KasseStatus RegKasseStatus
        {
            get
            {
                return this.regKasseStatus;
            }
            set
            {
                this.regKasseStatus = value;
            }
        }

        public bool RksvSmartCardIsOK
        {
            get
            {
                return this.rksvSmartCardIsOK;
            }
            set
            {
                this.rksvSmartCardIsOK = value;
            }
        }

        public string SmartCardReaderName
        {
            get
            {
                return this.smartCardReaderName;
            }
            set
            {
                this.smartCardReaderName = value;
            }
        }

        /// <summary>
        /// Only the flag changes here; RksvInitilisationDate keeps its own value until it is set
        /// separately.
        /// </summary>
        public bool RksvInitilisationDone
        {
            get
            {
                return this.rksvInitilisationDone;
            }
            set
            {
                this.rksvInitilisationDone = value;
            }
        }

        /// <summary>
        /// Reads DateTime.MinValue until assigned.
        /// </summary>
        public DateTime RksvInitilisationDate
        {
            get
            {
                return this.rksvInitilisationDate;
            }
            set
            {
                this.rksvInitilisationDate = value;
            }
        }

        public bool RksvCheckStartReceiptDone
        {
            get
            {
                return this.rksvCheckStartReceiptDone;
            }
            set
            {
                this.rksvCheckStartReceiptDone = value;
            }
        }

        public DateTime RksvCheckStartReceiptDate
        {
            get
            {
                return this.rksvCheckStartReceiptDate;
            }
            set
            {
                this.rksvCheckStartReceiptDate = value;
            }
        }

        public bool RksvRegistrationOfCashBoxByFonDone
        {
            get
            {
                return this.rksvRegistrationOfCashBoxByFonDone;
            }
            set
            {
                this.rksvRegistrationOfCashBoxByFonDone = value;
            }
        }

        public DateTime RksvRegistrationOfCashBoxByFonDate
        {
            get
            {
                return this.rksvRegistrationOfCashBoxByFonDate;
            }
            set
            {
                this.rksvRegistrationOfCashBoxByFonDate = value;
            }
        }

        /// <summary>
        /// Backed by rksvRegistrationOfSecurityDeviceByFonIsDone; the matching date property is
        /// RksvRegistrationOfSecurityDeviceByFonDate.
        /// </summary>
        public bool RksvRegistrationOfSecurityDeviceByFonIsDone
        {
            get
            {
                return this.rksvRegistrationOfSecurityDeviceByFonIsDone;
            }
            set
            {
                this.rksvRegistrationOfSecurityDeviceByFonIsDone = value;
            }
        }

        public DateTime RksvRegistrationOfSecurityDeviceByFonDate
        {
            get
            {
                return this.rksvRegistrationOfSecurityDeviceByFonDate;
            }
            set
            {
                this.rksvRegistrationOfSecurityDeviceByFonDate = value;
            }
        }

        /// <summary>
        /// Backed by webservice_tid; this and the next two properties use an underscore-style field
        /// name but otherwise behave like the rest.
        /// </summary>
        public string WebServiceTid
        {
            get
            {
                return this.webservice_tid;
            }
            set
            {
                this.webservice_tid = value;
            }
        }

        public string WebServiceBid
        {
            get
            {
                return this.webservice_bid;
            }
            set
            {
                this.webservice_bid = value;
            }
        }

        /// <summary>
        /// Backed by webservice_bpin, starting as "" and stored exactly as given.
        /// </summary>
        public string WebServiceBpin
        {
            get
            {
                return this.webservice_bpin;
            }
            set
            {
                this.webservice_bpin = value;
            }
        }

        /// <summary>
        /// Reads -1 until assigned; any int is accepted.
        /// </summary>
        public int CustomerDefinedCashBoxNr
        {
            get
            {
                return this.customerDefinedCashBoxNr;
            }
            set
            {
                this.customerDefinedCashBoxNr = value;
            }
        }

        public bool UseWebServiceTestAccount
        {
            get
            {
                return this.useWebServiceTestAccount;
            }
            set
            {
                this.useWebServiceTestAccount = value;
            }
        }

        public bool PrintReceiptOnBill
        {
            get
            {
                return this.printReceiptOnBill;
            }
            set
            {
                this.printReceiptOnBill = value;
            }
        }

        public string RegieFotoDirectory
        {
            get
            {
                return this.regieFotoDirectory;
            }
            set
            {
                this.regieFotoDirectory = value;
            }
        }

        public bool DisableImages
        {
            get
            {
                return this.disableImages;
            }
            set
            {
                this.disableImages = value;
            }
        }

        /// <summary>
        /// Changing this flag leaves the four IsCashBookColumn...Allowed properties unchanged.
        /// </summary>
        public bool IsCashBookAllowed
        {
            get
            {
                return this.isCashBookAllowed;
            }
            set
            {
                this.isCashBookAllowed = value;
            }
        }

        public bool IsCashBookColumnPositionAllowed
        {
            get
            {
                return this.isCashBookColumnPositionAllowed;
            }
            set
            {
                this.isCashBookColumnPositionAllowed = value;
            }
        }

        public bool IsCashBookColumnKindOfReceiptAllowed
        {
            get
            {
                return this.isCashBookColumnKindOfReceiptAllowed;
            }
            set
            {
                this.isCashBookColumnKindOfReceiptAllowed = value;
            }
        }

        public bool IsCashBookColumnStornoAllowed
        {
            get
            {
                return this.isCashBookColumnStornoAllowed;
            }
            set
            {
                this.isCashBookColumnStornoAllowed = value;
            }
        }

        public bool IsCashBookColumnInternalReceiptNrAllowed
        {
            get
            {
                return this.isCashBookColumnInternalReceiptNrAllowed;
            }
            set
            {
                this.isCashBookColumnInternalReceiptNrAllowed = value;
            }
        }

        /// <summary>
        /// Starts false.
        /// </summary>
        public bool IsDataTransmitted
        {
            get
            {
                return this.isDataTransmitted;
            }
            set
            {
                this.isDataTransmitted = value;
            }
        }

        /// <summary>
        /// Reads and writes the field isApplicationRunAllowed, whose start value is true.
        /// </summary>
        public bool PackageFirst
        {
            get
            {
                return this.isApplicationRunAllowed;
            }
            set
            {
                this.isApplicationRunAllowed = value;
            }
        }

        /// <summary>
        /// Reads and writes the field isUpdateInstallationAllowed, whose start value is true.
        /// </summary>
        public bool PackageSecond
        {
            get
            {
                return this.isUpdateInstallationAllowed;
            }
            set
            {
                this.isUpdateInstallationAllowed = value;
            }
        }

        public bool IsBillNrChangeAllowed
        {
            get
            {
                return this.isBillNrChangeAllowed;
            }
            set
            {
                this.isBillNrChangeAllowed = value;
            }
        }

        public bool CreatePdfAfterBillSaving
        {
            get
            {
                return this.createPdfAfterBillSaving;
            }
            set
            {
                this.createPdfAfterBillSaving = value;
            }
        }

        /// <summary>
        /// Starts false, unlike CreatePdfAfterBillSaving just above it, which starts true.
        /// </summary>
        public bool ResolveBruttoRoundingError
        {
            get
            {
                return this.resolveBruttoRoundingError;
            }
            set
            {
                this.resolveBruttoRoundingError = value;
            }
        }

        public bool ProvidePrinterSelection
        {
            get
            {
                return this.providePrinterSelection;
            }
            set
            {
                this.providePrinterSelection = value;
            }
        }

        public bool ShowCustomerListInDocuments
        {
            get
            {
                return this.showCustomerListInDocuments;
            }
            set
            {
                this.showCustomerListInDocuments = value;
            }
        }

        public bool ShowProductListInDocuments
        {
            get
            {
                return this.showProductListInDocuments;
            }
            set
            {
                this.showProductListInDocuments = value;
            }
        }

        /// <summary>
        /// This and the three following visibility properties each start true and are independent
        /// of one another.
        /// </summary>
        public bool IsFunctionOfferVisible
        {
            get
            {
                return this.isFunctionOfferVisible;
            }
            set
            {
                this.isFunctionOfferVisible = value;
            }
        }

        public bool IsFunctionJobVisible
        {
            get
            {
                return this.isFunctionJobVisible;
            }
            set
            {
                this.isFunctionJobVisible = value;
            }
        }

        public bool IsFunctionBillVisible
        {
            get
            {
                return this.isFunctionBillVisible;
            }
            set
            {
                this.isFunctionBillVisible = value;
            }
        }

        public bool IsFunctionCreditNoteVisible
        {
            get
            {
                return this.isFunctionCreditNoteVisible;
            }
            set
            {
                this.isFunctionCreditNoteVisible = value;
            }
        }
    }
}

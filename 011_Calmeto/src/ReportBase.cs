/*
 * Holds the data that List & Label reports are filled from. ReportBase wraps a ListLabel instance
 * supplied by the caller and sets its licensing info. It copies the company header data from
 * ClsGlobal.cConfig once, at construction, and RegisterVariables later hands that data to the
 * engine. ReportBase also decides which preview-viewer actions are prohibited. The remaining
 * classes are plain row records: ReportLine for document lines, StatisticReportLineBase and its
 * three subclasses for per-period figures, VehicleWorkingHoursReportLine for daily working-time
 * rows, and RtfDoc for one RTF string. Nearly every member is a get/set pair over a private field;
 * the exceptions are the sign-correcting getters and the computed GewinnSpanne in the statistics
 * rows.
 */
namespace Calmeto
{
    using System;
    using combit.ListLabel23;
    using ClosedXML.Excel;

    /// <summary>
    /// Base for reports built on a ListLabel instance. It keeps the header data, date range,
    /// employee fields, totals, RTF text blocks and viewer settings that a report needs. Nothing
    /// here prints or exports; callers read these properties and use listLabel themselves, and
    /// subclasses extend RegisterVariables.
    /// </summary>
    public class ReportBase
    {
        /// <summary>
        /// Assigned to ListLabel.LicensingInfo in every constructor call; as a const, its value is
        /// fixed into this class when it is compiled.
        /// </summary>
        private const string licensingInfo = "YOUR_LICENSING_INFO";
        /// <summary>
        /// Set once by the constructor from its argument and then read by RegisterVariables and
        /// LimitatePreviewButtons. It is protected so that subclasses work on the same engine
        /// instance. A null argument throws in the constructor, on the line that sets
        /// LicensingInfo.
        /// </summary>
        protected ListLabel listLabel = null;
        /// <summary>
        /// Only stored here; this class does not check that the path exists or points to a layout
        /// file.
        /// </summary>
        private string absReportFile = "";
        /// <summary>
        /// Preview and Designer both default to true and are only stored here; no code in this
        /// class reads them.
        /// </summary>
        private bool preview = true;
        private bool designer = true;
        /// <summary>
        /// Defaults to false. When it is true, LimitatePreviewButtons prohibits five viewer actions
        /// and listLabel_ViewerButtonState hides the matching buttons.
        /// </summary>
        private bool previewLimitation = false;
        /// <summary>
        /// Both creation dates start as today at midnight, because DateTime.Today carries no time
        /// part.
        /// </summary>
        private DateTime documentCreationDate = DateTime.Today;
        private DateTime reportCreationDate = DateTime.Today;

        /// <summary>
        /// Defaults to true; this class only stores it and decides nothing from it.
        /// </summary>
        private bool showReportHeading = true;

        /// <summary>
        /// Both objects are created up front, so TextBlock and NumberCycle return a non-null value
        /// until a caller assigns something else.
        /// </summary>
        private ClsTextBlocks textBlock = new ClsTextBlocks();
        private ClsNumberCycles numberCycle = new ClsNumberCycles();
        /// <summary>
        /// StartDate and EndDate both start as today, and nothing checks that the start lies on or
        /// before the end.
        /// </summary>
        private DateTime startDate = DateTime.Today;
        private DateTime endDate = DateTime.Today;
        /// <summary>
        /// Employee and description fields start as empty strings rather than null, so callers can
        /// concatenate them without a null check until someone assigns null.
        /// </summary>
        private string employeeCode = "";
        private string employeeFirstName = "";
        private string employeeLastName = "";
        private string employeeSalutation = "";
        private string employeeTitle = "";
        private string reportDescription = "";
        /// <summary>
        /// All totals start at 0 and are filled in by callers. None is derived here; for example,
        /// the brutto total is not computed from the netto and tax totals.
        /// </summary>
        private Decimal totalNettoAmount = 0;
        private Decimal totalTaxAmount = 0;
        private Decimal totalBruttoAmount = 0;
        private Decimal totalOpenAmount = 0;
        private Decimal totalUsedSkontoAmount = 0;

        /// <summary>
        /// Service and material netto totals are kept apart from TotalNettoAmount, and nothing here
        /// makes them add up to it.
        /// </summary>
        private Decimal totalNettoServiceAmount = 0;
        private Decimal totalNettoMaterialAmount = 0;

        /// <summary>
        /// RTF texts start empty and are stored as given, without any parsing or validation.
        /// </summary>
        private string subjectRtf = "";
        private string paymentTermsRtf = "";
        private string footerRtf = "";

        /// <summary>
        /// Both start as null and are replaced in the constructor before the first read, which
        /// matters because the constructor writes through HeadingInfos right afterwards.
        /// </summary>
        private Calmeto.Bill.BillTaxData billTaxData = null;
        private HeadingInformation headingInformation = null;

        /// <summary>
        /// The order of steps matters here. listLabel must be stored before LicensingInfo is set
        /// and before LimitatePreviewButtons runs, and headingInformation must exist before the
        /// HeadingInfos assignments.
        /// </summary>
        public ReportBase(ListLabel listLabel)
        {
            this.listLabel = listLabel;
            this.listLabel.LicensingInfo = ReportBase.licensingInfo;

            // Goes through the setter, which for false only stores the flag; the explicit
            // LimitatePreviewButtons call at the end is what reaches the viewer.
            PreviewLimitation = false;

            billTaxData = new Calmeto.Bill.BillTaxData();
            // Without this, HeadingInfos would return null and the assignments below would throw
            // NullReferenceException.
            headingInformation = new HeadingInformation();

            // The company data is copied from the global configuration once, at construction, and
            // this class does not read ClsGlobal.cConfig again. Note the mappings: CompanyCountry
            // comes from Country, CompanyMailAddress from CompanyMail and CompanyWebAddress from
            // CompanyWeb.
            HeadingInfos.CompanyOwner = ClsGlobal.cConfig.CompanyOwner;
            HeadingInfos.CompanyAddress = ClsGlobal.cConfig.CompanyAddress;
            HeadingInfos.CompanyCountry = ClsGlobal.cConfig.Country;
            HeadingInfos.CompanyFax = ClsGlobal.cConfig.CompanyFax;
            HeadingInfos.CompanyLogo = ClsGlobal.cConfig.CompanyLogo;
            HeadingInfos.CompanyMailAddress = ClsGlobal.cConfig.CompanyMail;
            HeadingInfos.CompanyMobile = ClsGlobal.cConfig.CompanyMobile;
            HeadingInfos.CompanyName = ClsGlobal.cConfig.CompanyName;
            HeadingInfos.CompanyPhone = ClsGlobal.cConfig.CompanyPhone;
            HeadingInfos.CompanyPlace = ClsGlobal.cConfig.CompanyPlace;
            HeadingInfos.CompanyWebAddress = ClsGlobal.cConfig.CompanyWeb;
            HeadingInfos.CompanyZip = ClsGlobal.cConfig.CompanyZip;

            // PreviewLimitation is false at this point, so this takes the else branch and passes 0
            // to LlViewerProhibitAction.
            LimitatePreviewButtons();
        }

        /// <summary>
        /// Passes the twelve company header values to listLabel.Variables under names beginning
        /// with Heading., which report layouts can use. It reads HeadingInfos at call time, so
        /// changes to HeadingInfos must be made before calling it. Overrides can call the base
        /// version to keep these entries alongside their own.
        /// </summary>
        public virtual void RegisterVariables()
        {
            this.listLabel.Variables.Add("Heading.CompanyName", this.HeadingInfos.CompanyName);
            this.listLabel.Variables.Add("Heading.CompanyOwner", this.HeadingInfos.CompanyOwner);
            this.listLabel.Variables.Add("Heading.CompanyAddress", this.HeadingInfos.CompanyAddress);
            this.listLabel.Variables.Add("Heading.CompanyZip", this.HeadingInfos.CompanyZip);
            this.listLabel.Variables.Add("Heading.CompanyPlace", this.HeadingInfos.CompanyPlace);
            this.listLabel.Variables.Add("Heading.CompanyCountry", this.HeadingInfos.CompanyCountry);
            this.listLabel.Variables.Add("Heading.CompanyPhone", this.HeadingInfos.CompanyPhone);
            this.listLabel.Variables.Add("Heading.CompanyMobile", this.HeadingInfos.CompanyMobile);
            this.listLabel.Variables.Add("Heading.CompanyFax", this.HeadingInfos.CompanyFax);
            this.listLabel.Variables.Add("Heading.CompanyMailAddress", this.HeadingInfos.CompanyMailAddress);
            this.listLabel.Variables.Add("Heading.CompanyWebAddress", this.HeadingInfos.CompanyWebAddress);
            this.listLabel.Variables.Add("Heading.CompanyLogo", this.HeadingInfos.CompanyLogo);
        }

        public string AbsReportFile
        {
            get
            {
                return this.absReportFile;
            }
            set
            {
                this.absReportFile = value;
            }
        }

        public bool Preview
        {
            get
            {
                return this.preview;
            }
            set
            {
                this.preview = value;
            }
        }

        public bool Designer
        {
            get
            {
                return this.designer;
            }
            set
            {
                this.designer = value;
            }
        }

        /// <summary>
        /// Unlike the other setters, this one acts at once. Setting true calls
        /// LimitatePreviewButtons, which prohibits the five viewer actions. Setting false only
        /// stores the flag and makes no call to listLabel.
        /// </summary>
        public bool PreviewLimitation
        {
            get
            {
                return this.previewLimitation;
            }
            set
            {
                this.previewLimitation = value;
                if (this.previewLimitation)
                    LimitatePreviewButtons();
            }
        }

        public DateTime DocumentCreationDate
        {
            get
            {
                return this.documentCreationDate;
            }
            set
            {
                this.documentCreationDate = value;
            }
        }

        public DateTime ReportCreationDate
        {
            get
            {
                return this.reportCreationDate;
            }
            set
            {
                this.reportCreationDate = value;
            }
        }

        public bool ShowReportHeading
        {
            get
            {
                return this.showReportHeading;
            }
            set
            {
                this.showReportHeading = value;
            }
        }

        /// <summary>
        /// The setter accepts null; the getter returns whatever was last assigned.
        /// </summary>
        public ClsTextBlocks TextBlock
        {
            get
            {
                return this.textBlock;
            }
            set
            {
                this.textBlock = value;
            }
        }

        public string SubjectRtf
        {
            get
            {
                return this.subjectRtf;
            }
            set
            {
                this.subjectRtf = value;
            }
        }

        public string PaymentTermsRtf
        {
            get
            {
                return this.paymentTermsRtf;
            }
            set
            {
                this.paymentTermsRtf = value;
            }
        }

        public string FooterRtf
        {
            get
            {
                return this.footerRtf;
            }
            set
            {
                this.footerRtf = value;
            }
        }

        /// <summary>
        /// Starts as a new ClsNumberCycles; replacing it swaps the whole object rather than
        /// changing its contents.
        /// </summary>
        public ClsNumberCycles NumberCycle
        {
            get
            {
                return this.numberCycle;
            }
            set
            {
                this.numberCycle = value;
            }
        }

        /// <summary>
        /// Only stored; no code here compares StartDate with EndDate or with the creation dates.
        /// </summary>
        public DateTime StartDate
        {
            get
            {
                return this.startDate;
            }
            set
            {
                this.startDate = value;
            }
        }

        public DateTime EndDate
        {
            get
            {
                return this.endDate;
            }
            set
            {
                this.endDate = value;
            }
        }

        public string EmployeeSalutation
        {
            get
            {
                return this.employeeSalutation;
            }
            set
            {
                this.employeeSalutation = value;
            }
        }

        public string EmployeeTitle
        {
            get
            {
                return this.employeeTitle;
            }
            set
            {
                this.employeeTitle = value;
            }
        }

        public string EmployeeCode
        {
            get
            {
                return this.employeeCode;
            }
            set
            {
                this.employeeCode = value;
            }
        }

        public string EmployeeFirstName
        {
            get
            {
                return this.employeeFirstName;
            }
            set
            {
                this.employeeFirstName = value;
            }
        }

        public string EmployeeLastName
        {
            get
            {
                return this.employeeLastName;
            }
            set
            {
                this.employeeLastName = value;
            }
        }

        public string ReportDescription
        {
            get
            {
                return this.reportDescription;
            }
            set
            {
                this.reportDescription = value;
            }
        }

        public Decimal TotalNettoAmount
        {
            get
            {
                return this.totalNettoAmount;
            }
            set
            {
                this.totalNettoAmount = value;
            }
        }

        public Decimal TotalTaxAmount
        {
            get
            {
                return this.totalTaxAmount;
            }
            set
            {
                this.totalTaxAmount = value;
            }
        }

        /// <summary>
        /// Bruttoumsatz
        /// </summary>
        public Decimal TotalBruttoAmount
        {
            get
            {
                return this.totalBruttoAmount;
            }
            set
            {
                this.totalBruttoAmount = value;
            }
        }

        public Decimal TotalOpenAmount
        {
            get
            {
                return this.totalOpenAmount;
            }
            set
            {
                this.totalOpenAmount = value;
            }
        }

        /// <summary>
        /// Stored as given, with no check of its sign or relation to the other totals.
        /// </summary>
        public Decimal TotalUsedSkontoAmount
        {
            get
            {
                return this.totalUsedSkontoAmount;
            }
            set
            {
                this.totalUsedSkontoAmount = value;
            }
        }

        public Decimal TotalNettoServiceAmount
        {
            get
            {
                return this.totalNettoServiceAmount;
            }
            set
            {
                this.totalNettoServiceAmount = value;
            }
        }

        public Decimal TotalNettoMaterialAmount
        {
            get
            {
                return this.totalNettoMaterialAmount;
            }
            set
            {
                this.totalNettoMaterialAmount = value;
            }
        }

        /// <summary>
        /// Starts as the BillTaxData created in the constructor. Assigning replaces the reference,
        /// so code that kept the earlier object keeps working on the old one.
        /// </summary>
        public Calmeto.Bill.BillTaxData BillTax
        {
            get
            {
                return this.billTaxData;
            }
            set
            {
                this.billTaxData = value;
            }
        }

        /// <summary>
        /// Replacing this object after construction drops the company data copied in the
        /// constructor, unless the new object carries its own. RegisterVariables then passes
        /// whatever the new object holds.
        /// </summary>
        public HeadingInformation HeadingInfos
        {
            get
            {
                return this.headingInformation;
            }
            set
            {
                this.headingInformation = value;
            }
        }

        /// <summary>
        /// Applies PreviewLimitation to the viewer through listLabel.Core. When the flag is true,
        /// it calls LlViewerProhibitAction once for each of five actions: find text, find next,
        /// open file, save file and edit design. When it is false, it makes a single call with 0
        /// instead of an action. It is called from the constructor, and from the PreviewLimitation
        /// setter only when the new value is true.
        /// </summary>
        private void LimitatePreviewButtons()
        {
            if (PreviewLimitation)
            {
                this.listLabel.Core.LlViewerProhibitAction(LlViewerAction.LlViewerActionFindText);
                this.listLabel.Core.LlViewerProhibitAction(LlViewerAction.LlViewerActionFindNext);
                this.listLabel.Core.LlViewerProhibitAction(LlViewerAction.LlViewerActionOpenFile);
                this.listLabel.Core.LlViewerProhibitAction(LlViewerAction.LlViewerActionSaveFile);
                this.listLabel.Core.LlViewerProhibitAction(LlViewerAction.LlViewerActionEditDesign);
            }
            else
            {
                // 0 is passed in place of an LlViewerAction value. Only the constructor reaches
                // this branch, because the setter calls this method only for true.
                this.listLabel.Core.LlViewerProhibitAction(0);
            }
        }

        /// <summary>
        /// Handler with the ViewerButtonStateEventArgs signature. For the same five action ids that
        /// LimitatePreviewButtons uses, it sets the button state to Hidden when PreviewLimitation
        /// is true and to Enabled when it is false. It reads the flag on every call, so it follows
        /// later changes to PreviewLimitation.
        /// </summary>
        private void listLabel_ViewerButtonState(object sender, ViewerButtonStateEventArgs e)
        {
            if (PreviewLimitation)
            {
                switch (e.Id)
                {
                    case LlViewerAction.LlViewerActionFindText:
                        e.State = LlViewerButtonState.Hidden;
                        break;
                    case LlViewerAction.LlViewerActionFindNext:
                        e.State = LlViewerButtonState.Hidden;
                        break;
                    case LlViewerAction.LlViewerActionOpenFile:
                        e.State = LlViewerButtonState.Hidden;
                        break;
                    case LlViewerAction.LlViewerActionSaveFile:
                        e.State = LlViewerButtonState.Hidden;
                        break;
                    case LlViewerAction.LlViewerActionEditDesign:
                        e.State = LlViewerButtonState.Hidden;
                        break;
                    // Any other action id leaves e.State as the event delivered it.
                    default:
                        break;
                }
            }
            else
            {
                // Same five ids as above, here switched to Enabled so the buttons show again while
                // the limitation is off.
                switch (e.Id)
                {
                    case LlViewerAction.LlViewerActionFindText:
                        e.State = LlViewerButtonState.Enabled;
                        break;
                    case LlViewerAction.LlViewerActionFindNext:
                        e.State = LlViewerButtonState.Enabled;
                        break;
                    case LlViewerAction.LlViewerActionOpenFile:
                        e.State = LlViewerButtonState.Enabled;
                        break;
                    case LlViewerAction.LlViewerActionSaveFile:
                        e.State = LlViewerButtonState.Enabled;
                        break;
                    case LlViewerAction.LlViewerActionEditDesign:
                        e.State = LlViewerButtonState.Enabled;
                        break;
                    default:
                        break;
                }
            }
        }
    }

    /// <summary>
    /// One row of a document list report, holding document number and date, customer data, four
    /// amounts, free text, vehicle fields and a training flag. A new row holds -1 for Pos, UniqueNr
    /// and CustomerNr, empty strings, zero amounts, today's date and false.
    /// </summary>
    public class ReportLine
    {
        private long pos = -1;
        private long uniqueNr = -1;
        private string documentNumber = "";
        private DateTime documentDate = DateTime.Today;
        private long customerNr = -1;
        private string customerName = "";
        private string customerPlace = "";
        private string customerAddress = "";
        private string deliveryAddress = "";
        private Decimal nettoAmount = 0;
        private Decimal taxAmount = 0;
        private Decimal bruttoAmount = 0;
        private Decimal openAmount = 0;
        private string reference = "";
        private string shortDescription = "";
        private string carRegistrationNr = "";
        private string carManufacturerTradeMark = "";
        private string carTradeName = "";
        private string staplerId = "";
        private DateTime acceptanceDate = DateTime.Today;
        private bool isTraining = false;

        /// <summary>
        /// Sets the same values as the field initializers, so an object built here and the
        /// initializers agree on every default.
        /// </summary>
        public ReportLine()
        {
            pos = -1;

            uniqueNr = -1;
            documentNumber = "";
            documentDate = DateTime.Today;
            customerNr = -1;
            customerName = "";
            customerAddress = "";
            deliveryAddress = "";
            customerPlace = "";
            nettoAmount = 0;
            taxAmount = 0;
            bruttoAmount = 0;
            openAmount = 0;
            reference = "";
            shortDescription = "";
            carRegistrationNr = "";
            carManufacturerTradeMark = "";
            carTradeName = "";
            staplerId = "";
            acceptanceDate = DateTime.Today;

            isTraining = false;
        }

        /// <summary>
        /// Starts at -1 and is stored as given; nothing here checks it against other rows.
        /// </summary>
        public long Pos
        {
            get
            {
                return this.pos;
            }
            set
            {
                this.pos = value;
            }
        }

        public long UniqueNr
        {
            get
            {
                return this.uniqueNr;
            }
            set
            {
                this.uniqueNr = value;
            }
        }

        public string DocumentNumber
        {
            get
            {
                return this.documentNumber;
            }
            set
            {
                this.documentNumber = value;
            }
        }

        public DateTime DocumentDate
        {
            get
            {
                return this.documentDate;
            }
            set
            {
                this.documentDate = value;
            }
        }

        public long CustomerNr
        {
            get
            {
                return this.customerNr;
            }
            set
            {
                this.customerNr = value;
            }
        }

        public string CustomerName
        {
            get
            {
                return this.customerName;
            }
            set
            {
                this.customerName = value;
            }
        }

        public string CustomerAddress
        {
            get
            {
                return this.customerAddress;
            }
            set
            {
                this.customerAddress = value;
            }
        }

        public string DeliveryAddress
        {
            get
            {
                return this.deliveryAddress;
            }
            set
            {
                this.deliveryAddress = value;
            }
        }
        public string CustomerPlace
        {
            get
            {
                return this.customerPlace;
            }
            set
            {
                this.customerPlace = value;
            }
        }

        /// <summary>
        /// The four amounts are independent stored values. BruttoAmount is not computed from
        /// NettoAmount and TaxAmount, and OpenAmount is not limited to BruttoAmount.
        /// </summary>
        public decimal NettoAmount
        {
            get
            {
                return this.nettoAmount;
            }
            set
            {
                this.nettoAmount = value;
            }
        }

        public decimal TaxAmount
        {
            get
            {
                return this.taxAmount;
            }
            set
            {
                this.taxAmount = value;
            }
        }

        public decimal BruttoAmount
        {
            get
            {
                return this.bruttoAmount;
            }
            set
            {
                this.bruttoAmount = value;
            }
        }

        public decimal OpenAmount
        {
            get
            {
                return this.openAmount;
            }
            set
            {
                this.openAmount = value;
            }
        }

        public string Reference
        {
            get
            {
                return this.reference;
            }
            set
            {
                this.reference = value;
            }
        }

        public string ShortDescription
        {
            get
            {
                return this.shortDescription;
            }
            set
            {
                this.shortDescription = value;
            }
        }

        /// <summary>
        /// The vehicle and StaplerId fields are plain strings, empty by default, stored without
        /// format checks.
        /// </summary>
        public string CarRegistrationNr
        {
            get
            {
                return this.carRegistrationNr;
            }
            set
            {
                this.carRegistrationNr = value;
            }
        }
        public string CarManufacturerTradeMark
        {
            get
            {
                return this.carManufacturerTradeMark;
            }
            set
            {
                this.carManufacturerTradeMark = value;
            }
        }

        public string CarTradeName
        {
            get
            {
                return this.carTradeName;
            }
            set
            {
                this.carTradeName = value;
            }
        }

        public string StaplerId
        {
            get
            {
                return staplerId;
            }
            set
            {
                this.staplerId = value;
            }
        }

        /// <summary>
        /// Starts as today at midnight, like DocumentDate, until a caller sets it.
        /// </summary>
        public DateTime AcceptanceDate
        {
            get
            {
                return this.acceptanceDate;
            }
            set
            {
                this.acceptanceDate = value;
            }
        }

        /// <summary>
        /// Defaults to false; this class gives it no other meaning.
        /// </summary>
        public bool IsTraining
        {
            get
            {
                return this.isTraining;
            }
            set
            {
                this.isTraining = value;
            }
        }
    }

    /// <summary>
    /// Wraps one string, which is passed to the constructor and exposed as Text. The class neither
    /// checks nor parses the content, and it stores null as given.
    /// </summary>
    public class RtfDoc
    {
        private string rftDoc = "";

        public RtfDoc(string text)
        {
            this.rftDoc = text;
        }

        public string Text
        {
            get
            {
                return this.rftDoc;
            }
            set
            {
                this.rftDoc = value;
            }
        }
    }

    /// <summary>
    /// Figures for one period of a statistics report. Two getters are not plain reads:
    /// IncomingPaymentVolumen and OpenAmountVolumen turn a negative stored value positive, and
    /// GewinnSpanne is computed from two fields on every read.
    /// </summary>
    public class StatisticReportLineBase
    {
        private string period = "";
        private decimal businessVolumen = 0;
        private decimal incomingPaymentVolumen = 0;
        private decimal costVolumen = 0;
        private decimal purchaseVolumen = 0;
        private decimal openAmountVolumen = 0;
        private decimal stornoVolumen = 0;

        private decimal taxAmountPaidBills = 0;
        private decimal skontoAmountPaidBills = 0;

        /// <summary>
        /// Repeats the field defaults: an empty period and every amount at 0.
        /// </summary>
        public StatisticReportLineBase()
        {
            this.period = "";
            this.businessVolumen = 0;
            this.incomingPaymentVolumen = 0;
            this.costVolumen = 0;
            this.openAmountVolumen = 0;
            this.purchaseVolumen = 0;
            this.stornoVolumen = 0;
            this.taxAmountPaidBills = 0;
            this.skontoAmountPaidBills = 0;
        }

        /// <summary>
        /// Free-form text; nothing here fixes its format or checks it against other rows.
        /// </summary>
        public string Period
        {
            get
            {
                return this.period;
            }
            set
            {
                this.period = value;
            }
        }

        public decimal BusinessVolumen
        {
            get
            {
                return this.businessVolumen;
            }
            set
            {
                this.businessVolumen = value;
            }
        }

        public decimal TaxAmountPaidBills
        {
            get
            {
                return this.taxAmountPaidBills;
            }
            set
            {
                this.taxAmountPaidBills = value;
            }
        }

        public decimal SkontoAmountPaidBills
        {
            get
            {
                return this.skontoAmountPaidBills;
            }
            set
            {
                this.skontoAmountPaidBills = value;
            }
        }

        /// <summary>
        /// Returns the absolute value and also writes it back to the field, so one read leaves the
        /// stored value non-negative. For example, after setting -250 the getter returns 250, the
        /// field now holds 250, and later reads return 250 too. Zero and positive values come back
        /// unchanged.
        /// </summary>
        public decimal IncomingPaymentVolumen
        {
            get
            {
                if (this.incomingPaymentVolumen < 0)
                    this.incomingPaymentVolumen *= -1;
                return this.incomingPaymentVolumen;
            }
            set
            {
                this.incomingPaymentVolumen = value;
            }
        }

        public decimal CostVolumen
        {
            get
            {
                return this.costVolumen;
            }
            set
            {
                this.costVolumen = value;
            }
        }

        public decimal PurchaseVolumen
        {
            get
            {
                return this.purchaseVolumen;
            }
            set
            {
                this.purchaseVolumen = value;
            }
        }

        /// <summary>
        /// Computed on each read as businessVolumen minus purchaseVolumen; it has no setter, and
        /// costVolumen and stornoVolumen take no part. For example, 1000 and 600 give 400, while
        /// 500 and 800 give -300, since no sign correction is applied here.
        /// </summary>
        public decimal GewinnSpanne
        {
            get
            {
                return this.businessVolumen - this.purchaseVolumen;
            }
        }

        /// <summary>
        /// Same pattern as IncomingPaymentVolumen: a stored -80 is returned as 80 and kept as 80
        /// from then on.
        /// </summary>
        public decimal OpenAmountVolumen
        {
            get
            {
                if (this.openAmountVolumen < 0)
                    this.openAmountVolumen *= -1;
                return this.openAmountVolumen;
            }
            set
            {
                this.openAmountVolumen = value;
            }
        }

        /// <summary>
        /// Returned exactly as stored, sign included, unlike the two corrected getters above.
        /// </summary>
        public decimal StornoVolumen
        {
            get
            {
                return this.stornoVolumen;
            }
            set
            {
                this.stornoVolumen = value;
            }
        }
    }

    /// <summary>
    /// Adds a customer name and a bill count to the period figures. The base constructor runs
    /// first, so the inherited amounts start at 0 before this constructor sets the name to empty
    /// and the count to 0.
    /// </summary>
    public class StatisticReportCustomerLine : StatisticReportLineBase
    {
        private string customerName;
        private int countOfBills;

        public StatisticReportCustomerLine()
        {
            this.customerName = "";
            this.countOfBills = 0;
        }

        public string CustomerName
        {
            get
            {
                return this.customerName;
            }
            set
            {
                this.customerName = value;
            }
        }

        public int CountOfBills
        {
            get
            {
                return this.countOfBills;
            }
            set
            {
                this.countOfBills = value;
            }
        }
    }

    /// <summary>
    /// Adds a category name and a unit count. The count is a double, so fractional quantities such
    /// as 2.5 units fit.
    /// </summary>
    public class StatisticReportProductCategoryLine : StatisticReportLineBase
    {
        private string productCategoryName;
        private double countOfUnits;

        public StatisticReportProductCategoryLine()
        {
            this.productCategoryName = "";
            this.countOfUnits = 0;
        }

        public string ProductCategoryName
        {
            get
            {
                return this.productCategoryName;
            }
            set
            {
                this.productCategoryName = value;
            }
        }

        public double CountOfUnits
        {
            get
            {
                return this.countOfUnits;
            }
            set
            {
                this.countOfUnits = value;
            }
        }
    }

    /// <summary>
    /// Same shape as the category line, but keyed by product name; it shares the base fields and
    /// the sign-correcting getters.
    /// </summary>
    public class StatisticReportProductLine : StatisticReportLineBase
    {
        private string productName;
        private double countOfUnits;

        public StatisticReportProductLine()
        {
            this.productName = "";
            this.countOfUnits = 0;
        }

        public string ProductName
        {
            get
            {
                return this.productName;
            }
            set
            {
                this.productName = value;
            }
        }

        public double CountOfUnits
        {
            get
            {
                return this.countOfUnits;
            }
            set
            {
                this.countOfUnits = value;
            }
        }
    }

    /// <summary>
    /// A ReportLine extended by one day's working-time values. The ReportLine constructor runs
    /// first, so the inherited document and customer fields keep their defaults unless set. None of
    /// the hours here are computed; callers fill every value, including overtime and surcharges.
    /// </summary>
    public class VehicleWorkingHoursReportLine : ReportLine
    {
        /// <summary>
        /// Wochentag (gekürzt)
        /// </summary>
        public string DayNameShort { get; set; }
        /// <summary>
        /// Der Tag im Monat (1-31)
        /// </summary>
        public int DayInMonth { get; set; }
        /// <summary>
        /// Free text for the day's booking, empty by default.
        /// </summary>
        public string BookingDescription { get; set; }
        /// <summary>
        /// Sollarbeitszeit am Tag
        /// </summary>
        public double DailyWorkingTimeSoll { get; set; }
        /// <summary>
        /// Die geleisteten Stunden
        /// </summary>
        public double GeleisteteStunden { get; set; }
        /// <summary>
        /// Die Überstundenanzahl über Sollzeit
        /// </summary>
        public double UeberstundenAnzahl { get; set; }
        /// <summary>
        /// Lohnzuschlang in % (Überstundenanzahl)
        /// </summary>
        public double ZuschlagInProzenten { get; set; }
        /// <summary>
        /// Berechneter Lohnzuschlang in Stunden
        /// </summary>
        public double ZuschlagInStunden { get; set; }
        /// <summary>
        /// Gesamtstunden am Tag
        /// </summary>
        public double Gesamtstunden { get; set; }

        public VehicleWorkingHoursReportLine()
        {
            this.DayNameShort = "";
            // Starts at -1, outside the 1 to 31 range documented above, until a caller sets a day.
            this.DayInMonth = -1;
            this.BookingDescription = "";
            this.DailyWorkingTimeSoll = 0;
            this.GeleisteteStunden = 0;
            this.UeberstundenAnzahl = 0;
            this.ZuschlagInProzenten = 0;
            this.ZuschlagInStunden = 0;
            this.Gesamtstunden = 0;
        }

        /// <summary>
        /// Copies only the nine properties declared in this class. Base ReportLine values such as
        /// DocumentNumber or CustomerName are not copied and keep the ReportLine defaults. A null
        /// argument throws NullReferenceException on the first read.
        /// </summary>
        public VehicleWorkingHoursReportLine(VehicleWorkingHoursReportLine vehicleWorkingHoursReportLine)
        {
            this.DayNameShort = vehicleWorkingHoursReportLine.DayNameShort;
            this.DayInMonth = vehicleWorkingHoursReportLine.DayInMonth;
            this.BookingDescription = vehicleWorkingHoursReportLine.BookingDescription;
            this.DailyWorkingTimeSoll = vehicleWorkingHoursReportLine.DailyWorkingTimeSoll;
            this.GeleisteteStunden = vehicleWorkingHoursReportLine.GeleisteteStunden;
            this.UeberstundenAnzahl = vehicleWorkingHoursReportLine.UeberstundenAnzahl;
            this.ZuschlagInProzenten = vehicleWorkingHoursReportLine.ZuschlagInProzenten;
            this.ZuschlagInStunden = vehicleWorkingHoursReportLine.ZuschlagInStunden;
            this.Gesamtstunden = vehicleWorkingHoursReportLine.Gesamtstunden;
        }

        /// <summary>
        /// Joins the short day name, day number, target hours and worked hours into one line; the
        /// overtime and surcharge values are left out. The doubles are formatted with the current
        /// culture. For example, Mo, 3, 8 and 9.5 give "Mo, 3: SOLL: 8, Geleistete Std.: 9.5", or
        /// 9,5 under a culture that uses a decimal comma.
        /// </summary>
        public override String ToString()
        {
            return this.DayNameShort + ", "
                + this.DayInMonth + ": "
                + "SOLL: " + this.DailyWorkingTimeSoll + ", "
                + "Geleistete Std.: " + this.GeleisteteStunden;
        }
    }
}

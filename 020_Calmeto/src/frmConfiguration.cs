/*
 * Declares the controls and the two public events of a settings window derived from AlgoForm. The
 * window is built around tabControlConfiguration and eleven TabPage fields, and it has Save and
 * Close buttons. Most settings are a Label paired with an input, usually an AlgoMaskedTextBox, a
 * CheckBox or a ComboBox. Three FastObjectListView lists hold number cycles, text blocks and
 * reminder steps, and each sits beside inputs whose names pair with the list's columns. Every
 * control is a private field, so only this class can reach them; outside code can only subscribe
 * to OptionActivateDbBackupChanged and MinCountOpenBillsChanged.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class frmConfiguration : AlgoForm
    {
        #region Controls

        /// <summary>
        /// The only TabControl declared here. The eleven TabPage fields are general, number cycles,
        /// text blocks, reminder, building companies, employers, advanced, tabPageLagerverwaltung,
        /// cash register, company and low conditions.
        /// </summary>
        private TabControl tabControlConfiguration;
        private TabPage tabPageGeneral;
        private TabPage tabPageNumberCycles;
        private TabPage tabPageTextBlocks;
        private TabPage tabPageReminder;
        private TabPage tabPageBuildingCompanies;
        private TableLayoutPanel tableLayoutPanel3;
        private FlowLayoutPanel flowLayoutPanel5;
        private Label lblQuickQuide;
        private Button cmdSave;
        private TabPage tabPageEmployers;
        private Button cmdClose;
        private TabPage tabPageAdvanced;
        private Button cmdUnits;
        private Button cmdPaymentTypes;
        private Button cmdHolidays;
        private Button cmdActivateNetwork;
        private Button cmdCountry;
        private Label lblTabAllgemeinMiscellaneous;
        private Label lblTabAllgemeinPrintouts;
        private Label lblTabAllgemeinSkontRebate;
        private Label lblTabAllgemeinAllgemein;
        /// <summary>
        /// Skonto settings are split across one box for the default date of payment, one for the
        /// standard value, and chkSkontoActivated and chkShowSkontoInBill declared a few lines
        /// below. Keep all four in mind when adding Skonto behaviour.
        /// </summary>
        private AlgoMaskedTextBox txtSkontoDefaultDateOfPayment;
        private Label label7;
        private AlgoMaskedTextBox txtSkontoStandard;
        /// <summary>
        /// These two options are RadioButtons, not CheckBoxes. If they share a parent container,
        /// WinForms lets only one of them be checked at a time, so the rebate choice is exclusive
        /// rather than two independent flags.
        /// </summary>
        private RadioButton optUseProductRebate;
        private RadioButton optUseCustomerRebate;
        private Label lblRabatt;
        private CheckBox chkShowSkontoInBill;
        private Label lblSkontoStandard;
        private CheckBox chkSkontoActivated;
        private Label lblSkontoDefaultDateOfPayment;
        private AlgoMaskedTextBox txtCountOfAutomaticalOtherPrintouts;
        private AlgoMaskedTextBox txtCountOfAutomaticalBillPrintouts;
        private Label lblCountOfAutomaticalOtherPrintouts;
        private CheckBox chkUsePreprintedPaper;
        private CheckBox chkUseOutlookForAppointments;
        private CheckBox chkSearchMaskShowAllCustomers;
        private CheckBox chkSearchMaskShowAllProducts;
        private Label label5;
        private Label label1;
        /// <summary>
        /// This box and txtTaxNormal are two of five tax-rate inputs. The others are
        /// txtTaxErmaessigt_2, txtTaxNull and txtTaxExtra, declared much further down, each with
        /// its own label field.
        /// </summary>
        private AlgoMaskedTextBox txtTaxErmaessigt_1;
        private AlgoMaskedTextBox txtTaxNormal;
        private AlgoMaskedTextBox txtCurrency;
        private ComboBox cmbLanguage;
        private Label lblLanguage;
        private CheckBox chkShowMaturityDate;
        private Label lblCurrency;
        private ComboBox cmbCountry;
        private Label lblTaxReduced_1;
        private Label lblTaxNormal;
        private Label lblCountry;
        /// <summary>
        /// Number cycle editor. The start number is an AlgoMaskedTextBox, while prefix, separator,
        /// suffix and preview are plain WinForms MaskedTextBox controls. Whatever mask handling
        /// AlgoMaskedTextBox adds therefore does not apply to those four.
        /// </summary>
        private AlgoMaskedTextBox txtStartNr;
        private MaskedTextBox txtNumberCyclePreview;
        private Label lblNumberCyclePreview;
        private MaskedTextBox txtSuffix;
        private Label lblSuffix;
        private Label lblStartNt;
        private MaskedTextBox txtPrefix_;
        private Label lblPrefix;
        private MaskedTextBox txtSeparator;
        private Label lblSeparator;
        /// <summary>
        /// The year and month flags each have a matching column in lstNumberCycles
        /// (colPrefixContainsYear, colPrefixContainsMonth). The editor and the list therefore
        /// describe the same fields of a number cycle.
        /// </summary>
        private CheckBox chkPrefixContainsMonth;
        private CheckBox chkPrefixContainsYear;
        /// <summary>
        /// The document kind for number cycles has its own ComboBox. It is a separate instance from
        /// cmbKindOfDocumentTextBlock, so the two tabs keep independent selections unless code
        /// copies one into the other.
        /// </summary>
        private ComboBox cmbKindOfDocument;
        private Label lblKindOfDocument;
        private Label lblEditNumberCycle;
        private TextBox txtSubject;
        private TextBox txtTextBlockName;
        private Label lblTextBlockName;
        private TextBox txtFooter;
        private Label lblFooter;
        private TextBox txtPaymentTerms;
        private Label lblSubject;
        private Label lblPaymentTerms;
        /// <summary>
        /// Text block editor. Name, subject, payment terms and footer are plain TextBoxes, and the
        /// default flag is a CheckBox. Each matches a column of lvlTextBlocks, and the footer,
        /// payment terms and subject also have edit buttons declared further down.
        /// </summary>
        private CheckBox chkTextBlockIsDefaultForThisDocument;
        private ComboBox cmbKindOfDocumentTextBlock;
        private Label lblTextBlockDocument;
        private Label lblEditTextBlocks;
        /// <summary>
        /// Reminder step editor. Fees and the day threshold use AlgoMaskedTextBox, while name,
        /// subject, payment terms and footer are plain TextBoxes, mirroring the text block editor.
        /// The step number box, txtReminderStepNr, is declared further down.
        /// </summary>
        private AlgoMaskedTextBox txtReminderExpences;
        private AlgoMaskedTextBox txtReminderFromDays;
        private Label lblReminderExpences;
        private Label lblReminderFromDaysAdditionalInfo;
        private Label lblReminderFromDays;
        private TextBox txtReminderSubject;
        private TextBox txtReminderName;
        private Label lblReminderStepName;
        private TextBox txtReminderFooter;
        private Label lblReminderPaymentTerms;
        private TextBox txtReminderPaymentTerms;
        private Label lblReminderSubject;
        private Label lblReminderFooter;
        private Label lblDefineReminderSteps;
        /// <summary>
        /// Database and backup settings: path, enable flag, interval ComboBox and last backup date.
        /// txtDbVersion is a plain TextBox, unlike the AlgoMaskedTextBox used for the other values
        /// in this group.
        /// </summary>
        private Label lblDbBackupDays;
        private AlgoMaskedTextBox txtDbAbsPath;
        private Label lblDbAbsPath;
        private CheckBox chkActivateDbBackup;
        private Label lblTabAdvancedDatabaseAndBackup;
        private ComboBox cmbDbBackupInterval;
        private Label lblDbBackupInterval;
        private AlgoMaskedTextBox txtLastDbBackupDate;
        private Label lblLastDbBackupDate;
        private TextBox txtDbVersion;
        private Label lblDbVersion;
        private Label lblTabBuildingCompaniesPartBills;
        /// <summary>
        /// Building company part bill options. BSCH, BV, BGK, HR and DR each get an activation
        /// CheckBox, a percent AlgoMaskedTextBox and a numbered Label. HR also has a recall flag
        /// with a month count in txtRecallHRAfterMonths.
        /// </summary>
        private CheckBox chkActivateBSCH;
        private Label label20;
        private AlgoMaskedTextBox txtBSCHPercent;
        private Label lblBSCHPercent;
        private CheckBox chkActivateBV;
        private Label label19;
        private AlgoMaskedTextBox txtBVPercent;
        private Label lblBVPercent;
        private CheckBox chkActivateBGK;
        private Label label18;
        private AlgoMaskedTextBox txtBGKPercent;
        private Label lblBGKPercent;
        private Label lblHrAfterMonths;
        private AlgoMaskedTextBox txtRecallHRAfterMonths;
        private Label lblRecallHRAfterMonths;
        private CheckBox chkRecallHr;
        private CheckBox chkActivateHR;
        private Label label9;
        private AlgoMaskedTextBox txtHrPercent;
        private Label lblHrPercent;
        private CheckBox chkActivateDR;
        private Label label8;
        private AlgoMaskedTextBox txtDrPercent;
        private Label lblDrPercent;
        private AlgoMaskedTextBox txtCountOfYearlyHolidayDays;
        private Label lblTabEmployersVacation;
        private Label lblCountOfYearlyHolidayDays;
        /// <summary>
        /// Number cycles and text blocks each get three row buttons: assume new line, update line
        /// and delete line. Reminder steps get only the single update button declared among them.
        /// </summary>
        private Button cmdNumberCycleAssumeNewLine;
        private Button cmdNumberCycleUpdateLine;
        private Button cmdNumberCycleDeleteLine;
        private Button cmdTextBlockDeleteLine;
        private Button cmdTextBlockUpdateLine;
        private Button cmdTextBlockAssumeNewLine;
        private Button cmdReminderUpdateLine;
        private CheckBox chkFullScreenMode;
        private Label lblTabAdvancedApplSettings;
        private ComboBox cmbLogLevel;
        private Label lblLogLevel;
        private AlgoMaskedTextBox txtReminderStepNr;
        private TextBox txtReportName;
        private Label lblReportName;
        /// <summary>
        /// FastObjectListView is the virtual-mode ObjectListView. Each OLVColumn pulls its cell
        /// value from the row's model object through AspectName or an AspectGetter, so the columns
        /// show whatever objects the list is given instead of storing text themselves.
        /// </summary>
        private BrightIdeasSoftware.FastObjectListView lstNumberCycles;
        private BrightIdeasSoftware.OLVColumn colKindOfDocument;
        private BrightIdeasSoftware.OLVColumn colPrefixContainsYear;
        private ImageList imageList1;
        private BrightIdeasSoftware.HyperlinkStyle hyperlinkStyle1;
        private BrightIdeasSoftware.OLVColumn colPrefixContainsMonth;
        private BrightIdeasSoftware.OLVColumn colSeparator;
        private BrightIdeasSoftware.OLVColumn colPrefix;
        private BrightIdeasSoftware.OLVColumn colStartNr;
        private BrightIdeasSoftware.OLVColumn colSuffix;
        /// <summary>
        /// Holds the current number cycle's number next to the editor. No matching column is
        /// declared for lstNumberCycles, unlike the text block and reminder lists, which have
        /// colTextBlockNr and colReminderStepNr.
        /// </summary>
        private MaskedTextBox txtNumberCycleNr;
        /// <summary>
        /// Text block list. Its columns cover document, name, report name, default flag, subject,
        /// payment terms, footer and, declared further down, colTextBlockNr. txtReportName and
        /// txtTextBlockNr are the editor fields for the two values without a text box in the block
        /// above.
        /// </summary>
        private BrightIdeasSoftware.FastObjectListView lvlTextBlocks;
        private BrightIdeasSoftware.OLVColumn colTextBlockForDocument;
        private BrightIdeasSoftware.OLVColumn colTextBlockName;
        private BrightIdeasSoftware.OLVColumn colReportName;
        private BrightIdeasSoftware.OLVColumn colTextBlockIsDefault;
        private BrightIdeasSoftware.OLVColumn colTextBlockSubject;
        private BrightIdeasSoftware.OLVColumn colTextBlockPaymentTerms;
        private BrightIdeasSoftware.OLVColumn colTextBlockFooter;
        private MaskedTextBox txtTextBlockNr;
        /// <summary>
        /// Reminder step list. Its columns cover name, interval, costs, subject, payment terms,
        /// footer and step number, matching the inputs of the reminder editor.
        /// </summary>
        private BrightIdeasSoftware.FastObjectListView lvReminder;
        private BrightIdeasSoftware.OLVColumn colReminderName;
        private BrightIdeasSoftware.OLVColumn colReminderInterval;
        private BrightIdeasSoftware.OLVColumn colReminderCosts;
        private BrightIdeasSoftware.OLVColumn colReminderSubject;
        private BrightIdeasSoftware.OLVColumn colReminderPaymentTerms;
        private BrightIdeasSoftware.OLVColumn colReminderFooter;
        private BrightIdeasSoftware.OLVColumn colReminderStepNr;
        private BrightIdeasSoftware.OLVColumn colTextBlockNr;
        private Button cmdLicenses;
        /// <summary>
        /// The minimum count of open bills has its own input. A change to this value is the one
        /// whose name pairs with the MinCountOpenBillsChanged event.
        /// </summary>
        private AlgoMaskedTextBox txtMinCountOfOpenBillsForInfoCenter;
        private Label lblMinCountOfOpenBillsForInfoCenter;
        private Label lblTabAllgemeinPdfDocuments;
        /// <summary>
        /// Output folders for generated PDFs. Eight directory boxes are declared: bill, credit
        /// note, job, offer, reminders, product orders, delivery notes and regie reports. Each is
        /// an AlgoMaskedTextBox with its own cmdOpenPdf…Directory button and label.
        /// </summary>
        private AlgoMaskedTextBox txtPdfBillDirectory;
        private Label lblPdfBillDirectory;
        private Button cmdOpenPdfBillDirectory;
        private Button cmdOpenPdfCreditNoteDirectory;
        private AlgoMaskedTextBox txtPdfCreditNoteDirectory;
        private Label lblPdfCreditNoteDirectory;
        private Button cmdOpenPdfJobDirectory;
        private AlgoMaskedTextBox txtPdfJobDirectory;
        private Label lblPdfJobDirectory;
        private Button cmdOpenPdfOfferDirectory;
        private AlgoMaskedTextBox txtPdfOfferDirectory;
        private Label lblPdfOfferDirectory;
        private Button cmdOpenPdfRemindersDirectory;
        private AlgoMaskedTextBox txtPdfRemindersDirectory;
        private Label lblPdfRemindersDirectory;
        private AlgoMaskedTextBox txtUpdateSpecificIdentifier;
        private Label lblUpdateSpecificIdentifier;
        private Button cmdOpenPdfProductOrderDirectory;
        private AlgoMaskedTextBox txtPdfProductOrdersDirectory;
        private Label lblPdfProductOrdersDirectory;
        /// <summary>
        /// Warehouse tab. Its two CheckBoxes, chkLagerabgleichUeberRechnungen and
        /// chkLagerabgleichUeberLieferscheine, are independent controls, so both can be checked
        /// together unless code prevents it.
        /// </summary>
        private TabPage tabPageLagerverwaltung;
        private Label lblLagerabgleich;
        private CheckBox chkLagerabgleichUeberLieferscheine;
        private CheckBox chkLagerabgleichUeberRechnungen;
        private Label lblImportExternalFilesPath;
        private AlgoMaskedTextBox txtImportExternalFilesPath;
        private Button cmdOpenPdfDeliveryNotesDirectory;
        private AlgoMaskedTextBox txtPdfDeliveryNotesDirectory;
        private Label lblPdfDeliveryNotesDirectory;
        private Label lblDefineQualifications;
        private Label lblTabQualifications;
        private Button cmdQualifications;
        private Label lblMinLengthOfPause;
        /// <summary>
        /// Opening times and the minimum pause length use plain MaskedTextBox controls rather than
        /// AlgoMaskedTextBox. Any time-format checking comes from the mask set on them.
        /// </summary>
        private MaskedTextBox txtMinLengthOfPause;
        private MaskedTextBox txtOpeningTimeStart;
        private Label lblOpeningTimeStart;
        private MaskedTextBox txtOpeningTimeEnd;
        private Label lblOpeningTimeEnd;
        /// <summary>
        /// Employer-related definitions: working contracts, additional fees, absences, pauses and
        /// qualifications. Each is a Button with a describing Label rather than an inline editor.
        /// </summary>
        private Button cmdWorkingContracts;
        private Label lblDefineWorkingContracts;
        private Button cmdAdditionalFees;
        private Label lblDefineAdditionalFees;
        private Button cmdDefineAbsences;
        private Label lblDefineAbsences;
        private Button cmdDefinePausen;
        private Label lblDefinePausen;
        private Button cmdEditFooter;
        private Button cmdEditPaymentTerms;
        private Button cmdEditSubject;
        /// <summary>
        /// AlgoLayoutTable instances lay out the tab contents. Their names match the tabs: common,
        /// number cycles, text blocks, reminders, additional, warehouse, employees, building, cash
        /// box, company and low conditions.
        /// </summary>
        private AlgoLayoutTable algoLayoutTableCommon;
        /// <summary>
        /// Most CheckBox settings come with a separate Label field named lbl plus the same suffix,
        /// as here with chkUsePreprintedPaper. Renaming or removing a setting means touching both
        /// fields.
        /// </summary>
        private Label lblUsePreprintedPaper;
        private Label lblShowMaturityDate;
        private Label lblShowSkontoInBill;
        private Label lblSkontoActivated;
        private Label lblUseCustomerRebate;
        private Label lblUseProductRebate;
        private AlgoLayoutTable algoLayoutTableNummerKreise;
        private Label lblPrefixContainsMonth;
        private Label lblPrefixContainsYear;
        private AlgoLayoutTable algoLayoutTableTextBausteine;
        private AlgoLayoutTable algoLayoutTableReminders;
        private Panel panel6;
        private Button cmdEditReminderFooter;
        private Button cmdEditReminderPaymentTerms;
        private Button cmdEditReminderSubject;
        private AlgoLayoutTable algoLayoutTableAdditional;
        private Label lblFullScreenMode;
        private Label lblActivateDbBackup;
        private Panel panel7;
        private AlgoLayoutTable algoLayoutTableWarehouse;
        private AlgoLayoutTable algoLayoutTableEmployees;
        private Label lblModulTermine;
        private Label lblCustomerNameInSubject;
        private CheckBox chkCustomerNameInSubject;
        private Label lblModulDeliveryNote;
        private CheckBox chkMergeDeliveryNotePositions;
        private Label lblCreateNettoOfferIsDefault;
        private CheckBox chkCreateNettoOfferIsDefault;
        private Label lblModulKfz;
        private Label lblAlertsOnlyForThisCarTradeMark;
        private ComboBox cmbAlertsOnlyForThisCarTradeMark;
        private CheckBox chkCloseScreenAfterPrint;
        private Label lblCloseScreenAfterPrint;
        private AlgoLayoutTable algoLayoutTableBau;
        private Label lblActivateHR;
        private Label lblActivateDR;
        private Label lblRecallHr;
        private Label lblActivateBSCH;
        private Label lblActivateBV;
        private Label lblActivateBGK;
        private Label lblKleinMaterialSatz;
        private AlgoMaskedTextBox txtKleinMaterialSatz;
        private Panel panel16;
        private Label lblKleinMaterialSatzProzentChar;
        /// <summary>
        /// Cash register tab: unique number, type, journal path with a chooser button, journal
        /// backup date, cash bill start number, language code and dealer id. These are all
        /// AlgoMaskedTextBox inputs, plus the DEP reset button and the company name box.
        /// </summary>
        private TabPage tabPageCashRegister;
        private AlgoLayoutTable algoLayoutTableCashBox;
        private Label lblCashRegisterUniqueNr;
        private Label lblCashRegisterType;
        private Label lblCashRegisterJournalPath;
        private Label lblCashRegisterJournalBackupDate;
        private AlgoMaskedTextBox txtCashRegisterUniqueNr;
        private Button cmdChooseCashRegisterJournalPath;
        private AlgoMaskedTextBox txtCompanyName;
        private Label lblCompanyName;
        private AlgoMaskedTextBox txtCashRegisterType;
        private AlgoMaskedTextBox txtCashRegisterJournalPath;
        private AlgoMaskedTextBox txtCashRegisterJournalBackupDate;
        private Label lblCashBillStartNr;
        private AlgoMaskedTextBox txtCashBillStartNr;
        private Label lblLanguageCode;
        private Label lblDealerId;
        private AlgoMaskedTextBox txtLanguageCode;
        private AlgoMaskedTextBox txtDealerId;
        private Label lblDepReset;
        private Button cmdDepReset;
        private combit.ListLabel23.ListLabel LL;
        /// <summary>
        /// Database compression has a manual flag with its own button and a separate automatic
        /// flag, chkAutomaticCompressActivated. They are two independent CheckBoxes.
        /// </summary>
        private Button cmdManualCompressDb;
        private CheckBox chkManualCompressDb;
        private Label lblManualCompressDb;
        private Label lblCompressDb;
        private Label lblScreenDescription;
        private AlgoPictureBox algoPictureBox1;
        private CheckBox chkAutomaticCompressActivated;
        private Label lblAutomaticCompressDb;
        private Label lblShowButtonMaterialAllowance;
        private CheckBox chkShowButtonMaterialAllowance;
        private Label lblPosPrinterDescription;
        private Label lblPosPrinterInUse;
        private Label lblPosTemplateIsDefault;
        private CheckBox chkPosPrinterInUse;
        private CheckBox chkPosTemplateIsDefault;
        private AlgoMaskedTextBox txtAesKey;
        private Label lblAesKey;
        /// <summary>
        /// RKSV controls: the active flag and buttons to initialise, register, deactivate, check
        /// receipts and report failure or recommissioning of the Registrierkasse and its
        /// Signatureinheit. The four numbered labels label10 to label13 sit among them.
        /// </summary>
        private CheckBox chkIsRksvActiv;
        private Label lblIsRksvActiv;
        private Button cmdRksvRegistrierkasseInitialisieren;
        private Button cmdRegKasseDeaktivieren;
        private Label lblTaxNull;
        private Label lblTaxReduced_2;
        private Label label6;
        private AlgoMaskedTextBox txtTaxExtra;
        private Label label4;
        private AlgoMaskedTextBox txtTaxNull;
        private Label lblTaxExtra;
        private Label label3;
        private AlgoMaskedTextBox txtTaxErmaessigt_2;
        private Button cmdPrintRksvInfos;
        private Button cmdRegKasseSeAnmelden;
        private Button cmdRegKasseAnmelden;
        private Button cmdRegKasseSeDeaktivieren;
        private Button cmdRegKasseCheckReceipt;
        private Button cmdRegKasseCheckStartReceipt;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label10;
        private Button cmdSignaturEinheitWiederInBetriebNahme;
        private Button cmdSignaturEinheitAusfall;
        private Button cmdRegKasseAusfall;
        private Button cmdRegKasseWiederInBetriebNahme;
        /// <summary>
        /// Receipt printer settings: printer name, in-use flag, template default flag and whether a
        /// receipt is printed on a bill.
        /// </summary>
        private AlgoMaskedTextBox txtPosPrinterName;
        private Label lblPosPrinterName;
        private CheckBox chkPrintReceiptOnBill;
        private Label lblPrintReceiptOnBill;
        private Label lblModulRegie;
        private Label lblRegieFotoDirectory;
        private AlgoMaskedTextBox txtRegieFotoDirectory;
        private Button cmdOpenPdfRegieReportsDirectory;
        private AlgoMaskedTextBox txtPdfRegieReportsDirectory;
        private Label lblPdfRegieReportsDirectory;
        private Label lblDatabaseBackupPath;
        private Button cmdDatabaseBackupPath;
        private AlgoMaskedTextBox txtDatabaseBackupPath;
        private Button cmdOpenDatabaseDirectory;
        private Label lblSendLogFilesDescription;
        private Label lblPrepareAnalyseFiles;
        private Button cmdPrepareAnalyseFiles;
        /// <summary>
        /// Company master data tab. It covers owner, address, contact, tax and bank fields as
        /// AlgoMaskedTextBox inputs, and a plain PictureBox for the logo with choose and remove
        /// buttons.
        /// </summary>
        private TabPage tabPageCompany;
        private AlgoLayoutTable algoLayoutTableCompany;
        private AlgoMaskedTextBox txtCompanyBankName;
        private AlgoMaskedTextBox txtCompanyWebAddress;
        private Label lblCompanyIban;
        private Label lblCompanyMobile;
        private Label lblCompanyPhone;
        private Label lblCompanyData;
        private AlgoMaskedTextBox txtCompanyMail;
        private Label lblCompanyContactData;
        private Label lblCompanyMail;
        private Label lblCompanyFax;
        private Label lblCompanyUstNr;
        private Label lblFinancTaxData;
        private Label lblCompanyBic;
        private Label lblCompanyBankName;
        private Label lblCompanyAddress;
        private Label lblCompanyZip;
        private Label lblCompanyPlace;
        private AlgoMaskedTextBox txtCompanyAddress;
        private AlgoMaskedTextBox txtCompanyZip;
        private AlgoMaskedTextBox txtCompanyPlace;
        private AlgoMaskedTextBox txtCompanyFax;
        private AlgoMaskedTextBox txtCompanyPhone;
        private AlgoMaskedTextBox txtCompanyMobile;
        private Label lblCompanyWeb;
        private Label lblCompanyBankData;
        private AlgoMaskedTextBox txtCompanyIban;
        private AlgoMaskedTextBox txtCompanyBic;
        private AlgoMaskedTextBox txtCompanyId;
        private AlgoMaskedTextBox txtCompanyUstNr;
        private Label lblCompanyId;
        private AlgoMaskedTextBox txtCompanyOwner;
        private Label lblCompanyOwner;
        private Label lblCompanyLogo;
        private PictureBox picCompanyLogo;
        private Button cmdChooseLogo;
        private Button cmdRemoveLogo;
        /// <summary>
        /// Low conditions tab, with Low19 flags, small company text with its in-use flag, and the
        /// intra-community supply text.
        /// </summary>
        private TabPage tabPageLowConditions;
        private AlgoLayoutTable algoLayoutTableLowConditions;
        private CheckBox chkLow19InUse;
        private CheckBox chkActivateLow19;
        private Label lblLow19InUse;
        private Label lblActivateLow19;
        private Label lblTabBuildingCompaniesLow19;
        private AlgoMaskedTextBox txtSmallCompanyLowText;
        private CheckBox chkSmallCompanyLowInUse;
        private Label lblSmallCompanyLowText;
        private Label lblSmallCompanyLowInUse;
        private Label lblTabAdvancedSmallCompany;
        private Label lblIntraCommunitySupply;
        private Label lblIntraCommunitySupplyText;
        private AlgoMaskedTextBox txtIntraCommunitySupplyText;
        private CheckBox chkSubstractSkontoInPartBills;
        private Label lblSubstractSkontoInPartBills;
        private Label lblCreatePdfAfterBillSaving;
        private CheckBox chkCreatePdfAfterBillSaving;
        private Label lblResolveBruttoRoundingError;
        private CheckBox chkResolveBruttoRoundingError;
        private CheckBox chkShowTaxDetailsInReport;
        private Label kbkShowTaxDetailsInReport;
        private Label lblProvidePrinterSelection;
        private CheckBox chkProvidePrinterSelection;
        private Label lblLastNameFirst;
        private CheckBox chkLastNameFirst;
        /// <summary>
        /// A default customer is set through a number box, an in-use flag and a search button. The
        /// button offers lookup in addition to typing the number directly.
        /// </summary>
        private AlgoMaskedTextBox txtDefaultCustomerNr;
        private Label lblDefaultCustomerNr;
        private CheckBox chkDefaultCustomerInUse;
        private Label lblDefaultCustomerInUse;
        private Button cmdSearchDefaultCustomer;
        private Label lblDisableMessageBoxes;
        private CheckBox chkDisableMessageBoxes;
        /// <summary>
        /// Outer layout panels of the window (body, gray panel, first, Kopf, Steuerung and the cash
        /// box control row) that hold the tab control and command buttons.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelBody;
        private Panel panelGray;
        private TableLayoutPanel tableLayoutPanelFirst;
        private TableLayoutPanel tableLayoutPanelKopf;
        private TableLayoutPanel tableLayoutPanelSteuerung;
        private Button cmdOpenImportExternalFilesPath;
        private Label lblTextBlockIsDefaultForThisDocument;
        private Label lblLagerabgleichUeberRechnungen;
        private Label lblLagerabgleichUeberLieferscheine;
        private TableLayoutPanel tableLayoutPanelCashBoxSteuerung;
        private Label lblMergeDeliveryNotePositions;
        /// <summary>
        /// Visibility switches for the offer, job, bill and credit note functions. Each is its own
        /// CheckBox with a matching Label, grouped under lblBaseVersion.
        /// </summary>
        private Label lblBaseVersion;
        private Label lblFunctionOfferVisible;
        private Label lblFunctionJobVisible;
        private Label lblFunctionBillVisible;
        private Label lblFunctionCreditNoteVisible;
        private CheckBox chkFunctionOfferVisible;
        private CheckBox chkFunctionJobVisible;
        private CheckBox chkFunctionBillVisible;
        private CheckBox chkFunctionCreditNoteVisible;

        #endregion Controls
        #region Events

        /// <summary>
        /// Public so other forms can react to this setting. It carries plain EventArgs, so handlers
        /// must read the new value themselves. The delegate is null until someone subscribes, so
        /// raising it needs a null-conditional invoke.
        /// </summary>
        public event EventHandler<EventArgs> OptionActivateDbBackupChanged;

        /// <summary>
        /// Like OptionActivateDbBackupChanged, it carries no payload. Subscribers re-read the
        /// open-bill threshold on their own, and raising it with no subscribers must go through a
        /// null check.
        /// </summary>
        public event EventHandler<EventArgs> MinCountOpenBillsChanged;

        #endregion Events
    }
}

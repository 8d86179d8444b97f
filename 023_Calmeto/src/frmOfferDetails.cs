/*
 * Shows and edits one offer document in a Windows Forms screen, and keeps the offer being edited
 * in currentOfferObject. The constructor sets paint styles and builds the controls. It then
 * enables or hides the bill, job and delivery-note buttons and the car-data tab according to the
 * loaded DLLs and activated modules, and logs how long each check takes. If an offer list screen
 * is already open, the form subscribes to its ShowOfferDetails event and fills itself when that
 * event arrives; otherwise it can set up a blank quick offer at once. The offer's change events
 * are routed to this form's handlers, and OfferChanged and ShowCarDetails let other screens react.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BrightIdeasSoftware;
using combit.ListLabel23;

namespace Calmeto
{
    public partial class frmOfferDetails : AlgoForm
    {
        #region Class variables

        /// <summary>
        /// The offer shown and edited by this screen. It is replaced, not mutated in place,
        /// whenever a new offer is opened, and each replacement gets its four change events wired
        /// to this form's handlers, except the bare instance made when neither a list screen nor
        /// quick mode applies.
        /// </summary>
        private DocumentTableOffer           currentOfferObject;
        private System.Windows.Forms.ToolTip productToolTip;
        private System.Windows.Forms.ToolTip customerToolTip;
        private System.Windows.Forms.TabControl tabOffer;
        private System.Windows.Forms.TabPage tpOffer;
        private AlgoLayoutTable algoLayoutTableMain;
        private AlgoMaskedTextBox txtPositionBruttoPrice;
        private AlgoMaskedTextBox txtPositionTaxPrice;
        private AlgoMaskedTextBox txtPositionNettoPrice;
        private AlgoMaskedTextBox txtPositionRebatte;
        private AlgoMaskedTextBox txtPositionPrice;
        private System.Windows.Forms.Label lblPositionBruttoPrice;
        private System.Windows.Forms.Label lblPositionTaxPrice;
        private System.Windows.Forms.Label lblPositionNettoPrice;
        private System.Windows.Forms.Label lblPositionRebatte;
        private System.Windows.Forms.Label lblPositionPrice;
        private System.Windows.Forms.Label lblTaxPercent;
        private System.Windows.Forms.Label lblSalesRebatte;
        private BrightIdeasSoftware.FastObjectListView lvOfferRows;
        private BrightIdeasSoftware.OLVColumn colProductNr;
        private BrightIdeasSoftware.OLVColumn colProductName;
        private BrightIdeasSoftware.OLVColumn colProductCategory;
        private BrightIdeasSoftware.OLVColumn colQuantity;
        private BrightIdeasSoftware.OLVColumn colSalesPrice;
        private BrightIdeasSoftware.OLVColumn colRebatte;
        private BrightIdeasSoftware.OLVColumn colProductUnit;
        private BrightIdeasSoftware.OLVColumn colTaxPercent;
        private BrightIdeasSoftware.OLVColumn colEndAmount;
        private System.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.Label lblSalesQuantity;
        private System.Windows.Forms.Label lblSalesPrice;
        private System.Windows.Forms.Label lblOfferNr;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.Label lblEmployee;
        private AlgoMaskedTextBox txtOfferNr;
        private System.Windows.Forms.DateTimePicker txtDate;
        private System.Windows.Forms.ComboBox cmbCustomer;
        private System.Windows.Forms.ComboBox cmbEmployee;
        private System.Windows.Forms.ComboBox cmbProduct;
        private System.Windows.Forms.ComboBox cmbUnits;
        private AlgoMaskedTextBox txtQuantity;
        private AlgoMaskedTextBox txtPrice;
        private AlgoMaskedTextBox txtRebatte;
        private AlgoMaskedTextBox txtTaxPercent;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblDescriptionPosPrices;
        private System.Windows.Forms.Label lblEndBruttoPrice;
        private AlgoMaskedTextBox txtEndBruttoPrice;
        private System.Windows.Forms.Button cmdNewPosition;
        private System.Windows.Forms.Button cmdDeletePosition;
        private System.Windows.Forms.Button cmdChangePosition;
        private System.Windows.Forms.Button cmdChangeOfferNr;
        private System.Windows.Forms.Button cmdSearchEmployee;
        private System.Windows.Forms.Button cmdSearchProduct;
        private System.Windows.Forms.Button cmdProducts;
        private System.Windows.Forms.Button cmdUnits;
        private System.Windows.Forms.TabPage tpOfferAddresses;
        private AlgoLayoutTable algoLayoutTable4;
        private System.Windows.Forms.Label lblReportSubjectText;
        private System.Windows.Forms.Label lblReportFooterText;
        private System.Windows.Forms.Label lblReportPaymentTerms;
        private System.Windows.Forms.Label lblChooseOtherTextBlock;
        private System.Windows.Forms.Button cmdChooseTextBlock;
        private AlgoPictureBox algoPictureBox1;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Button cmdSearchCustomer;
        private System.Windows.Forms.Button cmdCustomer;
        private System.Windows.Forms.Label lblCalculateTax;
        private System.Windows.Forms.CheckBox chkCalculateTax;
        private System.Windows.Forms.Label lblCustomerPlace;
        private System.Windows.Forms.Label lblCustomerAddress;
        private System.Windows.Forms.Label lblUseDeliveryAddress;
        private System.Windows.Forms.Label lblUidNr;
        private System.Windows.Forms.Label lblZuHanden;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.Label lblZip;
        private System.Windows.Forms.CheckBox chkUseDeliveryAddress;
        private AlgoMaskedTextBox txtCustomerCountry;
        private AlgoMaskedTextBox txtCustomerZip;
        private AlgoMaskedTextBox txtCustomerPlace;
        private AlgoMaskedTextBox txtCustomerAddress;
        private AlgoMaskedTextBox txtNameForReport;
        private System.Windows.Forms.Label lblNameForReport;
        private AlgoMaskedTextBox txtUidNr;
        private AlgoMaskedTextBox txtZuHanden;
        private BrightIdeasSoftware.OLVColumn colSupplierProductNr;
        private AlgoMaskedTextBox txtAutoOfferNr;
        private System.Windows.Forms.Button cmdCreatePdf;
        private System.Windows.Forms.Button cmdSendMail;
        private System.Windows.Forms.Button cmdPreview;
        private System.Windows.Forms.Button cmdPrint;
        private System.Windows.Forms.Button cmdCreateBill;
        private System.Windows.Forms.Button cmdCreateJob;
        private System.Windows.Forms.Label lblCountOfPrintouts;
        private AlgoMaskedTextBox txtCountOfPrintouts;
        private System.Windows.Forms.Label lblEndNettoPrice;
        private AlgoMaskedTextBox txtEndNettoPrice;
        private System.Windows.Forms.Label lblEndTaxPrice;
        private AlgoMaskedTextBox txtEndTaxPrice;
        private System.Windows.Forms.Label lblScreenDescription;
        private System.Windows.Forms.Label lblProductDescription;
        private AlgoMaskedTextBox txtProductDescription;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripProductDescription;
        private System.Windows.Forms.ToolStripMenuItem editierenToolStripMenuItem;
        private System.Windows.Forms.Label lblProductGroupName;
        private AlgoMaskedTextBox txtProductGroupName;
        private System.Windows.Forms.Button cmdEnterBruttoPrice;
        private System.Windows.Forms.Button cmdSearchChoosedDeliveryAddress;
        private System.Windows.Forms.Button cmdShowChoosedDeliveryAddress;
        private System.Windows.Forms.ContextMenuStrip contextMenuCustomerFunctions;
        private System.Windows.Forms.ToolStripMenuItem menuItemOpenScreenNewCustomer;
        private System.Windows.Forms.ToolStripMenuItem menuItemOpenScreenEditCustomer;
        private System.Windows.Forms.ToolStripMenuItem menuItemOpenScreenNewCar;
        private System.Windows.Forms.ToolStripMenuItem menuItemOpenScreenEditCar;
        private System.Windows.Forms.ContextMenuStrip contextMenuProductFunctions;
        private System.Windows.Forms.ToolStripMenuItem menuItemOpenScreenNewProduct;
        private System.Windows.Forms.ToolStripMenuItem menuItemOpenScreenEditProduct;
        private System.Windows.Forms.ToolStripMenuItem menuItemOpenScreenEditProductData;
        private System.Windows.Forms.ToolStripMenuItem menuItemOpenScreenCustomerEditor;
        private System.Windows.Forms.Label lblPurchasePrice;
        private AlgoMaskedTextBox txtPurchasePrice;
        private System.Windows.Forms.Label lblSupplierProductNr;
        private AlgoMaskedTextBox txtSupplierProductNr;
        private AlgoRichTextBox txtReportSubjectText;
        private AlgoRichTextBox txtReportPaymentTerms;
        private AlgoRichTextBox txtReportFooterText;
        private AlgoMaskedTextBox txtShortDescription;
        private System.Windows.Forms.Label lblShortDescription;
        private System.Windows.Forms.Button cmdCreateDeliveryNote;
        private BrightIdeasSoftware.OLVColumn colWarehouse;
        private System.Windows.Forms.Button cmdMassCalculation;
        private System.Windows.Forms.Button cmdKleinMaterialKostenBerechnen;
        private System.Windows.Forms.Label lblTotalAmountsInvisible;
        private System.Windows.Forms.CheckBox chkTotalAmountsInvisible;
        private System.Windows.Forms.Panel panel2;
        private AlgoLayoutTable algoLayoutTable3;
        private combit.ListLabel23.ListLabel LL;
        private BrightIdeasSoftware.OLVColumn colPos;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKopf;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBody;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSteuerung;
        private System.Windows.Forms.TabPage tpOfferExtended;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelExtended;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button cmdHidePositions;
        private System.Windows.Forms.Button cmdShowPositions;

        /// <summary>
        /// Raised through FireOfferChangedEvent so that subscribers such as list screens can
        /// refresh after this offer changes.
        /// </summary>
        public event EventHandler<ClsObjectEventArgs> OfferChanged;
        /// <summary>
        /// Raised through FireShowCarDetailsEvent; the sender passed to that method is forwarded
        /// unchanged.
        /// </summary>
        public event EventHandler<ClsObjectEventArgs> ShowCarDetails;

        /// <summary>
        /// Reset to false in PreInitActions. While it is false, opening an offer first calls
        /// LoadContensOfComboBoxes.
        /// </summary>
        private bool _formLoaded                        = false;
        /// <summary>
        /// Copied from the offer's UseCustomerRebatte when a quick new offer is set up.
        /// </summary>
        private bool _useCustomerRebatte                = false;
        /// <summary>
        /// Copied from the offer's UseProductRebatte when a quick new offer is set up.
        /// </summary>
        private bool _useProductRebatte                 = false;
        /// <summary>
        /// One-shot guard for OnShowOfferDetails. It is cleared in the constructor and set on the
        /// first event, so this form instance handles at most one ShowOfferDetails event and
        /// ignores later ones.
        /// </summary>
        private bool openingIsProcessed                 = false;
        private frmProductData frmProductDataScreen     = null;
        private frmCustomerData frmCustomerDataScreen   = null;
        private bool customerChoosedFromSearchScreen    = false;
        private bool customerChangeInProgress           = false;
        private ClsProduct currentChoosedProduct        = null;
        private bool editCalculateTaxIsRunning          = false;
        private System.ComponentModel.IContainer components = null;

        #endregion Class variables

        #region Constructor

        /// <summary>
        /// Builds the screen. quickNewOffer matters only when no frmShowAllOffers is open: true
        /// prepares a blank new offer immediately; false leaves an empty offer object and expects
        /// no later fill from a list screen.
        /// </summary>
        public frmOfferDetails (bool quickNewOffer)
        {
            ClsLog.Instance.LOG_1("frmOfferDetails::frmOfferDetails(bool)::The screen OfferDetails will be loaded...", ClsGlobal.COMPONENT_OFFER);
            // Cleared before any list screen subscription exists, so the first ShowOfferDetails
            // event is accepted.
            openingIsProcessed = false;

            // The paint styles are set before the controls are created and the extra actions run.
            PreInitActions ();
            InitializeComponent ();
            AfterInitActions ();
            // The wait cursor and suspended layout cover all the module checks below. They are
            // undone only at the very end of the constructor.
            this.Cursor = Cursors.WaitCursor;
            this.SuspendLayout ();

            #region Init Events

            // This subscribes to Click rather than CheckedChanged. Programmatic assignments to
            // chkCalculateTax.Checked later in this constructor and in OnShowOfferDetails
            // therefore do not run chkCalculateTax_Click.
            this.chkCalculateTax.Click  += chkCalculateTax_Click;

            #endregion Init Events

            // These flags record whether a matching, visible bill or job DLL was found. If none
            // was found, the button is disabled after the loop.
            bool isBillDllActivated = false;
            bool isJobDllActivated = false;
            for (int i = 0; i < ClsGlobal.LoadedVerlogDLLs.Count; i++)
            {
                // Each loaded DLL is compared by name with the configured bill and job DLL names.
                // The matching VerlogDLL is stored in the button's Tag so a later click can find
                // it.
                VerlogDLL cv = (VerlogDLL) ClsGlobal.LoadedVerlogDLLs[i];
                if (cv.NameVerlogDLL.Equals(ClsGlobal.cConfig.DllNameBill))
                {
                    if (ClsGlobal.cConfig.IsFunctionBillVisible)
                    {
                        this.cmdCreateBill.Enabled  = true;
                        this.cmdCreateBill.Tag      = cv;
                        isBillDllActivated          = true;
                    }
                    else
                    {
                        // If the bill function is configured as not visible, the button is hidden
                        // but still enabled and tagged. isBillDllActivated stays false, so the
                        // check after the loop disables it again.
                        this.cmdCreateBill.Enabled  = true;
                        this.cmdCreateBill.Visible  = false;
                        this.cmdCreateBill.Tag      = cv;
                    }
                }
                if (cv.NameVerlogDLL.Equals(ClsGlobal.cConfig.DllNameJobs))
                {
                    if (ClsGlobal.cConfig.IsFunctionJobVisible)
                    {
                        this.cmdCreateJob.Enabled   = true;
                        this.cmdCreateJob.Tag       = cv;
                        isJobDllActivated           = true;
                    }
                    else
                    {
                        // Same as the bill case: a hidden job button keeps its Tag, and because
                        // isJobDllActivated stays false, it is disabled after the loop.
                        this.cmdCreateJob.Enabled   = true;
                        this.cmdCreateJob.Visible   = false;
                        this.cmdCreateJob.Tag       = cv;
                    }
                }
            }
            if (!isBillDllActivated)
            {
                this.cmdCreateBill.Enabled = false;
            }
            if (!isJobDllActivated)
            {
                this.cmdCreateJob.Enabled = false;
            }
            // The delivery-note button is enabled only if a module with the configured name exists
            // and reports Activated. The ClsModule goes into the Tag, and in every other case the
            // button ends up disabled.
            bool isDeliveryNoteModuleActivated = false;
            for (int i = 0; i < ClsGlobal.LoadedVerlogModules.Count; i++)
            {
                ClsModule cm = (ClsModule)ClsGlobal.LoadedVerlogModules[i];
                if (cm.Name.Equals(ClsGlobal.cConfig.ModuleNameDeliveryNote))
                {
                    if (cm.Activated)
                    {
                        this.cmdCreateDeliveryNote.Enabled  = true;
                        this.cmdCreateDeliveryNote.Tag      = cm;
                        isDeliveryNoteModuleActivated       = true;
                    }
                }
            }
            if (!isDeliveryNoteModuleActivated)
            {
                this.cmdCreateDeliveryNote.Enabled = false;
            }

            // The Enabled state of the job button is assigned again here from
            // IsVerlogDllAvailable, whatever the loop decided. Visible and Tag set by the loop are
            // left unchanged.
            DateTime t1 = DateTime.Now;
            if (ClsGlobal.IsVerlogDllAvailable(ClsGlobal.cConfig.DllNameJobs))
                this.cmdCreateJob.Enabled = true;
            else
                this.cmdCreateJob.Enabled = false;

            DateTime t2 = DateTime.Now;
            TimeSpan ts = t2 - t1;
            // ts.Seconds and ts.Milliseconds are components of the span, not totals. A 1.25 s
            // check logs "1s or: 250ms", and a 40 ms check logs "0s or: 40ms".
            ClsLog.Instance.LOG_1("frmOfferDetails::frmOfferDetails(bool)::Time messure::Action: IsJobDll available takes: " + ts.Seconds.ToString() + "s or: " + ts.Milliseconds.ToString() + "ms.", ClsGlobal.COMPONENT_CUSTOMERS);
            t1 = DateTime.Now;
            // As with the job button, the bill button's final Enabled state comes from this
            // availability check and replaces the loop's result.
            if (ClsGlobal.IsVerlogDllAvailable(ClsGlobal.cConfig.DllNameBill))
                this.cmdCreateBill.Enabled = true;
            else
                this.cmdCreateBill.Enabled = false;

            t2 = DateTime.Now;
            ts = t2 - t1;
            ClsLog.Instance.LOG_1("frmOfferDetails::frmOfferDetails(bool)::Time messure::Action: IsBillDll available takes: " + ts.Seconds.ToString() + "s or: " + ts.Milliseconds.ToString() + "ms.", ClsGlobal.COMPONENT_CUSTOMERS);

            t1 = DateTime.Now;
            // When the vehicle module is active, a TabCarData control is added in a new tab page
            // and docked to fill it, and the button that calculates small-material cost is
            // enabled. Without the module, neither the tab nor the button is available.
            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
            {
                #region Create and add TabPage TabCarData

                //---Create and add TabCarData
                TabCarData tcd = new TabCarData ();
                // The control and the tab page get fixed names, so they can be looked up in the
                // TabControl by name.
                tcd.Name = "cntCarData";

                string strText = "tpCarData";
                //---TabPage begin
                TabPage tpI = new TabPage (strText);
                tpI.Name = "tpCarData";
                // Layout on the new page is suspended while the control is added and docked, and
                // resumed once both are done.
                tpI.SuspendLayout ();
                //---Add Control to TabPage
                tpI.Controls.Add(tcd);
                //---Add TabPage to TabControl
                this.tabOffer.TabPages.Add (tpI);
                //---Set Control
                tcd.Dock = DockStyle.Fill;
                //---TabPage end
                tpI.ResumeLayout ();

                #endregion Create and add TabPage TabCarData

                this.cmdKleinMaterialKostenBerechnen.Enabled = true;
            }
            else
            {
                this.cmdKleinMaterialKostenBerechnen.Enabled = false;
            }
            t2          = DateTime.Now;
            ts          = t2 - t1;
            ClsLog.Instance.LOG_1("frmOfferDetails::frmOfferDetails(bool)::Time messure::Action: IsKfzModul available takes: " + ts.Seconds.ToString() + "s or: " + ts.Milliseconds.ToString() + "ms.", ClsGlobal.COMPONENT_CUSTOMERS);

            t1          = DateTime.Now;
            // Employee search is offered only when the employees module is active.
            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameEmployees))
            {
                this.cmdSearchEmployee.Enabled = true;
            } else
            {
                this.cmdSearchEmployee.Enabled = false;
            }
            t2          = DateTime.Now;
            ts          = t2 - t1;
            ClsLog.Instance.LOG_1("frmOfferDetails::frmOfferDetails(bool)::Time messure::Action: IsDllEmployee available takes: " + ts.Seconds.ToString() + "s or: " + ts.Milliseconds.ToString() + "ms.", ClsGlobal.COMPONENT_CUSTOMERS);

            t1          = DateTime.Now;

            //--- Check if the frmShowAllOffers is also open. In this case we have to connect the signal ShowOfferDetails to slot OnShowOfferDetails
            frmShowAllOffers frmShowAllOffers = null;
            // Searches all open forms for an offer list screen. If more than one is open, the last
            // one in Application.OpenForms is used.
            FormCollection fc = Application.OpenForms;
            foreach (Form frm in fc)
            {
                if (frm is frmShowAllOffers)
                {
                    frmShowAllOffers = (frmShowAllOffers) frm;
                }
            }
            if (frmShowAllOffers != null)
            {
                // With a list screen open, the form does not load an offer here. It waits for that
                // screen's ShowOfferDetails event, which OnShowOfferDetails handles once.
                frmShowAllOffers.ShowOfferDetails += new EventHandler<ClsObjectEventArgs> (OnShowOfferDetails);
            }
            else
            {
                // Without a list screen, quick mode sets up a fresh offer and fills every input
                // with defaults right away.
                if (quickNewOffer)
                {
                    // Runs only while _formLoaded is false. PreInitActions sets it false, so this
                    // runs on a newly built form unless something in between sets the flag.
                    if (!_formLoaded)
                        LoadContensOfComboBoxes();
                    currentOfferObject = new DocumentTableOffer ();
                    if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                        currentOfferObject.IsKfzModulInUse = true;
                    // The offer's change events drive this screen's updates, so they are wired
                    // before any field is filled.
                    currentOfferObject.DocumentPositionChangedEvent         += OnDocumentPositionChanged;
                    currentOfferObject.DocumentNumberCycleChangedEvent      += OnDocumentNumberCycleChanged;
                    currentOfferObject.DocumentCustomerChangedEvent         += OnDocumentCustomerChanged;
                    currentOfferObject.DocumentTextBlockChangedEvent        += OnDocumentTextBlockChanged;

                    // In small-company mode tax is switched off in the offer and the checkbox is
                    // locked. The later assignment from CalculateTaxActiv then keeps it unchecked.
                    if (ClsGlobal.cConfig.IsSmallCompanyLowInUse)
                    {
                        currentOfferObject.CalculateTaxActiv  = false;
                        chkCalculateTax.Checked               = false;
                        chkCalculateTax.Enabled               = false;

                    }
                    currentOfferObject.ExistingDocument       = false;
                    // The unique number is displayed only when positive, and the number cycle only
                    // when its StartNr is positive. The ClsNumberCycles object is kept in the
                    // textbox Tag.
                    if (currentOfferObject.UniqueNr > 0)
                        this.txtAutoOfferNr.Text            = currentOfferObject.UniqueNr.ToString();
                    if (currentOfferObject.NumberCycle.StartNr > 0)
                    {
                        this.txtOfferNr.Text         = currentOfferObject.NumberCycle.ToString();
                        this.txtOfferNr.Tag          = currentOfferObject.NumberCycle;
                    }
                    txtDate.Value                   = currentOfferObject.Date;
                    // Employee, customer, product and unit selections default to the first entry,
                    // but only when the combo box has items. This avoids an out-of-range
                    // SelectedIndex.
                    if (cmbEmployee.Items.Count > 0) cmbEmployee.SelectedIndex = 0;

                    if (cmbCustomer.Items.Count > 0) cmbCustomer.SelectedIndex = 0;
                    chkUseDeliveryAddress.Checked   = false;

                    chkCalculateTax.Checked         = currentOfferObject.CalculateTaxActiv;
                    _useCustomerRebatte             = currentOfferObject.UseCustomerRebatte;
                    _useProductRebatte              = currentOfferObject.UseProductRebatte;

                    if (cmbProduct.Items.Count > 0)  cmbProduct.SelectedIndex  = 0;

                    if (cmbUnits.Items.Count > 0) cmbUnits.SelectedIndex    = 0;
                    this.txtProductDescription.Text = "";
                    this.txtQuantity.Text           = "0";
                    // N2 formats with two decimals in the current culture, for example "0.00" in
                    // English or "0,00" in German cultures.
                    this.txtPurchasePrice.Text      = string.Format("{0:N2}", 0);
                    this.txtPrice.Text              = string.Format("{0:N2}", 0);
                    this.txtRebatte.Text            = "0";
                    // The tax percent defaults to the configured normal rate, not to any product's
                    // rate.
                    this.txtTaxPercent.Text         = ClsGlobal.cConfig.TaxNormal.ToString();
                    this.txtPositionPrice.Text      = string.Format("{0:N2}", 0);
                    this.txtPositionRebatte.Text    = "0";
                    this.txtPositionNettoPrice.Text = string.Format("{0:N2}", 0);
                    this.txtPositionTaxPrice.Text   = string.Format("{0:N2}", 0);
                    this.txtPositionBruttoPrice.Text= string.Format("{0:N2}", 0);
                    this.txtEndBruttoPrice.Text     = string.Format("{0:N2}", 0);
                    this.txtEndNettoPrice.Text      = string.Format("{0:N2}", 0);
                    this.txtEndTaxPrice.Text        = string.Format("{0:N2}", 0);
                    
                    // The report name and the three rich-text blocks come from the offer's
                    // TextBlock. The footer, payment terms and subject are set as RTF, not plain
                    // text.
                    this.txtNameForReport.Text      = currentOfferObject.TextBlock.ReportName;
                    this.txtReportFooterText.Rtf    = currentOfferObject.TextBlock.Footer;
                    this.txtReportPaymentTerms.Rtf  = currentOfferObject.TextBlock.PaymentTerms;
                    this.txtReportSubjectText.Rtf   = currentOfferObject.TextBlock.Subject;
                }
                else
                {
                    // Neither a list screen nor quick mode: a bare offer object with no event
                    // handlers and no filled fields.
                    currentOfferObject = new DocumentTableOffer ();
                }
            }

            t2          = DateTime.Now;
            ts          = t2 - t1;
            ClsLog.Instance.LOG_1("frmOfferDetails::frmOfferDetails(bool)::Time messure::Action: Rest Constructors available takes: " + ts.Seconds.ToString() + "s or: " + ts.Milliseconds.ToString() + "ms.", ClsGlobal.COMPONENT_CUSTOMERS);

            // Restores the cursor and layout suspended at the start of the constructor.
            this.Cursor = Cursors.Default;
            this.ResumeLayout ();
        }
        #endregion Constructor

        #region Events for ExternalCommunicatioon

        /// <summary>
        /// Handles the list screen's request to show an offer. Text offers, null objects and any
        /// event after the first are not displayed. ShowForUpdate edits a copy of the given offer,
        /// ShowForNew starts a blank offer, and ShowForCopy duplicates the offer as a new unsaved
        /// document.
        /// </summary>
        private void OnShowOfferDetails (object sender, ClsObjectEventArgs e)
        {
            try
            {
                // The flag is set before any work, so if loading throws, later events are still
                // ignored and the form stays as it was.
                if (!this.openingIsProcessed)
                {
                    this.openingIsProcessed = true;
                    ClsLog.Instance.LOG_1("frmOfferDetails::OnShowOfferDetails()::The event OnShowOfferDetails is occured.", ClsGlobal.COMPONENT_OFFER);
                    this.Cursor = Cursors.WaitCursor;
                    if (e.Object != null)
                    {
                        // e.Object is cast without a type check, so it must be a
                        // DocumentTableOffer. Offers flagged as text offers skip all branches, but
                        // the cursor is still reset.
                        if (!((DocumentTableOffer) e.Object).IsTextOffer)
                        {
                            if (!_formLoaded)
                                LoadContensOfComboBoxes();

                            if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                            {
                                // The copy constructor is used, so the edits act on this form's
                                // own DocumentTableOffer rather than on the object passed in by
                                // the sender.
                                currentOfferObject = new DocumentTableOffer((DocumentTableOffer)e.Object);
                                currentOfferObject.DocumentPositionChangedEvent     += OnDocumentPositionChanged;
                                currentOfferObject.DocumentNumberCycleChangedEvent  += OnDocumentNumberCycleChanged;
                                currentOfferObject.DocumentCustomerChangedEvent     += OnDocumentCustomerChanged;
                                currentOfferObject.DocumentTextBlockChangedEvent    += OnDocumentTextBlockChanged;

                                if (ClsGlobal.cConfig.IsSmallCompanyLowInUse)
                                {
                                    currentOfferObject.CalculateTaxActiv    = false;
                                    chkCalculateTax.Checked                 = false;
                                    chkCalculateTax.Enabled                 = false;
                                }
                                // Marked as existing before display, so ShowExistingOffer treats
                                // it as a saved offer.
                                currentOfferObject.ExistingDocument         = true;
                                ShowExistingOffer(currentOfferObject);
                            }
                            else if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForNew)
                            {
                                // In the new case only IsTextOffer of e.Object is read; the offer
                                // itself is freshly created and flagged for the vehicle module
                                // when that module is active.
                                currentOfferObject = new DocumentTableOffer();
                                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                                    currentOfferObject.IsKfzModulInUse = true;
                                currentOfferObject.DocumentPositionChangedEvent += OnDocumentPositionChanged;
                                currentOfferObject.DocumentNumberCycleChangedEvent += OnDocumentNumberCycleChanged;
                                currentOfferObject.DocumentCustomerChangedEvent += OnDocumentCustomerChanged;
                                currentOfferObject.DocumentTextBlockChangedEvent += OnDocumentTextBlockChanged;

                                if (ClsGlobal.cConfig.IsSmallCompanyLowInUse)
                                {
                                    currentOfferObject.CalculateTaxActiv = false;
                                    chkCalculateTax.Checked = false;
                                    chkCalculateTax.Enabled = false;

                                }
                                currentOfferObject.ExistingDocument = false;
                                ShowNewOffer(currentOfferObject);
                            }

                            // Copy mode starts from a copy of the source offer and then resets the
                            // data that must not carry over. These are the employee, external
                            // order number, short description, bill, job and text flags, and the
                            // date (set to today).
                            if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForCopy)
                            {
                                currentOfferObject = new DocumentTableOffer((DocumentTableOffer)e.Object);
                                currentOfferObject.DocumentPositionChangedEvent     += OnDocumentPositionChanged;
                                currentOfferObject.DocumentNumberCycleChangedEvent  += OnDocumentNumberCycleChanged;
                                currentOfferObject.DocumentCustomerChangedEvent     += OnDocumentCustomerChanged;
                                currentOfferObject.DocumentTextBlockChangedEvent    += OnDocumentTextBlockChanged;

                                if (ClsGlobal.cConfig.IsSmallCompanyLowInUse)
                                {
                                    currentOfferObject.CalculateTaxActiv    = false;
                                    chkCalculateTax.Checked                 = false;
                                    chkCalculateTax.Enabled                 = false;
                                }

                                currentOfferObject.Employee             = new ClsEmployee();
                                currentOfferObject.ExternalOrderNumber  = "";
                                currentOfferObject.IsCopyOfDocument     = false;
                                currentOfferObject.IsJobCreated         = false;
                                currentOfferObject.IsBillCreated        = false;
                                currentOfferObject.IsTextOffer          = false;
                                currentOfferObject.ShortDescription     = "";
                                currentOfferObject.Date                 = DateTime.Today;
                                currentOfferObject.ExistingDocument     = false;
                                currentOfferObject.IsCopyOfDocument     = false;
                                // A fresh offer number cycle is built, and its StartNr is taken
                                // from DbGetNextPrimaryKeyNumber, which reads through the
                                // configured connection string.
                                currentOfferObject.NumberCycle          = new ClsNumberCycles(Documents.Angebot);
                                currentOfferObject.NumberCycle.StartNr  = currentOfferObject.DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
                                // UniqueNr is set to -1 and ExistingDocument to false, so the copy
                                // is handled as an unsaved new offer. It is shown through
                                // ShowExistingOffer so the copied positions and texts appear.
                                currentOfferObject.UniqueNr             = -1;
                                ShowExistingOffer(currentOfferObject);
                            }
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("frmOfferDetails::OnShowOfferDetails()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_OFFER);
                    }
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                // Any failure resets the cursor, shows the message to the user and logs the full
                // exception. Because openingIsProcessed is already true, the offer will not be
                // reopened by another event.
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmOfferDetails::OnShowOfferDetails()::Error::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOfferDetails::OnShowOfferDetails():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// Only invokes when subscribers exist. The form itself, not the sender argument, is passed
        /// as sender, while the given event args are forwarded.
        /// </summary>
        protected void FireOfferChangedEvent (object sender, ClsObjectEventArgs handledObjectArgs)
        {
            if (OfferChanged != null)
            {
                ClsLog.Instance.LOG_1("frmOfferDetails::FireOfferChangedEvent()::The offer is changed. Fire event to inform the subscribers.", ClsGlobal.COMPONENT_OFFER);
                OfferChanged (this, handledObjectArgs);
            }
        }

        protected void FireShowCarDetailsEvent (object sender, ClsObjectEventArgs handledObjectArgs)
        {
            // Unlike FireOfferChangedEvent, this forwards the caller's sender unchanged; the
            // null-conditional call does nothing when there are no subscribers.
            ShowCarDetails?.Invoke (sender, handledObjectArgs);
        }
        #endregion Events for ExternalCommunicatioon

        #region FormMethods

        /// <summary>
        /// Sets double buffering and user painting for the form and resets _formLoaded. Exceptions
        /// are logged and swallowed, so the constructor continues even if a style call fails.
        /// </summary>
        private void PreInitActions ()
        {
            try
            {
                ClsLog.Instance.LOG_1("frmOfferDetails::PreInitActions()::started...", ClsGlobal.COMPONENT_OFFER);
                SetStyle(ControlStyles.DoubleBuffer, true);
                SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                SetStyle(ControlStyles.UserPaint, true);
                SetStyle(ControlStyles.SupportsTransparentBackColor, true);

                _formLoaded                     = false;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmOfferDetails::PreInitActions():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        #endregion FormMethods
    }
}

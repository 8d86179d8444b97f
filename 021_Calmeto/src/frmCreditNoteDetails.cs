/*
 * Shows and edits one credit note in a Windows Forms screen: header data, customer address and
 * report texts, plus its positions in a FastObjectListView. The parameterless constructor looks
 * for an open frmShowAllCreditNotes and subscribes to its ShowCreditNoteDetails event, so the
 * document arrives later through OnShowCreditNoteDetails. The other constructor receives the
 * credit note directly. Both paths build a new DocumentCreditNote from the source, attach the
 * form's change handlers to it, and pass it to ShowExistingCreditNote or ShowNewCreditNote. Setup
 * runs in a fixed order: PreInitActions, then InitializeComponent, then AfterInitActions, which
 * needs the designer controls to exist. Dragging rows in the list reorders the positions and
 * renumbers them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Calmeto.Common;

namespace Calmeto
{
	public partial class frmCreditNoteDetails : AlgoForm
	{
        /// <summary>
        /// Raised by FireCreditNoteChangedEvent with this form as sender, so outside screens can
        /// react when the credit note changes.
        /// </summary>
        public event EventHandler<ClsObjectEventArgs> CreditNoteChanged;

        /// <summary>
        /// Checked before LoadContensOfComboBoxes is called in the second constructor and in
        /// OnShowCreditNoteDetails; PreInitActions resets it to false.
        /// </summary>
        private bool _formLoaded = false;
        private bool _useCustomerRebatte = false;
        private bool _useProductRebatte = false;
        /// <summary>
        /// The working document the screen edits. The parameterless constructor creates it only
        /// when no frmShowAllCreditNotes is open; otherwise it stays null until
        /// OnShowCreditNoteDetails assigns it. The drag-and-drop handler replaces its
        /// DocumentPositions list.
        /// </summary>
        private DocumentCreditNote currentCreditNoteObject;

        /// <summary>
        /// Balloon tooltips for the product and customer entry fields; AfterInitActions creates and
        /// configures both.
        /// </summary>
        private ToolTip productToolTip;
        private ToolTip customerToolTip;

        private System.Windows.Forms.TabControl tabCreditNote;
        private System.Windows.Forms.TabPage tpCreditNote;

        private AlgoLayoutTable algoLayoutTableMain;
        private Calmeto.AlgoMaskedTextBox txtReferenceText;
        private Calmeto.AlgoMaskedTextBox txtAutoCreditNoteNr;
        private System.Windows.Forms.Button cmdSearchCustomer;
        private System.Windows.Forms.Button cmdCustomer;

        private Calmeto.AlgoMaskedTextBox txtPositionBruttoPrice;
        private Calmeto.AlgoMaskedTextBox txtPositionTaxPrice;
        private Calmeto.AlgoMaskedTextBox txtPositionNettoPrice;
        private Calmeto.AlgoMaskedTextBox txtPositionRebatte;
        private Calmeto.AlgoMaskedTextBox txtPositionPrice;
        private System.Windows.Forms.Label lblPositionBruttoPrice;
        private System.Windows.Forms.Label lblPositionTaxPrice;
        private System.Windows.Forms.Label lblPositionNettoPrice;
        private System.Windows.Forms.Label lblPositionRebatte;
        private System.Windows.Forms.Label lblPositionPrice;
        private System.Windows.Forms.Label lblTaxPercent;
        private System.Windows.Forms.Label lblSalesRebatte;
        private BrightIdeasSoftware.FastObjectListView lvCreditNoteRows;
        private BrightIdeasSoftware.OLVColumn colProductNr;
        private BrightIdeasSoftware.OLVColumn colSupplierProductNr;
        private BrightIdeasSoftware.OLVColumn colProductName;
        private BrightIdeasSoftware.OLVColumn colProductCategory;
        private BrightIdeasSoftware.OLVColumn colSalesPrice;
        private BrightIdeasSoftware.OLVColumn colQuantity;
        private BrightIdeasSoftware.OLVColumn colProductUnit;
        private BrightIdeasSoftware.OLVColumn colTaxPercent;
        private BrightIdeasSoftware.OLVColumn colRebatte;
        private BrightIdeasSoftware.OLVColumn colEndAmount;
        private System.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.Label lblSalesQuantity;
        private System.Windows.Forms.Label lblSalesPrice;
        private Calmeto.AlgoMaskedTextBox txtCreditNoteNr;
        private System.Windows.Forms.ComboBox cmbProduct;
        private System.Windows.Forms.ComboBox cmbUnits;
        private Calmeto.AlgoMaskedTextBox txtQuantity;
        private Calmeto.AlgoMaskedTextBox txtPrice;
        private Calmeto.AlgoMaskedTextBox txtRebatte;
        private Calmeto.AlgoMaskedTextBox txtTaxPercent;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblDescriptionPosPrices;
        private System.Windows.Forms.Button cmdNewPosition;
        private System.Windows.Forms.Button cmdDeletePosition;
        private System.Windows.Forms.Button cmdChangePosition;
        private System.Windows.Forms.Button cmdChangeCreditNoteNr;
        private System.Windows.Forms.Button cmdSearchEmployee;
        private System.Windows.Forms.Button cmdSearchProduct;
        private System.Windows.Forms.Button cmdProducts;
        private System.Windows.Forms.Button cmdUnits;
        private System.Windows.Forms.Label lblCreditNoteNr;
        private System.Windows.Forms.Label lblEmployee;
        private System.Windows.Forms.ComboBox cmbEmployee;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker txtDate;
        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.ComboBox cmbCustomer;

        private Calmeto.AlgoMaskedTextBox txtEndBruttoPrice;
        private System.Windows.Forms.Label lblEndTaxPrice;
        private System.Windows.Forms.Label lblEndBruttoPrice;
        private Calmeto.AlgoMaskedTextBox txtEndNettoPrice;
        private Calmeto.AlgoMaskedTextBox txtEndTaxPrice;
        private System.Windows.Forms.Label lblEndNettoPrice;
        private System.Windows.Forms.Label lblReferenceText;
        private System.Windows.Forms.CheckBox chkCalculateTax;
        private System.Windows.Forms.Label lblCalculateTax;
        private System.Windows.Forms.TabPage tpAddresses;
        private AlgoLayoutTable algoLayoutTable4;
        private Calmeto.AlgoMaskedTextBox txtNameForReport;
        private System.Windows.Forms.Label lblNameForReport;
        private Calmeto.AlgoMaskedTextBox txtUidNr;
        private Calmeto.AlgoMaskedTextBox txtZuHanden;
        private Calmeto.AlgoMaskedTextBox txtCustomerCountry;
        private Calmeto.AlgoMaskedTextBox txtCustomerZip;
        private Calmeto.AlgoMaskedTextBox txtCustomerPlace;
        private System.Windows.Forms.Label lblUidNr;
        private System.Windows.Forms.Label lblZuHanden;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.Label lblZip;
        private System.Windows.Forms.Label lblCustomerPlace;
        private System.Windows.Forms.Label lblReportFooterText;
        private System.Windows.Forms.Label lblReportPaymentTerms;
        private System.Windows.Forms.Label lblReportSubjectText;
        private System.Windows.Forms.Label lblChooseOtherTextBlock;
        private System.Windows.Forms.Button cmdChooseTextBlock;
        private System.Windows.Forms.Label lblCustomerAddress;
        private Calmeto.AlgoMaskedTextBox txtCustomerAddress;
        private System.Windows.Forms.Label lblCreditNoteStatus;
        private System.Windows.Forms.Label lblScreenDescription;
        private Calmeto.AlgoPictureBox algoPictureBox1;
        private System.Windows.Forms.Button cmdPrint;
        private System.Windows.Forms.Button cmdPreview;
        private System.Windows.Forms.Button cmdSendMail;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Button cmdCreatePdf;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Label lblProductDescription;
        private Calmeto.AlgoMaskedTextBox txtProductDescription;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripProductDescription;
        private System.Windows.Forms.ToolStripMenuItem editierenToolStripMenuItem;
        private System.Windows.Forms.Button cmdEnterBruttoPrice;
        private System.Windows.Forms.ContextMenuStrip contextMenuProductFunctions;
        private System.Windows.Forms.ToolStripMenuItem menuItemOpenScreenNewProduct;
        private System.Windows.Forms.ToolStripMenuItem menuItemOpenScreenEditProduct;
        private System.Windows.Forms.ContextMenuStrip contextMenuCustomerFunctions;
        private System.Windows.Forms.ToolStripMenuItem menuItemOpenScreenEditProductData;
        private AlgoRichTextBox txtReportSubjectText;
        private AlgoRichTextBox txtReportPaymentTerms;
        private AlgoRichTextBox txtReportFooterText;
        private BrightIdeasSoftware.OLVColumn colWarehouse;
        private System.Windows.Forms.CheckBox chkIsBar;
        private System.Windows.Forms.Label lblIsBar;
        private System.Windows.Forms.Label lblCreatedImTrainingMode;
        private System.Windows.Forms.Panel panel2;
        private AlgoLayoutTable algoLayoutTable3;
        private System.Windows.Forms.Label lblSupplierProductNr;
        private Calmeto.AlgoMaskedTextBox txtSupplierProductNr;
        /// <summary>
        /// Report engine instance whose PrintJobInfo event is handled by LL_PrintJobInfo; both
        /// constructors attach that handler.
        /// </summary>
        private combit.ListLabel23.ListLabel LL;
        private TableLayoutPanel tableLayoutPanelFirst;
        private TableLayoutPanel tableLayoutPanelKopf;
        private TableLayoutPanel tableLayoutPanelBody;
        private Panel panel10;
        private TableLayoutPanel tableLayoutPanelSteuerung;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Button cmdShowPositions;
        private Button cmdHidePositions;
        private TableLayoutPanel tableLayoutPanel3;
        private ToolStripMenuItem menuItemOpenScreenEditCar;
        private ToolStripMenuItem menuItemOpenScreenNewCar;
		private ToolStripMenuItem menuItemOpenScreenCustomerEditor;
		private ToolStripMenuItem menuItemOpenScreenEditCustomer;
		private ToolStripMenuItem menuItemOpenScreenNewCustomer;
		private PictureBox pictureBoxBillStatus;
		private Button cmdSaveTestCreditNote;
		/// <summary>
		/// Guard for OnShowCreditNoteDetails: only the first ShowCreditNoteDetails event this form
		/// receives is acted on, and later ones are ignored.
		/// </summary>
		private bool openingIsProcessed = false;
        private frmProductData frm = null;
        private bool customerChoosedFromSearchScreen = false;
        private ClsProduct currentChoosedProduct = null;

        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Used when the screen is opened from the credit note list; the document to show is
        /// delivered afterwards by that list's event.
        /// </summary>
        public frmCreditNoteDetails()
		{
            openingIsProcessed = false;
            ClsLog.Instance.LOG_1( "frmCreditNoteDetails::frmCreditNoteDetails()::The screen credit note details will be loaded...", ClsGlobal.COMPONENT_CREDIT_NOTE );

            // Pairs with ResumeLayout at the end, so the many property changes made during
            // construction do not each trigger a layout pass.
            this.SuspendLayout();

            // PreInitActions sets paint styles and the maximized state before the designer
            // controls are built. AfterInitActions must come after InitializeComponent because it
            // touches lvCreditNoteRows and the rich text boxes.
            PreInitActions();

			InitializeComponent();

            AfterInitActions();

            // The formatter runs after AfterInitActions has restored any saved column state for
            // the list.
            ClsUtil util = new ClsUtil();
            util.ObjectListViewFormatter( lvCreditNoteRows );

            chkCalculateTax.Click += new EventHandler( chkCalculateTax_Click );
            // The employee search button is usable only while the employees module is activated.
            if( ClsGlobal.IsModulActivated( ClsGlobal.cConfig.ModuleNameEmployees ) )
                cmdSearchEmployee.Enabled = true;
            else
                cmdSearchEmployee.Enabled = false;

            LL.PrintJobInfo += LL_PrintJobInfo;

            // Scans all open forms for the credit note list. If more than one is open, the last
            // one found in the loop is used.
            frmShowAllCreditNotes frmAll = null;
            foreach( Form openform in System.Windows.Forms.Application.OpenForms )
            {
                if( openform is frmShowAllCreditNotes )
                    frmAll = (frmShowAllCreditNotes)openform;
            }
            // With a list form present, the document comes later through its event. Otherwise a
            // blank DocumentCreditNote is created here so the form has something to work on.
            if( frmAll != null )
                frmAll.ShowCreditNoteDetails += new EventHandler<ClsObjectEventArgs>( OnShowCreditNoteDetails );
            else
                currentCreditNoteObject = new DocumentCreditNote();

            this.ResumeLayout();
        }

        /// <summary>
        /// Used when the caller already holds the credit note; existingObject only decides which
        /// Show method fills the screen.
        /// </summary>
        public frmCreditNoteDetails( DocumentCreditNote creditNote, bool existingObject )
		{
            ClsLog.Instance.LOG_1( "frmCreditNoteDetails::frmCreditNoteDetails(DocumentCreditNote, bool)::The screen credit note details will be loaded...", ClsGlobal.COMPONENT_CREDIT_NOTE );

            this.SuspendLayout();

            openingIsProcessed = false;
            PreInitActions();

            InitializeComponent();

            AfterInitActions();

            ClsUtil util = new ClsUtil();
            util.ObjectListViewFormatter( lvCreditNoteRows );

            // The combo boxes are filled before the document is shown, so its values can be
            // selected in them.
            if( creditNote != null )
            {
                if( !_formLoaded )
                    LoadContensOfComboBoxes();

                // A new DocumentCreditNote is built from the passed one. The four document events
                // are subscribed on this new instance, not on the caller's object.
                currentCreditNoteObject = new DocumentCreditNote( creditNote );
                currentCreditNoteObject.DocumentPositionChangedEvent += new EventHandler<DocumentChangedEventArgs>( OnDocumentPositionChanged );
                currentCreditNoteObject.DocumentNumberCycleChangedEvent += new EventHandler<DocumentNumberCycleChangedEventArgs>( OnDocumentNumberCycleChanged );
                currentCreditNoteObject.DocumentCustomerChangedEvent += new EventHandler<DocumentCustomerChangedEventArgs>( OnDocumentCustomerChanged );
                currentCreditNoteObject.DocumentTextBlockChangedEvent += new EventHandler<DocumentTextBlockChangedEventArgs>( OnDocumentTextBlockChanged );
                // In small-company mode tax calculation is forced off on the document, and the
                // checkbox is unticked and locked so the user cannot turn it back on.
                if( ClsGlobal.cConfig.IsSmallCompanyLowInUse )
                {
                    currentCreditNoteObject.CalculateTaxActiv = false;
                    chkCalculateTax.Checked = false;
                    chkCalculateTax.Enabled = false;
                }
            }

            chkCalculateTax.Click += new EventHandler( chkCalculateTax_Click );
            if( ClsGlobal.IsModulActivated( ClsGlobal.cConfig.ModuleNameEmployees ) )
                cmdSearchEmployee.Enabled = true;
            else
                cmdSearchEmployee.Enabled = false;

            // Same handler wiring as the parameterless constructor, repeated here because this
            // path does not go through it.
            LL.PrintJobInfo += LL_PrintJobInfo;

            // ExistingDocument is cleared here for both branches below. By contrast,
            // OnShowCreditNoteDetails sets it to true for updates.
            currentCreditNoteObject.ExistingDocument = false;

            if( existingObject )
            {
                ShowExistingCreditNote( currentCreditNoteObject );
            }
            else
            {
                ShowNewCreditNote( currentCreditNoteObject );
            }

            this.ResumeLayout();
        }

        /// <summary>
        /// Finishes UI setup once the form is loaded. Any exception is shown to the user and logged
        /// instead of being thrown further.
        /// </summary>
        private void frmCreditNoteDetails_Load( object sender, System.EventArgs e )
        {
            try
            {
                ClsLog.Instance.LOG_1( "frmCreditNoteDetails::frmCreditNoteDetails_Load()::started...", ClsGlobal.COMPONENT_CREDIT_NOTE );

                this.Cursor = Cursors.WaitCursor;

                // Widens each drop-down to one and a half times its width. For example, 200
                // becomes 300 pixels. The product list also adds the search button's width, so 200
                // plus 100 plus a 30-pixel button gives 330.
                cmbEmployee.DropDownWidth = ( cmbEmployee.DropDownWidth + cmbEmployee.DropDownWidth / 2 );
                cmbCustomer.DropDownWidth = ( cmbCustomer.DropDownWidth + cmbCustomer.DropDownWidth / 2 );
                cmbProduct.DropDownWidth = ( cmbProduct.DropDownWidth + cmbProduct.DropDownWidth / 2 + cmdSearchProduct.Width );

                // The list acts as both drag source and drop sink, so rows can be dragged within
                // the same list. ModelCanDrop decides whether a drop is allowed, and ModelDropped
                // performs the reorder.
                lvCreditNoteRows.IsSimpleDragSource = true;
                lvCreditNoteRows.IsSimpleDropSink = true;
                lvCreditNoteRows.ModelCanDrop += LvCreditNoteRows_ModelCanDrop;
                lvCreditNoteRows.ModelDropped += LvCreditNoteRows_ModelDropped;

                // The car-related context menu entries are hidden on this screen in every case.
                menuItemOpenScreenEditCar.Visible = false;
                menuItemOpenScreenNewCar.Visible = false;

                // Without warehouse management the warehouse column is removed from AllColumns.
                // RebuildColumns is needed before the change shows in the list.
                if( !ClsGlobal.IsModulActivated( ClsGlobal.cConfig.ModuleNameWarehouseManagement ) )
                {
                    lvCreditNoteRows.AllColumns.RemoveAt( colWarehouse.Index );
                    lvCreditNoteRows.RebuildColumns();
                }

                // The test-save button appears only while the cash register module is activated.
                if( ClsGlobal.IsModulActivated( ClsGlobal.cConfig.ModuleNameCashRegister ) )
                    cmdSaveTestCreditNote.Visible = true;
                else
                    cmdSaveTestCreditNote.Visible = false;


                // Both text setters run on worker threads, but each marshals its work back to the
                // UI thread with Invoke. Load does not wait for them, so the cursor reset below
                // can happen before the texts are in place.
                Thread algoMaskedTextBoxThread = new Thread( new ThreadStart( SetTextsAlgoMaskedBox ) );
                algoMaskedTextBoxThread.Priority = ThreadPriority.Normal;
                algoMaskedTextBoxThread.Start();

                Thread mainThread = new Thread( new ThreadStart( this.SetTexts ) );
                mainThread.Priority = ThreadPriority.Normal;
                mainThread.Start();


                this.Cursor = Cursors.Default;
                ClsLog.Instance.LOG_1( "frmCreditNoteDetails::frmCreditNoteDetails_Load()::finished...", ClsGlobal.COMPONENT_CREDIT_NOTE );
            }
            catch( Exception ex )
            {
                this.Cursor = Cursors.Default;
                System.Windows.Forms.MessageBox.Show( "frmCreditNoteDetails::frmCreditNoteDetails_Load()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error );
                ClsLog.Instance.LOG_ERR( "frmCreditNoteDetails::frmCreditNoteDetails_Load():\n" + ClsGlobal.ExpToString( ex ), ClsGlobal.COMPONENT_CREDIT_NOTE );
            }
        }

        /// <summary>
        /// For each dragged row, builds a new order with the dragged row placed before the row at
        /// DropTargetIndex and removed from its old place. It then gives the rows the unique
        /// numbers of the old order and positions starting at 1. For example, with A(10), B(11),
        /// C(12) and C dropped at index 0, the order becomes C, A, B with unique numbers 10, 11, 12
        /// and Pos 1, 2, 3.
        /// </summary>
        private void LvCreditNoteRows_ModelDropped( object sender, ModelDropEventArgs e )
        {
            // Dropping beside the rows rather than on one moves nothing.
            if( e.TargetModel == null )
                return;

            foreach( DocumentTableRow _sourceModel in e.SourceModels )
            {
                DocumentTableRow refSourceModel = _sourceModel as DocumentTableRow;

                // The unique numbers are captured in the current order. The reordered rows reuse
                // the same set of numbers, now assigned by their new position.
                List<DocumentTableRow> listDocumentTableRows = new List<DocumentTableRow>();
                List<long> listPositionUniqueNrs = new List<long>();

                foreach( DocumentTableRow documentTableRow in currentCreditNoteObject.DocumentPositions )
                    listPositionUniqueNrs.Add( documentTableRow.PositionUniqueNr );

                int index = 0;
                bool isDropped = false;
                foreach( DocumentTableRow _targetModel in currentCreditNoteObject.DocumentPositions )
                {
                    DocumentTableRow targetModel = _targetModel as DocumentTableRow;

                    // The dragged row is inserted just before the row currently at the drop index,
                    // and isDropped records that a place was found.
                    if( index == e.DropTargetIndex )
                    {
                        isDropped = true;
                        listDocumentTableRows.Add( refSourceModel );
                    }

                    // The dragged row's old occurrence is skipped by comparing Name, so it ends up
                    // only at its new place.
                    if( !refSourceModel.Name.Equals( targetModel.Name ) )   // source row can not added two time!
                        listDocumentTableRows.Add( targetModel );

                    index++;
                }

                // Positions are renumbered consecutively from 1 in the new order, and each row
                // takes the unique number that was at that index before.
                uint pos = 1;
                index = 0;
                foreach( DocumentTableRow positionRow in listDocumentTableRows )
                {
                    // sort order correction!
                    positionRow.PositionUniqueNr = listPositionUniqueNrs[index];

                    positionRow.Pos = (int)pos++;
                    index++;
                }

                // The document's position list is replaced and the view refilled only when the
                // drop index matched a row.
                if( isDropped )
                {
                    currentCreditNoteObject.DocumentPositions.Clear();
                    currentCreditNoteObject.DocumentPositions = listDocumentTableRows;

                    SetCreditNoteRowsToListView( currentCreditNoteObject.DocumentPositions );
                }
            }

            // Tells the list view to redraw the affected objects after the reorder.
            e.RefreshObjects();
        }

        /// <summary>
        /// A drop is allowed only onto an existing position row, as a move. While dragging, an info
        /// message is shown.
        /// </summary>
        private void LvCreditNoteRows_ModelCanDrop( object sender, ModelDropEventArgs e )
        {
            DocumentTableRow targetModel = e.TargetModel as DocumentTableRow;
            if( targetModel == null )
                e.Effect = DragDropEffects.None;
            else
            {
                e.Effect = DragDropEffects.Move;
                e.InfoMessage = "Position verschieben";
            }
        }

        /// <summary>
        /// Handles the list screen's request to show a credit note. ShowForUpdate edits a copy of
        /// the given document, and ShowForNew starts a blank one. Any other StateInfo value leaves
        /// the form as it is.
        /// </summary>
        private void OnShowCreditNoteDetails( object sender, ClsObjectEventArgs e )
        {
            try
            {
                // The flag is set before any work is done, so a second event that arrives later is
                // ignored even if this one fails.
                if( !openingIsProcessed )
                {
                    openingIsProcessed = true;
                    ClsLog.Instance.LOG_3( "frmCreditNoteDetails::OnShowCreditNoteDetails()::Event is occured", ClsGlobal.COMPONENT_CREDIT_NOTE );

                    // A null Object is logged as a usage error, even for ShowForNew, whose branch
                    // never reads Object.
                    if( e.Object != null )
                    {
                        if( !_formLoaded )
                            LoadContensOfComboBoxes();

                        // The document is rebuilt from the event object, the four change handlers
                        // are wired, and it is marked as existing before the screen is filled.
                        if( e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate )
                        {
                            // change an existing object
                            currentCreditNoteObject = new DocumentCreditNote( (DocumentCreditNote)e.Object );
                            currentCreditNoteObject.DocumentPositionChangedEvent += new EventHandler<DocumentChangedEventArgs>( OnDocumentPositionChanged );
                            currentCreditNoteObject.DocumentNumberCycleChangedEvent += new EventHandler<DocumentNumberCycleChangedEventArgs>( OnDocumentNumberCycleChanged );
                            currentCreditNoteObject.DocumentCustomerChangedEvent += new EventHandler<DocumentCustomerChangedEventArgs>( OnDocumentCustomerChanged );
                            currentCreditNoteObject.DocumentTextBlockChangedEvent += new EventHandler<DocumentTextBlockChangedEventArgs>( OnDocumentTextBlockChanged );
                            // Same small-company rule as in the constructor: tax calculation is
                            // off and the checkbox is locked.
                            if( ClsGlobal.cConfig.IsSmallCompanyLowInUse )
                            {
                                currentCreditNoteObject.CalculateTaxActiv = false;
                                chkCalculateTax.Checked = false;
                                chkCalculateTax.Enabled = false;
                            }

                            // Marks the document as an existing one before the screen is filled
                            // with it.
                            currentCreditNoteObject.ExistingDocument = true;
                            ShowExistingCreditNote( currentCreditNoteObject );
                        }
                        else if( e.StateInfo == ClsGlobal.ObjectEventState.ShowForNew )
                        {
                            // create a new object
                            currentCreditNoteObject = new DocumentCreditNote();
                            // The blank document gets the same four handlers, so later changes to
                            // its positions, number cycle, customer or text blocks reach the form.
                            currentCreditNoteObject.DocumentPositionChangedEvent += new EventHandler<DocumentChangedEventArgs>( OnDocumentPositionChanged );
                            currentCreditNoteObject.DocumentNumberCycleChangedEvent += new EventHandler<DocumentNumberCycleChangedEventArgs>( OnDocumentNumberCycleChanged );
                            currentCreditNoteObject.DocumentCustomerChangedEvent += new EventHandler<DocumentCustomerChangedEventArgs>( OnDocumentCustomerChanged );
                            currentCreditNoteObject.DocumentTextBlockChangedEvent += new EventHandler<DocumentTextBlockChangedEventArgs>( OnDocumentTextBlockChanged );
                            if( ClsGlobal.cConfig.IsSmallCompanyLowInUse )
                            {
                                currentCreditNoteObject.CalculateTaxActiv = false;
                                chkCalculateTax.Checked = false;
                                chkCalculateTax.Enabled = false;
                            }

                            // Marks the blank document as new before the screen is filled with it.
                            currentCreditNoteObject.ExistingDocument = false;
                            ShowNewCreditNote( currentCreditNoteObject );
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR( "frmCreditNoteDetails::OnShowCreditNoteDetails()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_CREDIT_NOTE );
                    }
                }
            }
            catch( Exception ex )
            {
                System.Windows.Forms.MessageBox.Show( "frmCreditNoteDetails::OnShowCreditNoteDetails()::Error::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error );
                ClsLog.Instance.LOG_ERR( "frmCreditNoteDetails::OnShowCreditNoteDetails():\n" + ClsGlobal.ExpToString( ex ), ClsGlobal.COMPONENT_CREDIT_NOTE );
            }
        }

        /// <summary>
        /// The sender parameter is ignored, and subscribers always receive this form as sender. The
        /// null check skips the call when nobody has subscribed.
        /// </summary>
        protected void FireCreditNoteChangedEvent( object sender, ClsObjectEventArgs handledObjectArgs )
        {
            ClsLog.Instance.LOG_3( "frmCreditNoteDetails::FireCreditNoteChangedEvent()::The event 'credit note' is changed will be fired.", ClsGlobal.COMPONENT_CREDIT_NOTE );

            if( CreditNoteChanged != null )
            {
                CreditNoteChanged.Invoke( this, handledObjectArgs );
            }
        }

        /**
         * This method makes some initialisation for a beautiful displaying
         */
        private void PreInitActions()
        {
            // Any failure here is only logged, so construction continues with default styles.
            try
            {
                //
                // DoubleBuffer So that the screen does not flicker
                //
                SetStyle( ControlStyles.DoubleBuffer, true );
                // Double buffering together with AllPaintingInWmPaint and UserPaint makes the form
                // paint from an off-screen buffer in one pass.
                SetStyle( ControlStyles.OptimizedDoubleBuffer, true );
                SetStyle( ControlStyles.AllPaintingInWmPaint, true );
                SetStyle( ControlStyles.UserPaint, true );
                SetStyle( ControlStyles.SupportsTransparentBackColor, true );

                // Cleared before the controls exist; the checks in the constructor and in
                // OnShowCreditNoteDetails read it before loading combo contents.
                _formLoaded = false;

                // The screen always opens maximized.
                this.WindowState = FormWindowState.Maximized;
            }
            catch( Exception ex )
            {
                ClsLog.Instance.LOG_ERR( "frmCreditNoteDetails::PreInitActions():\n" + ClsGlobal.ExpToString( ex ), ClsGlobal.COMPONENT_CREDIT_NOTE );
            }
        }

        /**
         * This method makes some initialisation for a beautiful displaying
         */
        private void AfterInitActions()
        {
            // Restores the list's saved column layout from the configured state folder. A null
            // result means nothing was stored, and the designer layout is kept.
            Calmeto.Common.ObjectListColumnsHandler objectListView = new Calmeto.Common.ObjectListColumnsHandler( ClsConfiguration.Instance.ObjectListViewStateFolder );
            byte[] parameters = objectListView.GetCreditNoteDetailsOlvColumnStates();
            if( parameters != null )
                lvCreditNoteRows.RestoreState( parameters );

            // Runs after the column state is restored, while the designer controls already exist.
            ShowPositionPanel();

            // ToolTip for some fields in screen area "article and customerdate enter"
            productToolTip = new ToolTip();
            // The product tooltip stays visible 10 seconds, appears after half a second, and shows
            // again at once when moving between fields. ShowAlways keeps it working when the form
            // is not active.
            productToolTip.ToolTipTitle = "Verlog - erweiterte Produkt Informationen";
            productToolTip.UseFading = true;
            productToolTip.UseAnimation = true;
            productToolTip.IsBalloon = true;
            productToolTip.ShowAlways = true;
            productToolTip.AutoPopDelay = 10000;
            productToolTip.InitialDelay = 500;
            productToolTip.ReshowDelay = 0;

            customerToolTip = new ToolTip();
            // The customer tooltip uses the same timing and balloon style as the product tooltip.
            customerToolTip.ToolTipTitle = "Verlog - erweiterte Kunden Informationen";
            customerToolTip.UseFading = true;
            customerToolTip.UseAnimation = true;
            customerToolTip.IsBalloon = true;
            customerToolTip.ShowAlways = true;
            customerToolTip.AutoPopDelay = 10000;
            customerToolTip.InitialDelay = 500;
            customerToolTip.ReshowDelay = 0;


            // The three report text editors show their formatting toolbar with font, color and
            // bold, underline and italic groups.
            this.txtReportSubjectText.ToolStripVisible = true;
            this.txtReportSubjectText.GroupFontNameAndSizeVisible = true;
            this.txtReportSubjectText.GroupFontColorVisible = true;
            this.txtReportSubjectText.GroupBoldUnderlineItalicVisible = true;

            this.txtReportPaymentTerms.ToolStripVisible = true;
            this.txtReportPaymentTerms.GroupFontNameAndSizeVisible = true;
            this.txtReportPaymentTerms.GroupFontColorVisible = true;
            this.txtReportPaymentTerms.GroupBoldUnderlineItalicVisible = true;

            this.txtReportFooterText.ToolStripVisible = true;
            this.txtReportFooterText.GroupFontNameAndSizeVisible = true;
            this.txtReportFooterText.GroupFontColorVisible = true;
            this.txtReportFooterText.GroupBoldUnderlineItalicVisible = true;
        }

        /**
         * We are using an thread for setting the label and the colors.
         * Normally it is very fast, but who knows.
         * It has not to be slow!
         */
        private void SetTextsAlgoMaskedBox()
        {
            try
            {
                // When called from the worker thread started in Load, Invoke blocks that thread
                // until the UI thread reruns this method. There InvokeRequired is false, and the
                // body below runs.
                if( InvokeRequired )
                {
                    // We're not in the UI thread, so we need to call Invoke
                    Invoke( new SetTextsAlgoMaskedBoxDelegate( SetTextsAlgoMaskedBox ) );
                    // Returns after the marshalled call so the body is not run a second time on
                    // the worker thread.
                    return;
                }

                ClsLog.Instance.LOG_3( "frmCreditNoteDetails::SetTextsAlgoMaskedBox()::Set texts to algo masked text boxes.", ClsGlobal.COMPONENT_CREDIT_NOTE );
                // The wait cursor covers the call below and is reset both after it and in the
                // catch block.
                this.Cursor = Cursors.WaitCursor;
                ClsGlobal.SetAlgoMaskedBoxMessages( this );
                this.Cursor = Cursors.Default;
            }
            catch( Exception ex )
            {
                this.Cursor = Cursors.Default;
                System.Windows.Forms.MessageBox.Show( "frmCreditNoteDetails::SetTextsAlgoMaskedBox()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error );
                ClsLog.Instance.LOG_ERR( "frmCreditNoteDetails::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString( ex ), ClsGlobal.COMPONENT_CREDIT_NOTE );
            }
        }

    }
}

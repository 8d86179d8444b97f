/*
 * Edits the part-bill settings of one DocumentBill in a dialog. The constructor builds a working
 * PartBillDetails from the bill, fills the kind-of-bill combo box and pushes the stored values
 * into the controls. Load then enables controls from configuration, adds row colouring and starts
 * two worker threads that marshal text setup back onto the UI thread. Checkbox, text box and combo
 * handlers write each edit straight into currentPartBillDetails and set dataChanged. Bills picked
 * in frmChooseBills arrive through SelectedBills, become PartBillListItem rows with paid, tax and
 * skonto amounts, and are shown by SetBillsToListView. OK validates, copies the controls into the
 * details, raises PartBillDetailsChanged with false and closes; Abort or any other close raises it
 * with true.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

using BrightIdeasSoftware;

namespace Calmeto
{
    public partial class frmPartBillDetails : AlgoForm
    {
        #region Members and Events

        /// <summary>
        /// Raised with the working details and the selected kind. ApplyInputSettings raises it with
        /// a final argument of false after a successful OK. CancelAction raises it with true on
        /// Abort, or on any close that came from neither OK nor Abort.
        /// </summary>
        public event EventHandler<PartBillDetailsEventArgs> PartBillDetailsChanged;

        #endregion

        #region Private Members

        /// <summary>
        /// The bill being edited. Besides supplying the start values, its KindOfBill is overwritten
        /// by cmbKindOfPartBill_SelectedIndexChanged as soon as a kind is picked, before OK is
        /// pressed.
        /// </summary>
        private DocumentBill currentBillObject = null;
        /// <summary>
        /// Working details that every handler edits and that the event arguments carry out of the
        /// form.
        /// </summary>
        private PartBillDetails currentPartBillDetails = null;
        /// <summary>
        /// Receiver of the bill, handed to frmChooseBills so that the selection dialog opens for
        /// this customer.
        /// </summary>
        private ClsCustomer customer = null;

        /// <summary>
        /// Gate for ApplyInputSettings: while it is false, OK neither validates nor raises the
        /// event. Nearly every handler sets it, including the handlers that run while SetScreenData
        /// fills the controls.
        /// </summary>
        private bool dataChanged = false;
        /// <summary>
        /// Guards the one-time filling of the combo box in the constructor.
        /// </summary>
        private bool formLoaded = false;
        /// <summary>
        /// Tooltip text for the amount cells, read from the language file in Load.
        /// </summary>
        private string strBillNotPaid = "";

        /// <summary>
        /// These two flags stop FormClosing from raising the cancel event after Abort or OK has
        /// already been handled. Once OK has been clicked its flag stays set, even when CheckData
        /// keeps the form open.
        /// </summary>
        private bool abortButtonClicked = false;
        private bool okButtonClicked = false;

        #endregion

        #region Constructor

        public frmPartBillDetails(DocumentBill currentBillObject)
        {
            // These styles make the form paint through an off-screen buffer in a single WM_PAINT
            // pass.
            this.SuspendLayout();
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            // Wires the designer's event handlers. From here on, assigning control values in
            // SetScreenData runs the CheckedChanged, TextChanged and SelectedIndexChanged handlers
            // below.
            InitializeComponent();

            ClsUtil util = new ClsUtil();
            util.ObjectListViewFormatter(lvIncludedPartBill);

            this.currentBillObject = currentBillObject;
            // The form edits this new object rather than the PartBillDetails instance held by the
            // bill, and hands it to the caller through the event. If Receiver is not a
            // ClsCustomer, the cast on the next line throws InvalidCastException.
            currentPartBillDetails = new PartBillDetails(currentBillObject.PartBillDetails);
            customer = (ClsCustomer)currentBillObject.Receiver;

            if(!formLoaded)
            {
               // Must run before SetScreenData, which looks up the bill's kind among the combo
               // items.
               LoadContensOfComboBoxes();
               formLoaded = true;
            }

            SetScreenData();

            this.SuspendLayout();
        }
        #endregion

        #region Form- Event Handlers
        private void frmPartBillDetails_Load(object sender, EventArgs e)
        {
            // Widens the drop-down by half its current width using integer division, e.g. 225
            // becomes 337, so longer kind texts fit.
            cmbKindOfPartBill.DropDownWidth = cmbKindOfPartBill.DropDownWidth + (cmbKindOfPartBill.DropDownWidth / 2);
            // Read once here, so every amount tooltip shows this one string.
            strBillNotPaid = ClsGlobal.cLanguage.Read("frmPartBillDetails_msgChoosedBillNotPaid");

            lvIncludedPartBill.CellToolTipShowing += lvIncludedPartBill_CellToolTipShowing;

            // Each checkbox is enabled only when its matching configuration flag is on. Values
            // loaded by SetScreenData still show as checked when the box is disabled.
            chkActivateDeckungsruecklass.Enabled = ClsGlobal.cConfig.ActivateDR;
            chkActivateHaftRuecklass.Enabled = ClsGlobal.cConfig.ActivateHR;
            chkHaftRuecklasszurueckfordern.Enabled = ClsGlobal.cConfig.RecallHR;
            chkActivateBaugemeinKosten.Enabled = ClsGlobal.cConfig.ActivateBGK;
            chkActivateBauversicherung.Enabled = ClsGlobal.cConfig.ActivateBV;
            chkActivateBauschaeden.Enabled = ClsGlobal.cConfig.ActivateBSCH;

            // Runs for each row. Rows whose netto amount is zero or negative get red text in the
            // three amount columns. UseItemStyleForSubItems must be false, or the row style would
            // override the per-cell ForeColor. IndexOf returns -1 for a column that is not in
            // Columns, and such a column is skipped.
            lvIncludedPartBill.RowFormatter = (OLVListItem olvi) => 
            {
                PartBillListItem o = (PartBillListItem)olvi.RowObject;

                if(o.NettoAmountChoosedBill <= 0)
                {
                    int index = lvIncludedPartBill.Columns.IndexOf(colNettoAmount);
                    if(index >= 0)
                    {
                       olvi.UseItemStyleForSubItems = false;
                       olvi.SubItems[index].ForeColor = System.Drawing.Color.Red;
                    }

                    index = lvIncludedPartBill.Columns.IndexOf(colTaxAmount);
                    if(index >= 0)
                    {
                       olvi.UseItemStyleForSubItems = false;
                       olvi.SubItems[index].ForeColor = System.Drawing.Color.Red;
                    }
                    
                    index = lvIncludedPartBill.Columns.IndexOf(colBruttoAmount);
                    if(index >= 0)
                    {
                       olvi.UseItemStyleForSubItems = false;
                       olvi.SubItems[index].ForeColor = System.Drawing.Color.Red;
                    }
                }
            };
                                   
            // Both threads call methods that immediately Invoke back onto the UI thread, so the
            // actual work still runs there. Because the UI thread is busy in Load, those
            // invocations run only after Load has returned.
            Thread th = new Thread(SetTextsAlgoMaskedBox);
            th.Priority = ThreadPriority.Normal;
            th.Start();

            Thread th1 = new Thread(SetTexts);
            th1.Priority = ThreadPriority.Normal;
            th1.Start();
        }

        #endregion

        #region Init Screen Methods

        /// <summary>
        /// Copies the delegate into a local first, so a subscriber removed between the null check
        /// and the call cannot cause a NullReferenceException. Logs only when at least one handler
        /// is attached.
        /// </summary>
        protected void RaisePartBillDetailsChangedEvent(PartBillDetailsEventArgs handledObjectArgs)
        {
            EventHandler<PartBillDetailsEventArgs> handler = PartBillDetailsChanged;
            if(handler != null)
            {
               handler(this, handledObjectArgs);
               ClsLog.Instance.LOG_3("frmPartBillDetails::RaisePartBillDetailsChangedEvent()::The part bill details are changed. Event will be fired", ClsGlobal.COMPONENT_BILL);
            }
        }

        private delegate void SetTextsAlgoMaskedBoxDelegate();

        /// <summary>
        /// Called on a worker thread from Load. InvokeRequired is true there, so the method
        /// re-enters itself through Invoke, and the else branch applies the messages of all masked
        /// text boxes on the UI thread. Invoke blocks the worker until that finishes.
        /// </summary>
        private void SetTextsAlgoMaskedBox()
        {
            try
            {
               if(this.InvokeRequired)
               {
                  this.Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox));
               }
               else
               {
                  ClsLog.Instance.LOG_3("frmPartBillDetails::SetTextsAlgoMaskedBox()::Set texts to the algo masked boxes...", ClsGlobal.COMPONENT_BILL);

                  this.Cursor = Cursors.WaitCursor;
                  ClsGlobal.SetAlgoMaskedBoxMessages(this);
                  this.Cursor = Cursors.Default;
               }
            }
            catch(Exception exp)
            {
               // Restores the cursor in case the exception came after the wait cursor was set.
               this.Cursor = Cursors.Default;
               MessageBox.Show("frmPartBillDetails::SetTextsAlgoMaskedBox()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
               ClsLog.Instance.LOG_ERR("frmPartBillDetails::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_BILL);
            }
        }

        private delegate void SetTextsDelegate();

        /// <summary>
        /// Same Invoke pattern as SetTextsAlgoMaskedBox. Control texts come from language keys with
        /// the prefix "frmPartBillDetails_", while the tooltips use keys starting with
        /// "frmBillDetails_". Each call creates a new ToolTip component.
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                if(this.InvokeRequired)
                {
                    this.Invoke(new SetTextsDelegate(SetTexts));
                }
                else
                {
                    ClsLog.Instance.LOG_3("frmPartBillDetails::SetTexts()::Set texts to the screen...", ClsGlobal.COMPONENT_BILL);

                    ClsGlobal.SetTextsRecursively(this, "frmPartBillDetails_");
                    lvIncludedPartBill.EmptyListMsg = ClsGlobal.cLanguage.Read("frmPartBillDetails_msgNoEntriesAvailable");

                    ToolTip toolTipp = new ToolTip();
                    toolTipp.IsBalloon = true;
                    toolTipp.InitialDelay = 1000;
                    toolTipp.ShowAlways = false;
                    toolTipp.UseFading = true;
                    toolTipp.ToolTipIcon = ToolTipIcon.Info;

                    toolTipp.SetToolTip(cmbKindOfPartBill, ClsGlobal.cLanguage.Read("frmBillDetails_toolTippChooseKindOfPartBill"));
                    toolTipp.SetToolTip(chkActivateDeckungsruecklass, ClsGlobal.cLanguage.Read("frmBillDetails_toolTippActivateDeckungsruecklass"));
                    toolTipp.SetToolTip(chkActivateHaftRuecklass, ClsGlobal.cLanguage.Read("frmBillDetails_toolTippActivateHaftRuecklass"));
                    toolTipp.SetToolTip(chkHaftRuecklasszurueckfordern, ClsGlobal.cLanguage.Read("frmBillDetails_toolTippHaftRuecklasszurueckfordern"));

                    toolTipp.SetToolTip(cmdChooseBills, ClsGlobal.cLanguage.Read("frmBillDetails_toolTippChoosePartBills"));
                    toolTipp.SetToolTip(cmdRemoveBills, ClsGlobal.cLanguage.Read("frmBillDetails_toolTippRemovePartBills"));                   
                }
            }
            catch(Exception exp)
            {
               MessageBox.Show("frmPartBillDetails::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
               ClsLog.Instance.LOG_ERR("frmPartBillDetails::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_BILL);
            }
        }

        private delegate void LoadContensOfComboBoxesDelegate();

        /// <summary>
        /// Called from the constructor on the UI thread, so the else branch runs directly there.
        /// </summary>
        private void LoadContensOfComboBoxes()
        {
            try
            {
               if(this.InvokeRequired)
               {
                  this.Invoke(new LoadContensOfComboBoxesDelegate(LoadContensOfComboBoxes));
               }
               else
               {
                  ClsLog.Instance.LOG_3("frmPartBillDetails::LoadContensOfComboBoxes()::The content of the combo boxes will be loaded...", ClsGlobal.COMPONENT_BILL);

                  LoadKindOfBillStringsToComboBox();
               }
            }
            catch(Exception exp)
            {
                MessageBox.Show("frmPartBillDetails::LoadContensOfComboBoxes()::Error: The Load of combo box content is failed!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmPartBillDetails::LoadContensOfComboBoxes():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Other methods rely on this item order. Index 0 is the empty None entry, and CheckData
        /// and cmbKindOfPartBill_SelectedIndexChanged treat it as "no kind chosen" by testing
        /// SelectedIndex &gt; 0. Each item's Tag holds the KindOfBill used for lookups.
        /// </summary>
        private void LoadKindOfBillStringsToComboBox()
        {
            try
            {
                cmbKindOfPartBill.Items.Clear();
                cmbKindOfPartBill.Items.Add(new ClsComboBoxItem("", ClsGlobal.KindOfBill.None)); 
                cmbKindOfPartBill.Items.Add(new ClsComboBoxItem(ClsGlobal.TextForKindOfBillFirstPartBill, ClsGlobal.KindOfBill.FirstPartBill)); 
                cmbKindOfPartBill.Items.Add(new ClsComboBoxItem(ClsGlobal.TextForKindOfBillFurtherPartBills, ClsGlobal.KindOfBill.FurtherPartBills)); 
                cmbKindOfPartBill.Items.Add(new ClsComboBoxItem(ClsGlobal.TextForKindOfBillEndPartBill, ClsGlobal.KindOfBill.EndPartBill));
            }
            catch(Exception exp)
            {
                MessageBox.Show("frmPartBillDetails::LoadKindOfBillStringsToComboBox()::Error: Load of part bill strings to the ComboBox failed!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmPartBillDetails::LoadKindOfBillStringsToComboBox():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_BILL);
            }
        }        

        /// <summary>
        /// Each assignment below raises the matching handler, so the handlers' side effects
        /// (enabling fields, moving focus, setting dataChanged) also happen during construction.
        /// Assigning a checkbox its current value fires nothing.
        /// </summary>
        private void SetScreenData()
        {
            txtBaugemeinKostenPercent.Text = currentPartBillDetails.BauGemeinkostenPercent.ToString();
            txtBaugemeinKostenAmount.Text = string.Format("{0:N2}", currentPartBillDetails.BauGemeinkostenAmountBrutto);
            txtBaugemeinKostenPercent.Enabled = currentPartBillDetails.IsBaugemeinkostenInUse;

            txtBauschaedenPercent.Text = currentPartBillDetails.BauSchaedenPercent.ToString();
            txtBauschaedenAmount.Text = string.Format("{0:N2}", currentPartBillDetails.BauSchaedenAmountBrutto);
            txtBauschaedenPercent.Enabled = currentPartBillDetails.IsBauschaedenInUse;

            txtBauversicherungPercent.Text = currentPartBillDetails.BauVersicherungPercent.ToString();
            txtBauversicherungAmount.Text = string.Format("{0:N2}", currentPartBillDetails.BauVersicherungAmountBrutto);
            txtBauversicherungPercent.Enabled = currentPartBillDetails.IsBauversicherungInUse;

            txtDeckungsruecklassPercent.Text = currentPartBillDetails.DeckungsRuecklassPercent.ToString();
            txtDeckungsruecklassAmount.Text = string.Format("{0:N2}", currentPartBillDetails.DeckungsRuecklassAmountBrutto);

            txtHaftruecklassDurationInMonths.Text = currentPartBillDetails.HaftruecklassDurationInMonths.ToString();
            txtHaftruecklassPercent.Text = currentPartBillDetails.HaftRuecklassPercent.ToString();
            txtHaftruecklassAmount.Text = string.Format("{0:N2}", currentPartBillDetails.HaftRuecklassAmountBrutto);

            // Deckungsruecklass is checked before Haftruecklass, and checking Haftruecklass
            // unchecks Deckungsruecklass. So if the stored details have both in use, Haftruecklass
            // ends up checked, Deckungsruecklass unchecked, and IsDeckungsRuecklassInUse becomes
            // false.
            chkActivateBaugemeinKosten.Checked = currentPartBillDetails.IsBaugemeinkostenInUse;
            chkActivateBauschaeden.Checked = currentPartBillDetails.IsBauschaedenInUse;
            chkActivateBauversicherung.Checked = currentPartBillDetails.IsBauversicherungInUse;
            chkActivateDeckungsruecklass.Checked = currentPartBillDetails.IsDeckungsRuecklassInUse;
            chkActivateHaftRuecklass.Checked = currentPartBillDetails.IsHaftRuecklassInUse;
            chkHaftRuecklasszurueckfordern.Checked = currentPartBillDetails.IsHaftRuecklasszurueckfordernInUse;

            // Selects the first combo entry whose Tag equals the bill's kind. Setting
            // SelectedIndex fires SelectedIndexChanged, which for an index above 0 fills the
            // report name with the kind's default text. The assignment inside the if below may
            // then replace that text with the bill's own report name.
            bool found = false;
            for(int i = 0; i < cmbKindOfPartBill.Items.Count && !found; i++)
            {
               ClsGlobal.KindOfBill kind = (ClsGlobal.KindOfBill)((ClsComboBoxItem)cmbKindOfPartBill.Items[i]).Tag;

               if(kind == currentBillObject.KindOfBill)
               {
                  cmbKindOfPartBill.SelectedIndex = i;
                  // The condition reduces to: an existing document, or a kind of EndPartBill,
                  // FirstPartBill or FurtherPartBills. A new bill of kind FirstPartBill takes its
                  // report name. A new bill of kind None does not, and keeps an empty text box.
                  if(!(!currentBillObject.ExistingDocument && currentBillObject.KindOfBill != ClsGlobal.KindOfBill.EndPartBill && currentBillObject.KindOfBill != ClsGlobal.KindOfBill.FirstPartBill) || 
                      currentBillObject.KindOfBill == ClsGlobal.KindOfBill.FurtherPartBills)
                  {
                     txtPartBillReportName.Text = currentBillObject.TextBlock.ReportName;
                  }

                  found = true;
               }
            }

            // If the bill's kind matches no item, this falls back to the empty None entry.
            // Selecting index 0 skips the body of the combo handler.
            if(!found)
            {
               if(cmbKindOfPartBill.Items.Count > 0) cmbKindOfPartBill.SelectedIndex = 0;
            }

            SetBillsToListView();
        }

        private delegate void SetItemsToListViewDelegate();

        /// <summary>
        /// Rebuilds the view from currentPartBillDetails.PartBillItemList. It clears the view and
        /// resets the virtual size to 0, then sets the aspect getters and hands over the objects
        /// only when the list has entries. With an empty list the view stays empty and shows
        /// EmptyListMsg. Called from SetScreenData, SelectedBills and after a removal.
        /// </summary>
        private void SetBillsToListView()
        {
            try
            {
               if(this.InvokeRequired)
               {
                   this.Invoke(new SetItemsToListViewDelegate(SetBillsToListView));
               }
               else
               {
                    this.Cursor = Cursors.WaitCursor;

                    this.SuspendLayout();

                    DateTime timeStamp = DateTime.Now;
                    lvIncludedPartBill.Items.Clear(); 
                    lvIncludedPartBill.VirtualListSize = 0;
                    DateTime timeStamp2 = DateTime.Now;
                    TimeSpan spanTimeStamp = timeStamp2 - timeStamp;
                    // Logs the Seconds and Milliseconds components of the span, not totals: 1.25 s
                    // is logged as "1s or: 250ms".
                    ClsLog.Instance.LOG_1("frmPartBillDetails::SetBillsToListView()::Time messure::Action: Clear ListView items takes: " + spanTimeStamp.Seconds.ToString() + "s or: " +
                                                                                            spanTimeStamp.Milliseconds.ToString() + "ms.", ClsGlobal.COMPONENT_BILL);

                    timeStamp = DateTime.Now;
                    // Refreshes the kind-of-bill texts on ClsGlobal before the rows are shown.
                    ClsGlobal.SetKindOfBillTexte();

                    if(currentPartBillDetails.PartBillItemList.Count > 0)
                    {
                        timeStamp2 = DateTime.Now;
                        spanTimeStamp = timeStamp2 - timeStamp;
                        ClsLog.Instance.LOG_1("frmPartBillDetails::SetBillsToListView()::Time messure::Action: GetAllBills takes: " + spanTimeStamp.Seconds.ToString() + "s or: " +
                                                                                                            spanTimeStamp.Milliseconds.ToString() + "ms", ClsGlobal.COMPONENT_BILL);

                        timeStamp = DateTime.Now;

                        // Each getter casts the row object to PartBillListItem, so every object
                        // passed to SetObjects must be of that type or the cast throws.
                        colBillDate.AspectGetter = delegate(object x) { return ((PartBillListItem)x).DateOfChoosedBill; };
                        colBillNr.AspectGetter = delegate(object x) { return ((PartBillListItem)x).FormattedChoosedBillNr; };
                        colCustomerName.AspectGetter = delegate(object x) { return ((PartBillListItem)x).CustomerOfChoosedBill; };
                        colShortDescription.AspectGetter = delegate(object x) { return ((PartBillListItem)x).ShortDescriptionOfChoosedBill; };
                        colKindOfBill.AspectGetter  = delegate (object x) { return ((PartBillListItem)x).KindOfBillStringChoosedBill; };
                        colNettoAmount.AspectGetter = delegate(object x) { return ((PartBillListItem)x).NettoAmountChoosedBill; };
                        colTaxAmount.AspectGetter = delegate(object x) { return ((PartBillListItem)x).TaxAmountChoosedBill; };
                        colBruttoAmount.AspectGetter = delegate(object x) { return ((PartBillListItem)x).BruttoAmountChoosedBill; };
                        

                        timeStamp2 = DateTime.Now;
                        spanTimeStamp = timeStamp2 - timeStamp;
                        ClsLog.Instance.LOG_1("frmPartBillDetails::SetBillsToListView()::Time messure::Action: Set AspectGetters takes: " + spanTimeStamp.Seconds.ToString() + "s or: " +
                                                                                                            spanTimeStamp.Milliseconds.ToString() + "ms", ClsGlobal.COMPONENT_BILL);

                        timeStamp = DateTime.Now;
                        // SetObjects replaces the whole content of the virtual list with the
                        // current item list.
                        lvIncludedPartBill.SetObjects(currentPartBillDetails.PartBillItemList.PartBillListItems);
                        timeStamp2 = DateTime.Now;
                        spanTimeStamp = timeStamp2 - timeStamp;
                        ClsLog.Instance.LOG_1("frmPartBillDetails::SetBillsToListView()::Time messure::Action: SetObjects to ListView takes : " + spanTimeStamp.Seconds.ToString() + "s or: " +
                                                                                                            spanTimeStamp.Milliseconds.ToString() + "ms for " + currentPartBillDetails.PartBillItemList.Count.ToString() + " items.", ClsGlobal.COMPONENT_BILL);

                        this.ResumeLayout();
                    }

                    this.Cursor = Cursors.Default;
               }
            }
            catch(Exception exp)
            {
                MessageBox.Show("frmPartBillDetails::SetBillsToListView()::Error: The Load of bills to the table failed!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmPartBillDetails::SetBillsToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_BILL);
            }
        }
       
        #endregion

        #region Controll Elements Events

        /// <summary>
        /// Matches columns by header text, so the three amount columns must keep header texts that
        /// differ from the other columns. Any non-null row gets the same styled tooltip showing
        /// strBillNotPaid, whatever its amount.
        /// </summary>
        private void lvIncludedPartBill_CellToolTipShowing(object sender, ToolTipShowingEventArgs e)
        {
           if(e.Column.Text == colNettoAmount.Text ||
              e.Column.Text == colTaxAmount.Text ||
              e.Column.Text == colBruttoAmount.Text)
           {
               PartBillListItem currentPartBillListItem = (PartBillListItem)e.Item.RowObject;

               if(currentPartBillListItem != null)
               {
                  e.BackColor = System.Drawing.Color.Gainsboro;
                  e.ForeColor = System.Drawing.Color.DarkRed;
                  e.Title = "VERLOG";
                  e.StandardIcon = ToolTipControl.StandardIcons.Info;
                  e.Text = strBillNotPaid;
               }
           }
        }

        /// <summary>
        /// Deckungsruecklass and Haftruecklass are mutually exclusive. Checking this box unchecks
        /// Haftruecklass and its recall option. Setting chkActivateHaftRuecklass.Checked raises
        /// that box's own handler in turn, which disables the Haftruecklass percent box. Unchecking
        /// this box only disables its percent field; the stored percent is kept.
        /// </summary>
        private void chkActivateDeckungsruecklass_CheckedChanged(object sender, EventArgs e)
        {
            if(chkActivateDeckungsruecklass.Checked)
            {                
                txtDeckungsruecklassPercent.Enabled = true;
                currentPartBillDetails.IsDeckungsRuecklassInUse = true;

                if(chkActivateHaftRuecklass.Checked)
                {
                    chkActivateHaftRuecklass.Checked = false;
                    currentPartBillDetails.IsHaftRuecklassInUse = false;
                    chkHaftRuecklasszurueckfordern.Checked = false;
                    currentPartBillDetails.IsHaftRuecklasszurueckfordernInUse = false;
               }

               txtDeckungsruecklassPercent.Focus();
            }
            else
            {
                txtDeckungsruecklassPercent.Enabled = false;
                currentPartBillDetails.IsDeckungsRuecklassInUse = false;
            }

            dataChanged = true;
        }

        /// <summary>
        /// Mirror of the Deckungsruecklass handler. Checking Haftruecklass unchecks
        /// Deckungsruecklass, whose handler then disables its percent box. Unchecking Haftruecklass
        /// also clears the recall option, so recall never stays set on this path without
        /// Haftruecklass.
        /// </summary>
        private void chkActivateHaftRuecklass_CheckedChanged(object sender, EventArgs e)
        {
            if(chkActivateHaftRuecklass.Checked)
            {
                txtHaftruecklassPercent.Enabled = true;
                currentPartBillDetails.IsHaftRuecklassInUse = true;

                if(chkActivateDeckungsruecklass.Checked)
                {
                    chkActivateDeckungsruecklass.Checked = false;
                    currentPartBillDetails.IsDeckungsRuecklassInUse = false;
                }

                txtHaftruecklassPercent.Focus();
            }
            else
            {
                txtHaftruecklassPercent.Enabled = false;
                currentPartBillDetails.IsHaftRuecklassInUse = false;
                chkHaftRuecklasszurueckfordern.Checked = false;
                currentPartBillDetails.IsHaftRuecklasszurueckfordernInUse = false;
            }

            dataChanged = true;            
        }

        /// <summary>
        /// The months field is editable only while recall is checked. Unchecking keeps the stored
        /// duration in the details.
        /// </summary>
        private void chkHaftRuecklasszurueckfordern_CheckedChanged(object sender, EventArgs e)
        {
            if(chkHaftRuecklasszurueckfordern.Checked)
            {
                txtHaftruecklassDurationInMonths.Enabled = true;
                currentPartBillDetails.IsHaftRuecklasszurueckfordernInUse = true;

                txtHaftruecklassDurationInMonths.Focus();
            }
            else
            {
                txtHaftruecklassDurationInMonths.Enabled = false;
                currentPartBillDetails.IsHaftRuecklasszurueckfordernInUse = false;
            }

            dataChanged = true;
        }

        /// <summary>
        /// The three cost surcharges are independent: each checkbox only toggles its own percent
        /// field and the matching flag in the details.
        /// </summary>
        private void chkActivateBaugemeinKosten_CheckedChanged(object sender, EventArgs e)
        {
            if(chkActivateBaugemeinKosten.Checked)
            {
                txtBaugemeinKostenPercent.Enabled = true;
                currentPartBillDetails.IsBaugemeinkostenInUse = true;

                txtBaugemeinKostenPercent.Focus();
            }
            else
            {
                txtBaugemeinKostenPercent.Enabled = false;
                currentPartBillDetails.IsBaugemeinkostenInUse = false;
            }

            dataChanged = true;
        }

        private void chkActivateBauversicherung_CheckedChanged(object sender, EventArgs e)
        {
            if(chkActivateBauversicherung.Checked)
            {
                txtBauversicherungPercent.Enabled = true;
                currentPartBillDetails.IsBauversicherungInUse = true;

                txtBauversicherungPercent.Focus();
            }
            else
            {
                txtBauversicherungPercent.Enabled = false;
                currentPartBillDetails.IsBauversicherungInUse = false;
            }

            dataChanged = true;
        }

        private void chkActivateBauschaeden_CheckedChanged(object sender, EventArgs e)
        {
            if(chkActivateBauschaeden.Checked)
            {
                txtBauschaedenPercent.Enabled = true;
                currentPartBillDetails.IsBauschaedenInUse = true;

                txtBauschaedenPercent.Focus();
            }
            else
            {
                txtBauschaedenPercent.Enabled = false;
                currentPartBillDetails.IsBauschaedenInUse = false;
            }

            dataChanged = true;
        }

        /// <summary>
        /// The Abort button has DialogResult.Cancel and is the form's CancelButton, so the form
        /// closes after this handler returns. Setting the flag first stops FormClosing from raising
        /// the cancel event a second time.
        /// </summary>
        private void cmdAbort_Click(object sender, EventArgs e)
        {
           abortButtonClicked = true;  
           CancelAction();
        }

        /// <summary>
        /// Any other close (title-bar X, Alt+F4, a call to Close) raises the cancel event once.
        /// After OK or Abort it is skipped.
        /// </summary>
        private void frmPartBillDetails_FormClosing(object sender, FormClosingEventArgs e)
        {
           if(!okButtonClicked && !abortButtonClicked) CancelAction();
        }

        /// <summary>
        /// Reports the current details with the selected kind, or None when nothing is selected,
        /// using true as the final argument. The details already carry the handlers' edits; this
        /// method does not undo them.
        /// </summary>
        private void CancelAction()
        {
            ClsGlobal.KindOfBill kind;
            if(cmbKindOfPartBill.SelectedIndex >= 0) kind = (ClsGlobal.KindOfBill)((ClsComboBoxItem)cmbKindOfPartBill.Items[cmbKindOfPartBill.SelectedIndex]).Tag;else kind = ClsGlobal.KindOfBill.None;

            PartBillDetailsEventArgs e1 = new PartBillDetailsEventArgs(currentPartBillDetails, kind, true);
            RaisePartBillDetailsChangedEvent(e1);
        }

        /// <summary>
        /// The button stays disabled while ApplyInputSettings runs, so a second click cannot raise
        /// the event twice. It is re-enabled afterwards, which matters when validation fails and
        /// the form stays open.
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e)
        {
            cmdOk.Enabled = false;
            okButtonClicked = true;
            ApplyInputSettings(); //raise the PatBillDetailsChangedEvent
            cmdOk.Enabled = true;
        }

        /// <summary>
        /// ShowDialog blocks until the chooser closes. The chosen bills arrive through the
        /// SelectedBills event the chooser raises, not through a return value.
        /// </summary>
        private void cmdChoose_Click(object sender, EventArgs e)
        {
            cmdChooseBills.Enabled = false;
            frmChooseBills frm = new frmChooseBills(this.customer);
            frm.SelectedBills += SelectedBills;
            frm.ShowDialog();

            cmdChooseBills.Enabled = true;
       }

        /// <summary>
        /// Does nothing when no bills are selected. Each selected bill becomes a new row appended
        /// to PartBillItemList, and this method does no duplicate check of its own. The paid amount
        /// is read from BillBookings for each bill. dataChanged is set and the list is refreshed
        /// once, after the loop.
        /// </summary>
        private void SelectedBills(object sender, SelectedBillsEventArgs e)
        {
            if(e.CountOfSelectedBills > 0)
            {
                PartBillListItem currentPartBillListItem;
                foreach(DocumentBill billObject in e.SelectedBills)
                {
                    currentPartBillListItem = new PartBillListItem();

                    currentPartBillListItem.FormattedBillNr = currentBillObject.NumberCycle.ToString();
                    currentPartBillListItem.FormattedChoosedBillNr = billObject.NumberCycle.ToString();
                    // Taken from the chosen bill's positions; see GetTaxPercent for which position
                    // wins.
                    currentPartBillListItem.TaxPercentChoosedBill = GetTaxPercent(billObject.DocumentPositions);

                    BillBookings billBookings = new BillBookings();
                    decimal payedAmount = billBookings.GetPaidAmount(billObject.UniqueNr, ClsGlobal.cConfig.ConnectionString);

                    //current bill has a tax amount of zero
                    if(billObject.IsLow19Activated || ClsGlobal.cConfig.IsSmallCompanyLowInUse)
                    {
                        // Zero-tax branch, used when the bill has the low-19 rule or the
                        // small-company setting is on. Tax is 0, so netto equals brutto. With
                        // SubstractSkontoInPartBills the row amount is the paid amount. Skonto
                        // values are filled only when the bill used skonto, with a skonto tax of
                        // 0.
                        if(ClsGlobal.cConfig.SubstractSkontoInPartBills)
                        {
                            currentPartBillListItem.NettoAmountChoosedBill = payedAmount;
                            currentPartBillListItem.TaxAmountChoosedBill = 0;
                            currentPartBillListItem.BruttoAmountChoosedBill = payedAmount;

                            if(billObject.IsSkontoUsed)
                            {
                               Skonto skonto = billObject.GetCurrentSkontoAmount(billObject.UniqueNr, ClsGlobal.cConfig.ConnectionString);

                               currentPartBillListItem.SkontoPercentChoosedBill = skonto.SkontoPercent;
                               currentPartBillListItem.SkontoNettoAmountChoosedBill = skonto.SkontoAmount;
                               currentPartBillListItem.SkontoTaxAmountChoosedBill = 0;
                               currentPartBillListItem.SkontoBruttoAmountChoosedBill = skonto.SkontoAmount;
                            }
                            else
                            {
                                currentPartBillListItem.SkontoPercentChoosedBill = 0;
                                currentPartBillListItem.SkontoNettoAmountChoosedBill = 0;
                                currentPartBillListItem.SkontoTaxAmountChoosedBill = 0;
                                currentPartBillListItem.SkontoBruttoAmountChoosedBill = 0;
                            }
                        }
                        else
                        {
                            // Without skonto subtraction the bill's own total netto is used
                            // instead of the paid amount, so an unpaid bill still contributes its
                            // full netto here.
                            currentPartBillListItem.NettoAmountChoosedBill = billObject.TotalNettoAmount;
                            currentPartBillListItem.TaxAmountChoosedBill = 0;
                            currentPartBillListItem.BruttoAmountChoosedBill = billObject.TotalNettoAmount;

                            if(billObject.IsSkontoUsed)
                            {
                               Skonto skonto = billObject.GetCurrentSkontoAmount(billObject.UniqueNr, ClsGlobal.cConfig.ConnectionString);

                               currentPartBillListItem.SkontoPercentChoosedBill = skonto.SkontoPercent;
                               currentPartBillListItem.SkontoNettoAmountChoosedBill = skonto.SkontoAmount;
                               currentPartBillListItem.SkontoTaxAmountChoosedBill = 0;
                               currentPartBillListItem.SkontoBruttoAmountChoosedBill = skonto.SkontoAmount;
                            }
                            else
                            {
                                currentPartBillListItem.SkontoPercentChoosedBill = 0;
                                currentPartBillListItem.SkontoNettoAmountChoosedBill = 0;
                                currentPartBillListItem.SkontoTaxAmountChoosedBill = 0;
                                currentPartBillListItem.SkontoBruttoAmountChoosedBill = 0;
                            }
                        }                    
                    }
                    else
                    {
                        // Taxed branch with SubstractSkontoInPartBills. The gross is the paid
                        // amount plus skonto, and tax is taken out of it as gross / (100 + p) * p.
                        // With p = 19, paid 119.00 and skonto 2.38: gross 121.38, tax 121.38 / 119
                        // * 19 = 19.38, netto 102.00. The skonto amount is fetched and added even
                        // when IsSkontoUsed is false.
                        if(ClsGlobal.cConfig.SubstractSkontoInPartBills)
                        {
                            Skonto skonto = billObject.GetCurrentSkontoAmount(billObject.UniqueNr, ClsGlobal.cConfig.ConnectionString);
                            currentPartBillListItem.TaxAmountChoosedBill = ((payedAmount + skonto.SkontoAmount) / (100 + (decimal)currentPartBillListItem.TaxPercentChoosedBill)) * (decimal)currentPartBillListItem.TaxPercentChoosedBill;
                            currentPartBillListItem.NettoAmountChoosedBill = payedAmount + skonto.SkontoAmount - currentPartBillListItem.TaxAmountChoosedBill;
                            currentPartBillListItem.BruttoAmountChoosedBill = payedAmount + skonto.SkontoAmount;

                            if(billObject.IsSkontoUsed)
                            {
                               currentPartBillListItem.SkontoPercentChoosedBill = skonto.SkontoPercent;
                               // The skonto is split the same way: 2.38 / 119 * 19 gives tax 0.38
                               // and netto 2.00.
                               currentPartBillListItem.SkontoTaxAmountChoosedBill = (skonto.SkontoAmount / (100 + (decimal)currentPartBillListItem.TaxPercentChoosedBill)) * (decimal)currentPartBillListItem.TaxPercentChoosedBill;
                               currentPartBillListItem.SkontoNettoAmountChoosedBill = skonto.SkontoAmount - currentPartBillListItem.SkontoTaxAmountChoosedBill;
                               currentPartBillListItem.SkontoBruttoAmountChoosedBill = skonto.SkontoAmount;
                            }
                            else
                            {
                                currentPartBillListItem.SkontoPercentChoosedBill = 0;
                                currentPartBillListItem.SkontoNettoAmountChoosedBill = 0;
                                currentPartBillListItem.SkontoTaxAmountChoosedBill = 0;
                                currentPartBillListItem.SkontoBruttoAmountChoosedBill = 0;
                            }
                        }
                        else
                        {
                            // Without skonto subtraction only the paid amount counts: 119.00 at 19
                            // % gives tax 19.00 and netto 100.00. Decimal results are not rounded
                            // here, so 100.00 paid gives a tax of 15.966386... With p = 0 the tax
                            // is 0 and netto equals the paid amount.
                            currentPartBillListItem.TaxAmountChoosedBill = (payedAmount / (100 + (decimal)currentPartBillListItem.TaxPercentChoosedBill)) * (decimal)currentPartBillListItem.TaxPercentChoosedBill;
                            currentPartBillListItem.NettoAmountChoosedBill = payedAmount - currentPartBillListItem.TaxAmountChoosedBill;
                            currentPartBillListItem.BruttoAmountChoosedBill = payedAmount;

                            currentPartBillListItem.SkontoPercentChoosedBill = 0;
                            currentPartBillListItem.SkontoNettoAmountChoosedBill = 0;
                            currentPartBillListItem.SkontoTaxAmountChoosedBill = 0;
                            currentPartBillListItem.SkontoBruttoAmountChoosedBill = 0;
                        }
                    }
                    
                    // Links the row to the bill being edited and to the chosen bill by their
                    // unique numbers. If the chosen bill's Receiver is not a ClsCustomer, the cast
                    // two lines below throws InvalidCastException.
                    currentPartBillListItem.UniqueBillNr = currentBillObject.UniqueNr;
                    currentPartBillListItem.UniqueChoosedBillNr = billObject.UniqueNr;
                    currentPartBillListItem.CustomerOfChoosedBill = ((ClsCustomer)billObject.Receiver).CustomerName;
                    currentPartBillListItem.KindOfBillStringChoosedBill = billObject.TextBlock.ReportName;
                    currentPartBillListItem.ShortDescriptionOfChoosedBill = billObject.ShortDescription;
                    currentPartBillListItem.DateOfChoosedBill = billObject.Date;

                    currentPartBillDetails.PartBillItemList.Add(currentPartBillListItem);
                }

                dataChanged = true;

               //add the new choosed bill to existing bills
                SetBillsToListView();
            }
        }

        /// <summary>
        /// Returns the percent of the last position that has CalculateTax set and a percent above
        /// 0, because later matches overwrite earlier ones. Rows with 7 % then 19 % give 19; 19 %
        /// then 7 % give 7. With no taxed row the result is 0, which makes the tax formulas in
        /// SelectedBills yield 0.
        /// </summary>
        private double GetTaxPercent(List<DocumentTableRow> billPositions)
        {
            double percent = 0;

            foreach(DocumentTableRow row in billPositions)
            {
                if(row.CalculateTax)
                {
                    if(row.PositionTaxPercent > 0)
                       percent = row.PositionTaxPercent;               
                }
            }

            return percent;
        }

        private void cmdRemoveBills_Click(object sender, EventArgs e)
        {
            RemovePartBillsFromCollection();
        }

        /// <summary>
        /// MultiSelect is false, so SelectedObject is at most one row. The button is disabled
        /// during the confirmation and re-enabled on every path, including an exception. The row is
        /// removed only after Yes; No leaves list and flags unchanged.
        /// </summary>
        private void RemovePartBillsFromCollection()
        {
            try
            {
                cmdRemoveBills.Enabled = false;

                PartBillListItem currentPartBillListItem = (PartBillListItem)lvIncludedPartBill.SelectedObject;

                if(currentPartBillListItem != null)
                {
                    DialogResult result = MessageBox.Show(ClsGlobal.cLanguage.Read("frmPartBillDetails_msgQuestionDelete"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if(result == DialogResult.Yes)
                    {                
                        currentPartBillDetails.PartBillItemList.Remove(currentPartBillListItem);
                        lvIncludedPartBill.VirtualListSize = 0;
                        SetBillsToListView();
                        dataChanged = true;
                    }
                }
                else MessageBox.Show(ClsGlobal.cLanguage.Read("frmPartBillDetails_msgNoSelectedRowFound"),"Verlog",MessageBoxButtons.OK,MessageBoxIcon.Information);

                cmdRemoveBills.Enabled = true;
            }
            catch(Exception exp)
            {
                cmdRemoveBills.Enabled = true;

                MessageBox.Show("frmPartBillDetails::RemovePartBillsFromCollection()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmPartBillDetails::RemovePartBillsFromCollection():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Acts only when dataChanged is set and CheckData passes. It then copies every control
        /// into the details, raises the event with false and closes the form. CheckData does not
        /// inspect the numeric boxes, so each Parse relies on numeric text: a non-numeric text
        /// throws FormatException out of this method. Parsing uses the current culture, so "7,5"
        /// reads as 7.5 where the comma is the decimal separator.
        /// </summary>
        private void ApplyInputSettings()
        {
            if(dataChanged)
            {
                if(CheckData())
                {
                    currentPartBillDetails.PartBillReportDescription = txtPartBillReportName.Text;

                    currentPartBillDetails.IsBaugemeinkostenInUse = chkActivateBaugemeinKosten.Checked;
                    currentPartBillDetails.BauGemeinkostenPercent = double.Parse(txtBaugemeinKostenPercent.Text);

                    currentPartBillDetails.IsBauschaedenInUse = chkActivateBauschaeden.Checked;
                    currentPartBillDetails.BauSchaedenPercent = double.Parse(txtBauschaedenPercent.Text);

                    currentPartBillDetails.IsBauversicherungInUse = chkActivateBauversicherung.Checked;
                    currentPartBillDetails.BauVersicherungPercent = double.Parse(txtBauversicherungPercent.Text);

                    currentPartBillDetails.IsDeckungsRuecklassInUse = chkActivateDeckungsruecklass.Checked;
                    currentPartBillDetails.DeckungsRuecklassPercent = double.Parse(txtDeckungsruecklassPercent.Text);

                    currentPartBillDetails.IsHaftRuecklassInUse = chkActivateHaftRuecklass.Checked;
                    currentPartBillDetails.IsHaftRuecklasszurueckfordernInUse = chkHaftRuecklasszurueckfordern.Checked;
                    currentPartBillDetails.HaftruecklassDurationInMonths = int.Parse(txtHaftruecklassDurationInMonths.Text);
                    currentPartBillDetails.HaftRuecklassPercent = double.Parse(txtHaftruecklassPercent.Text);

                    // SelectedIndex is above 0 here because CheckData has passed.
                    ClsGlobal.KindOfBill kindOfBill = (ClsGlobal.KindOfBill)((ClsComboBoxItem)cmbKindOfPartBill.Items[cmbKindOfPartBill.SelectedIndex]).Tag;

                    PartBillDetailsEventArgs args = new PartBillDetailsEventArgs(currentPartBillDetails, kindOfBill, false);
                    RaisePartBillDetailsChangedEvent(args);

                    // okButtonClicked is already set, so the FormClosing this triggers does not
                    // also raise the cancel event.
                    this.Close();
                }
            }
            else
            {
                ClsGlobal.KindOfBill kindOfBill;
                if(cmbKindOfPartBill.SelectedIndex >= 0) kindOfBill = (ClsGlobal.KindOfBill)((ClsComboBoxItem)cmbKindOfPartBill.Items[cmbKindOfPartBill.SelectedIndex]).Tag;else kindOfBill = ClsGlobal.KindOfBill.None;
                PartBillDetailsEventArgs args = new PartBillDetailsEventArgs(currentPartBillDetails, kindOfBill, true);
            }
        }

        /// <summary>
        /// Succeeds only when a real kind is chosen (index above 0, past the empty None entry) and
        /// the report name is not blank after trimming. Both failures show the same message and
        /// return false.
        /// </summary>
        private bool CheckData()
        {
            bool success = false;

            if(cmbKindOfPartBill.SelectedIndex > 0)
            {
                if(txtPartBillReportName.Text.Trim().Length > 0) success = true; else MessageBox.Show(ClsGlobal.cLanguage.Read("frmPartBillDetails_msgKindOfBillNotChoosed"),"Verlog",MessageBoxButtons.OK,MessageBoxIcon.Information);
            }
            else MessageBox.Show(ClsGlobal.cLanguage.Read("frmPartBillDetails_msgKindOfBillNotChoosed"),"Verlog",MessageBoxButtons.OK,MessageBoxIcon.Information);
            
            return success;
        }

        /// <summary>
        /// Ignores the empty entry at index 0. For a real kind it writes that kind's default report
        /// text into the details and the text box. It also writes the kind straight into
        /// currentBillObject.KindOfBill, so the bill changes even if the dialog is later cancelled.
        /// Setting the text fires txtPartBillReportName_TextChanged, which stores the same text
        /// again.
        /// </summary>
        private void cmbKindOfPartBill_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cmbKindOfPartBill.SelectedIndex > 0)
            {
                ClsGlobal.KindOfBill kind = (ClsGlobal.KindOfBill)((ClsComboBoxItem)cmbKindOfPartBill.Items[cmbKindOfPartBill.SelectedIndex]).Tag;

                if(kind == ClsGlobal.KindOfBill.EndPartBill)
                {
                    currentPartBillDetails.PartBillReportDescription = ClsGlobal.TextForKindOfBillEndPartBill;                    
                }
                else if(kind == ClsGlobal.KindOfBill.FirstPartBill)
                {
                    currentPartBillDetails.PartBillReportDescription = ClsGlobal.TextForKindOfBillFirstPartBill;
                }
                else if(kind == ClsGlobal.KindOfBill.FurtherPartBills)
                {
                    currentPartBillDetails.PartBillReportDescription = ClsGlobal.cLanguage.Read("generally_furtherPartBillReportDescription");         
                }
                else 
                { 
                    currentPartBillDetails.PartBillReportDescription = ClsGlobal.cLanguage.Read("generally_kindOfBillNone"); 
                    txtPartBillReportName.Text = "";
                }

                currentBillObject.KindOfBill = kind;
                txtPartBillReportName.Text = currentPartBillDetails.PartBillReportDescription;
                txtPartBillReportName.Focus();

                dataChanged = true;
            }
        }

        /// <summary>
        /// Keeps the description in step with every change, including the assignments made by
        /// SetScreenData and by the combo handler.
        /// </summary>
        private void txtPartBillReportName_TextChanged(object sender, EventArgs e)
        {
            currentPartBillDetails.PartBillReportDescription = txtPartBillReportName.Text;
            dataChanged = true;
        }

        /// <summary>
        /// The percent handlers share one pattern. Only text that ClsUtil.IsNumeric accepts is
        /// parsed, and dataChanged is set only when the value differs from the stored one. So
        /// SetScreenData assigning the stored value back does not mark a change, and rejected text
        /// leaves the details as they were.
        /// </summary>
        private void txtDeckungsruecklassPercent_TextChanged(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            if(util.IsNumeric(txtDeckungsruecklassPercent.Text))
            {
                double percent = double.Parse(txtDeckungsruecklassPercent.Text);
                if(percent != currentPartBillDetails.DeckungsRuecklassPercent)
                {
                    currentPartBillDetails.DeckungsRuecklassPercent = percent;
                    dataChanged = true;
                }
            }
        }

        private void txtHaftruecklassPercent_TextChanged(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            if(util.IsNumeric(txtHaftruecklassPercent.Text))
            {
                double percent = double.Parse(txtHaftruecklassPercent.Text);
                if(percent != currentPartBillDetails.HaftRuecklassPercent)
                {
                    currentPartBillDetails.HaftRuecklassPercent = percent;
                    dataChanged = true;
                }
            }
        }

        /// <summary>
        /// Unlike the percent handlers, this sets dataChanged whenever the text passes IsNumeric,
        /// even if the months value is unchanged. Filling the box in SetScreenData can therefore
        /// already mark the form as changed.
        /// </summary>
        private void txtHaftruecklassDurationInMonths_TextChanged(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            if(util.IsNumeric(txtHaftruecklassDurationInMonths.Text))
            {
                // If IsNumeric accepts a number beyond the Int32 range, int.Parse throws
                // OverflowException.
                int duration = int.Parse(txtHaftruecklassDurationInMonths.Text);
                if(duration != currentPartBillDetails.HaftruecklassDurationInMonths)
                    currentPartBillDetails.HaftruecklassDurationInMonths = duration;

                dataChanged = true;
            }
        }

        private void txtBaugemeinKostenPercent_TextChanged(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            if(util.IsNumeric(txtBaugemeinKostenPercent.Text))
            {
                double percent = double.Parse(txtBaugemeinKostenPercent.Text);
                if(percent != currentPartBillDetails.BauGemeinkostenPercent)
                {
                    currentPartBillDetails.BauGemeinkostenPercent = percent;
                    dataChanged = true;
                }
            }
        }

        private void txtBauversicherungPercent_TextChanged(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            if(util.IsNumeric(txtBauversicherungPercent.Text))
            {
                double percent = double.Parse(txtBauversicherungPercent.Text);
                if(percent != currentPartBillDetails.BauVersicherungPercent)
                {
                    currentPartBillDetails.BauVersicherungPercent = percent;
                    dataChanged = true;
                }
            }
        }

        private void txtBauschaedenPercent_TextChanged(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            if(util.IsNumeric(txtBauschaedenPercent.Text))
            {
                double percent = double.Parse(txtBauschaedenPercent.Text);
                if(percent != currentPartBillDetails.BauSchaedenPercent)
                {
                    currentPartBillDetails.BauSchaedenPercent = percent;
                    dataChanged = true;
                }
            }
        }        

        private void cmdGetSumOfPartBills_Click(object sender, EventArgs e)
        {
           ClsGlobal.KindOfBill kind = (ClsGlobal.KindOfBill)((ClsComboBoxItem)cmbKindOfPartBill.Items[cmbKindOfPartBill.SelectedIndex]).Tag;
        }

        #endregion
    }
}

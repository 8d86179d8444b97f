/*
 * Loads every supplier into a filterable list view, narrows it as the user types, and reports the
 * result through the ChoosedSupplier event before closing. On load, three threads start; each
 * calls a method that sees InvokeRequired and re-enters itself on the UI thread through Invoke, so
 * the supplier list, masked-box messages and language texts are all applied on the UI thread in no
 * fixed order. The choose button, a double-click and the abort button each build a
 * ClsObjectEventArgs in the ShowForUpdate state, carrying either the selected Supplier or -1,
 * raise the event, then close the form. Every failure is shown in a message box and logged under
 * COMPONENT_PRODUCTS.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class frmSearchSupplier : AlgoForm
    {        
        #region Constructor / Destructor
        /// <summary>
        ///     frmSearchSupplier Constructor
        /// </summary>
        public frmSearchSupplier()
        {            
            SuspendLayout();
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            InitializeComponent();

            // The formatter must run after InitializeComponent, because lvSuppliers is only
            // created there; before that the field is still null.
            ClsUtil objUtil = new ClsUtil();
            objUtil.ObjectListViewFormatter(lvSuppliers);

            SuspendLayout();
        }
        #endregion

        #region Events
        #region Form Loaded
        /// <summary>
        ///     The event is called when the Windows form is loaded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmSearchSupplier_Load(object sender, EventArgs e)
        {
            // The handler does not wait for the threads, so the form can appear before the
            // suppliers and texts are filled in. Because each thread only forwards its call to the
            // UI thread, the real work is serialized on the UI thread.
            Thread thrWaitForObjectListViewThread = new Thread(SetTextsAlgoMaskedBox);
            thrWaitForObjectListViewThread.Priority = ThreadPriority.Normal;
            thrWaitForObjectListViewThread.Start();

            Thread thrWaitForObjectListViewThread_A = new Thread(SetSupplierToListView);
            thrWaitForObjectListViewThread_A.Priority = ThreadPriority.Normal;
            thrWaitForObjectListViewThread_A.Start();

            Thread thrWaitForObjectListViewThread_B = new Thread(SetTexts);
            thrWaitForObjectListViewThread_B.Priority = ThreadPriority.Normal;
            thrWaitForObjectListViewThread_B.Start();
        }
        #endregion

        #region SetSupplierIntoListView
        /// <summary>
        /// Set list of suppliers in ListView
        /// </summary>
        private void SetSupplierToListView()
        {
            try
            {
                // On a worker thread InvokeRequired is true, so the method calls itself through
                // the delegate on the UI thread, and that second call takes the else branch.
                // Invoke blocks the worker until the UI-thread call finishes.
                if (this.InvokeRequired)
                {
                    Invoke(new SetSuppliersToListViewDelegate(SetSupplierToListView));
                }
                else
                {
                    lvSuppliers.SuspendLayout();

                    // Old rows are cleared first, so calling this again replaces the list rather
                    // than appending to it.
                    lvSuppliers.Items.Clear();

                    Supplier objSupplier = new Supplier();

                    System.Collections.Generic.List<Supplier> li = objSupplier.GetAllSuppliers(ClsGlobal.cConfig.ConnectionString, false);

                    // Each getter casts the row object to Supplier and returns one property. The
                    // list must therefore hold only Supplier objects, or drawing a cell throws
                    // InvalidCastException.
                    colSupplierNr.AspectGetter = delegate (object x) { return ((Supplier)x).SupplierNr;};
                    colSupplierName.AspectGetter = delegate (object x) { return ((Supplier)x).SupplierName; };
                    colSupplierPlace.AspectGetter = delegate (object x) { return ((Supplier)x).Place; };

                    // SetObjects hands the whole list to the virtual list view, which fetches row
                    // values through the getters only when rows are drawn, filtered or sorted.
                    lvSuppliers.SetObjects(li);

                    lvSuppliers.ResumeLayout();
                }
            }
            catch (Exception ex)
            {
                // Exceptions thrown during the UI-thread pass are caught inside that inner call.
                // The worker's outer Invoke therefore returns normally, and the message box
                // appears only once.
                MessageBox.Show("frmSearchSupplier::SetSupplierToListView()::Error: The Load of suppliers to the table failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchSupplier::SetSupplierToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);

            }
        }
        #endregion
        #region set Langauge Strings to algoMaskedBox
        /// <summary>
        /// set Langauge Strings to algoMaskedBox
        /// </summary>
        private void SetTextsAlgoMaskedBox()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox));
                }
                else
                {
                    // The helper is given the whole form, not a single control, and applies the
                    // language messages to the masked text boxes on it.
                    ClsGlobal.SetAlgoMaskedBoxMessages(this);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmSearchSupplier::SetTextsAlgoMaskedBox()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchSupplier::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }
        #endregion

        #region SetTexts
        /// <summary>
        /// Set text for language
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    Invoke(new SetTextsDelegate(SetTexts));
                }
                else
                {
                    // Controls get their texts from keys that start with the form prefix. The
                    // empty-list message is then read under its own key, replacing the fixed
                    // placeholder text the list was created with.
                    ClsGlobal.SetTextsRecursively(this, "frmSearchSupplier_");
                    lvSuppliers.EmptyListMsg = ClsGlobal.cLanguage.Read("frmSearchSupplier_msgNoEntriesAvailable");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmSearchSupplier::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchSupplier::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }
        #endregion
        #region text has changed
        /// <summary>
        ///  text has changed und filter muss erfolgen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSearchItem_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke passes the full current text and a span of 0 to the shared filter
            // helper, which applies it to lvSuppliers.
            int iTimerSpan = 0;            
            ClsGlobal.TimedFilter(lvSuppliers, txtSearchItem.Text, iTimerSpan);
        }
        #endregion
        #region cmdChooseSupplier_Click
        /// <summary>
        /// choose a supplier from supplier list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdChooseSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedObject is null when no row is selected. Because multi-select is off,
                // there is at most one selected row.
                Supplier objTmpSupplier = (Supplier)lvSuppliers.SelectedObject;

                ClsObjectEventArgs handledObjectArgs;
                // With no selection, -1 is sent in place of a Supplier, the same payload the abort
                // button sends. For example, clicking choose on an empty list gives subscribers
                // -1, so they must check the payload type before casting it.
                if (objTmpSupplier == null)
                    handledObjectArgs = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Return choosed supplier", -1);
                else
                    handledObjectArgs = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Return choosed supplier", objTmpSupplier);

                // The event is raised before Close, so subscribers receive the result while the
                // form and its list are still alive.
                FireChoosedSupplierDataEvent(handledObjectArgs);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmSearchSupplier::cmdChooseSupplier_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchSupplier::cmdChooseSupplier_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }
        #endregion
        #region cmdAbort_Click
        /// <summary>
        ///     The abort button was clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdAbort_Click(object sender, EventArgs e)
        {
            try
            {                
                // Abort always reports -1, never a supplier, even when a row is selected. As the
                // form's CancelButton, this button is also clicked by pressing Escape, so Escape
                // takes this same path.
                ClsObjectEventArgs handledObjectArgs = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Return choosed supplier", -1);
                FireChoosedSupplierDataEvent(handledObjectArgs);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmSearchSupplier::cmdAbort_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchSupplier::cmdAbort_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);

            }
        }
        #endregion
        #region double click on supplier list view
        /// <summary>
        /// double Click on supplier list view
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvSuppliers_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // A double-click follows exactly the same steps as the choose button: send the
                // selection or -1, then close.
                Supplier objTmpSupplier = (Supplier)lvSuppliers.SelectedObject;

                ClsObjectEventArgs handledObjectArgs;
                if (objTmpSupplier == null)
                    handledObjectArgs = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Return choosed supplier", -1);
                else
                    handledObjectArgs = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Return choosed supplier", objTmpSupplier);

                FireChoosedSupplierDataEvent(handledObjectArgs);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmSearchSupplier::lvSuppliers_DoubleClick()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchSupplier::lvSuppliers_DoubleClick():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }
        #endregion
        #endregion

        #region Events
        /// <summary>
        /// Subscribers receive this form as the sender and a ClsObjectEventArgs whose payload is
        /// either the chosen Supplier or -1.
        /// </summary>
        public event EventHandler<ClsObjectEventArgs> ChoosedSupplier;
        /// <summary>
        /// call ChoosedSupplier EventHandler
        /// </summary>
        /// <param name="handledObjectArgs"></param>
        protected void FireChoosedSupplierDataEvent(ClsObjectEventArgs handledObjectArgs)
        {
            try
            {
                // With no subscribers, the null-conditional call does nothing. An exception thrown
                // by a subscriber is caught and logged here, so the calling handler still goes on
                // to close the form.
                ChoosedSupplier?.Invoke(this, handledObjectArgs);
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmSearchSupplier::FireChoosedSupplierDataEvent()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchSupplier::FireChoosedSupplierDataEvent():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);

            }
        }
        #endregion

        #region delegates
        /// <summary>
        /// SetSuppliersToListViewDelegate
        /// </summary>
        private delegate void SetSuppliersToListViewDelegate();
        /// <summary>
        /// SetTextsDelegate
        /// </summary>
        private delegate void SetTextsDelegate();
        /// <summary>
        /// SetTextsAlgoMaskedBoxDelegate
        /// </summary>
        private delegate void SetTextsAlgoMaskedBoxDelegate();
        #endregion
    }
}

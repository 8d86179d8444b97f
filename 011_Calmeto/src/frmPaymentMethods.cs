/*
 * A WinForms editor for the payment methods list. The grid shows the objects cached in
 * ClsGlobal.cConfig.PaymentMethodsArray, and selecting a row copies it into the editor fields
 * above the grid. Save checks the fields, then updates or inserts the record depending on the
 * hidden number box. Save and Delete both refresh the cached array, reload the grid and raise
 * ScreenPaymentMethodsIsClosed so listeners can react. On Load the localized bar-type captions are
 * read first, the combo box is filled, and three worker threads each marshal back onto the UI
 * thread to set texts and fill the grid.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using BrightIdeasSoftware;
//Localization: complete
namespace Calmeto
{
    public class frmPaymentMethods : AlgoForm
    {
        /// <summary>
        /// Payment method name entry; CheckFields relies on its AlgoErrorAvailable flag and caps
        /// the text at 30 characters.
        /// </summary>
        private AlgoMaskedTextBox txtPaymentMethod;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Button cmdSave;
        /// <summary>
        /// Hidden holder for the PaymentNr of the row being edited. A numeric value makes Save try
        /// an update; empty or non-numeric text makes Save insert a new record.
        /// </summary>
        private System.Windows.Forms.TextBox txtPaymentMethodNr;
        private System.Windows.Forms.Label lblPaymentMethod;
        private System.Windows.Forms.CheckBox chkUseForCashTransactions;
        private AlgoPictureBox algoPictureBox1;
        /// <summary>
        /// Virtual grid whose rows are ClsPaymentMethods objects; its column getters are installed
        /// in SetPaymentMethodsToListView.
        /// </summary>
        private FastObjectListView lvPaymentTypes;
        private OLVColumn colRowNr;
        private OLVColumn colPaymentMethod;
        private ImageList imageList1;
        private HyperlinkStyle hyperlinkStyle1;
        /// <summary>
        /// Hidden column that is added to AllColumns but never given an AspectGetter here.
        /// </summary>
        private OLVColumn colLfdNr;
        private OLVColumn colUseForCashTransaction;
        private System.Windows.Forms.Button cmdNew;
        private System.Windows.Forms.Label lblScreenDescription;
        private OLVColumn colBarType;
        private System.Windows.Forms.Label lblBarPaymentType;
        private System.Windows.Forms.ComboBox cmbBarPaymentType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label lblUseForCashTransactions;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;

        /// <summary>
        /// Raised after a successful save or delete, even though the form stays open, so
        /// subscribers can pick up the changed payment methods.
        /// </summary>
        public event EventHandler<EventArgs> ScreenPaymentMethodsIsClosed;
        #region LocalizationStrings
        /// <summary>
        /// Bar-type captions start empty and are filled from the language file in the Load handler.
        /// Both the combo items and the grid's bar-type column use them.
        /// </summary>
        private string barTypeNone = "";
        private string barTypeBar = "";
        private string barTypeCards = "";
        private string barTypeOnline = "";
        private string barTypeOthers = "";
        #endregion

        /// <summary>
        /// Designer container; Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region constructor's
        /// <summary>
        /// Layout is suspended around InitializeComponent and the grid formatting so the control
        /// tree is built before it is laid out.
        /// </summary>
        public frmPaymentMethods()
        {
            this.SuspendLayout();
            InitializeComponent();
            
            //Transaction list
            ClsUtil cUtil = new ClsUtil();
            // Shared ClsUtil formatting is applied to the grid after the designer has created its
            // columns.
            cUtil.ObjectListViewFormatter(this.lvPaymentTypes);
            this.ResumeLayout();
        }
        #endregion

        #region form events
        /// <summary>
        /// The order matters here. The captions must be read before LoadContensOfComboBoxes,
        /// because the combo items copy the strings at the moment they are created.
        /// </summary>
        private void frmPaymentMethods_Load(object sender, EventArgs e)
        {
            #region Localization
            barTypeNone = ClsGlobal.cLanguage.Read("generally_msgBarTypeNone");
            barTypeBar = ClsGlobal.cLanguage.Read("generally_msgBarTypeBar");
            barTypeCards = ClsGlobal.cLanguage.Read("generally_msgBarTypeCards");
            barTypeOnline = ClsGlobal.cLanguage.Read("generally_msgBarTypeOnline");
            barTypeOthers = ClsGlobal.cLanguage.Read("generally_msgBarTypeOthers");
            #endregion

            // Runs directly on the UI thread, so InvokeRequired is false and the combo box is
            // filled before the worker threads start.
            LoadContensOfComboBoxes();

            //Texts the AlgoMaskedBox
            System.Threading.Thread tAlgoMaskedBoxTexts = new System.Threading.Thread(this.SetTextsAlgoMaskedBox);
            tAlgoMaskedBoxTexts.Priority = System.Threading.ThreadPriority.Normal;
            tAlgoMaskedBoxTexts.Start();

            //Fill ListView
            System.Threading.Thread tLoadPaymentMethodsToListView = new System.Threading.Thread(this.SetPaymentMethodsToListView);
            tLoadPaymentMethodsToListView.Priority = System.Threading.ThreadPriority.Normal;
            tLoadPaymentMethodsToListView.Start();

            //Texte setzen
            System.Threading.Thread tSetTexts = new System.Threading.Thread(this.SetTexts);
            tSetTexts.Priority = System.Threading.ThreadPriority.Normal;
            tSetTexts.Start();
        }
        #endregion

        #region private's methods
        /// <summary>
        /// Delegate used to re-enter LoadContensOfComboBoxes on the UI thread.
        /// </summary>
        private delegate void LoadContensOfComboBoxesDelegate();
        private void LoadContensOfComboBoxes()
        {
            try
            {
                // When called from another thread, the method re-invokes itself through Invoke,
                // which blocks the caller until the UI thread finishes. On the UI thread it does
                // the work directly.
                if (this.InvokeRequired)
                {
                    LoadContensOfComboBoxesDelegate lContensOfComboBoxesDelegate = new LoadContensOfComboBoxesDelegate(LoadContensOfComboBoxes);
                    this.Invoke(lContensOfComboBoxesDelegate);
                }
                else
                {
                    LoadBarTypesToComboBox();
                }
            }
            catch (Exception exp)
            {
                // Any failure is shown to the user and also written to the log; the form stays
                // usable.
                MessageBox.Show("frmPaymentMethods::LoadContensOfComboBoxes()::Error: The Load of combo box content is failed!" + "\n"
                    + "See verlog.log for more details.\n" + exp.Message, "Verlog",
                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmPaymentMethods::LoadContensOfComboBoxes():" + "\n" + ClsGlobal.ExpToString(exp),ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Rebuilds the bar-type combo with a fixed order: 0 blank, 1 None, 2 Bargeld, 3 Karten, 4
        /// Online, 5 Andere. The lookup in lvPaymentTypes_SelectedIndexChanged and the reset to
        /// index 0 in ClearFields depend on this order.
        /// </summary>
        private void LoadBarTypesToComboBox()
        {
            try
            {
                // Only a selection above 0 is kept. For example, index 3 (cards) is reselected
                // after the rebuild, while the blank entry at 0 is treated as no selection.
                int iOldSelection = -1;
                if (cmbBarPaymentType.SelectedIndex > 0)
                    iOldSelection = cmbBarPaymentType.SelectedIndex;

                cmbBarPaymentType.Items.Clear();

                // The leading item has an empty caption and an empty-string Tag rather than a
                // BarPaymentType. Code that casts the Tag must never reach this item.
                cmbBarPaymentType.Items.Add(new ClsComboBoxItem("", ""));
                cmbBarPaymentType.Items.Add(new ClsComboBoxItem(barTypeNone, BarPaymentType.None));
                cmbBarPaymentType.Items.Add(new ClsComboBoxItem(barTypeBar, BarPaymentType.Bargeld));
                cmbBarPaymentType.Items.Add(new ClsComboBoxItem(barTypeCards, BarPaymentType.Karten));
                cmbBarPaymentType.Items.Add(new ClsComboBoxItem(barTypeOnline, BarPaymentType.Online));
                cmbBarPaymentType.Items.Add(new ClsComboBoxItem(barTypeOthers, BarPaymentType.Andere));

                // Restores the previous position by index, which is only correct because the items
                // are always re-added in the same order.
                if (iOldSelection > 0)
                    cmbBarPaymentType.SelectedIndex = iOldSelection;
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmPaymentMethods::LoadBarTypesToComboBox()::Error: Load of bar types to the ComboBox failed!" + "\n"
                    + "See verlog.log for more details.\n" + exp.Message, "Verlog",
                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmPaymentMethods::LoadBarTypesToComboBox():" + "\n" + ClsGlobal.ExpToString(exp),ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Delegate used to re-enter SetPaymentMethodsToListView on the UI thread.
        /// </summary>
        private delegate void SetPaymentMethodsToListViewDelegate();
        private void SetPaymentMethodsToListView()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    SetPaymentMethodsToListViewDelegate lsetPaymentMethodsToListViewDelegate = new SetPaymentMethodsToListViewDelegate(SetPaymentMethodsToListView);
                    this.Invoke(lsetPaymentMethodsToListViewDelegate);
                }
                else
                {
                    // Grid layout is suspended while it is cleared and rebound, then resumed once
                    // SetObjects has supplied the new rows.
                    lvPaymentTypes.SuspendLayout();
                    lvPaymentTypes.Items.Clear();
                    
                    ClsPaymentMethods cPaymentMethods = new ClsPaymentMethods();
                    List<ClsPaymentMethods> lPaymentMethodsList = cPaymentMethods.GetAllPaymentMethods(ClsGlobal.cConfig.ConnectionString);

                    #region Binding list items

                    // Getters are reinstalled on every refresh. Each one casts the row to
                    // ClsPaymentMethods, so the grid's collection must hold only that type.
                    colPaymentMethod.AspectGetter = delegate (object x) { return (((ClsPaymentMethods)x).PaymentMethod); };
                    
                    // The number column shows the record's Pos value, not its PaymentNr.
                    colRowNr.AspectGetter = delegate (object x) { return (((ClsPaymentMethods)x).Pos); };
                    
                    colUseForCashTransaction.AspectGetter = delegate (object x) { return (((ClsPaymentMethods)x).UseForCashTransactions); };
                    
                    // Maps the enum to the localized caption when a cell is drawn, so captions
                    // loaded after binding still appear. A value outside the five known cases
                    // shows an empty cell.
                    colBarType.AspectGetter = delegate (object x) {
                        if (((ClsPaymentMethods)x).BarType == BarPaymentType.Bargeld)
                            return barTypeBar;
                        else if (((ClsPaymentMethods)x).BarType == BarPaymentType.Karten)
                            return barTypeCards;
                        else if (((ClsPaymentMethods)x).BarType == BarPaymentType.None)
                            return barTypeNone;
                        else if (((ClsPaymentMethods)x).BarType == BarPaymentType.Online)
                            return barTypeOnline;
                        else if (((ClsPaymentMethods)x).BarType == BarPaymentType.Andere)
                            return barTypeOthers;
                        else
                            return "";
                    };
                    #endregion Binding list items
                    // Binds the cached array, not a fresh query. Save and Delete refresh
                    // ClsGlobal.cConfig.PaymentMethodsArray before calling here, so the grid shows
                    // their changes.
                    lvPaymentTypes.SetObjects(ClsGlobal.cConfig.PaymentMethodsArray);
                    lvPaymentTypes.ResumeLayout();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmPaymentMethods::SetPaymentMethodsToListView()::Error: The Load of avalable payment methods to the table failed!" + "\n"
                    + "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmPaymentMethods::SetPaymentMethodsToListView():" + "\n" + ClsGlobal.ExpToString(exp),
                    ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }
        /// <summary>
        /// Delegate used to re-enter SetTextsAlgoMaskedBox on the UI thread.
        /// </summary>
        private delegate void SetTextsAlgoMaskedBoxDelegate();
        private void SetTextsAlgoMaskedBox()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    SetTextsAlgoMaskedBoxDelegate lTextsAlgoMaskedBoxDelegate = new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox);
                    this.Invoke(lTextsAlgoMaskedBoxDelegate);
                }
                else
                {
                    // Hands the whole form to the shared helper, which sets up the masked-box
                    // messages.
                    ClsGlobal.SetAlgoMaskedBoxMessages(this);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmPaymentMethods::SetTextsAlgoMaskedBox()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmPaymentMethods::SetTextsAlgoMaskedBox():" + "\n" + ClsGlobal.ExpToString(exp), 
                    ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        /// <summary>
        /// Delegate used to re-enter SetTexts on the UI thread.
        /// </summary>
        private delegate void SetTextsDelegate();

        /// <summary>
        /// Public override, so it can also be called from outside the form. It marshals itself onto
        /// the UI thread like the other loaders.
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    SetTextsDelegate lTextsDelegate = new SetTextsDelegate(SetTexts);
                    this.Invoke(lTextsDelegate);
                }
                else
                {
                    // Looks up each control's text using keys that carry the "frmPaymentMethods_"
                    // prefix.
                    ClsGlobal.SetTextsRecursively(this, "frmPaymentMethods_");
                    // The empty-grid message reuses a key from the customers screen.
                    lvPaymentTypes.EmptyListMsg = ClsGlobal.cLanguage.Read("frmAllCustomers_msgNoEntriesAvailable");
                }
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show("frmPaymentMethods::SetTexts()::Error: The Load of language strings failed!" + "\n"
                    + "See verlog.log for more details.\n" + exp.Message, "Verlog",
                   System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmPaymentMethods::SetTexts():" + "\n" + ClsGlobal.ExpToString(exp),
                    ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        /// <summary>
        /// Checks run in a fixed cascade: masked-box error, then name length, then bar type. The
        /// first failure focuses the field where it can, logs a warning and informs the user. True
        /// is returned only when all three checks pass.
        /// </summary>
        private bool CheckFields()
        {
            // Defaults to false, so every failure path and the catch block report the fields as
            // invalid.
            bool lbRetVal = false;
            try
            {
                // Relies on the masked box's own error state to detect a missing or invalid name;
                // no text is inspected here.
                if (!txtPaymentMethod.AlgoErrorAvailable)
                {
                    // The limit is inclusive: a 30-character name passes and a 31-character name
                    // is rejected.
                    if (txtPaymentMethod.Text.Length <= 30)
                    {
                        // A blank combo text fails this check, and the leading entry is added with
                        // an empty caption. So after ClearFields a real bar type must be picked
                        // before a save passes.
                        if (cmbBarPaymentType.Text.Trim().Length > 0)
                        {
                            lbRetVal = true;
                        }
                        else
                        {
                            cmbBarPaymentType.Focus();
                            ClsLog.Instance.LOG_1("frmPaymentMethod::CheckFields():Warning: bar type not choosed!",
                                ClsGlobal.COMPONENT_CONFIGURATION);
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmPaymentMethods_msgBarTypeNotChoosed"), "Verlog", MessageBoxButtons.OK,
                              MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        txtPaymentMethod.Focus();
                        ClsLog.Instance.LOG_1("frmPaymentMethod::CheckFields():Warning: the length of payment method is too long!",
                            ClsGlobal.COMPONENT_CONFIGURATION);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmPaymentMethods_msgPaymentMethodNameTooLong"), "Verlog", MessageBoxButtons.OK,
                          MessageBoxIcon.Information);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_1("frmPaymentMethod::CheckFields():Warning: payment method is not entered!",
                        ClsGlobal.COMPONENT_CONFIGURATION);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmPaymentMethods_msgPaymentMethodNotEntered"), "Verlog", MessageBoxButtons.OK,
                      MessageBoxIcon.Information);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmPaymentMethod::CheckFields()::Error: The plausibility check of fields failed!" + "\n"
                    + "See verlog.log for more details.\n" + exp.Message, "Verlog",
                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmPaymentMethod::CheckFields():" + "\n" + ClsGlobal.ExpToString(exp),
                    ClsGlobal.COMPONENT_CONFIGURATION);
                lbRetVal = false;
            }
            return lbRetVal;
        }

        /// <summary>
        /// Puts the editor into insert mode. Emptying the hidden number makes the next Save create
        /// a new record instead of updating one.
        /// </summary>
        private void ClearFields()
        {
            try
            {
                this.txtPaymentMethodNr.Text = "";
                this.chkUseForCashTransactions.Checked = false;
                // Guards against an empty combo, where setting SelectedIndex to 0 would throw.
                if (this.cmbBarPaymentType.Items.Count > 0)
                    this.cmbBarPaymentType.SelectedIndex = 0;
                this.txtPaymentMethod.Text = "";
                // Focus returns to the name box so the user can type the next entry right away.
                this.txtPaymentMethod.Focus();
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmPaymentMethod::ClearFields()::Error: Clearing of fields failed!" + "\n"
                    + "See verlog.log for more details.\n" + exp.Message, "Verlog",
                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmPaymentMethod::ClearFields():" + "\n" + ClsGlobal.ExpToString(exp),
                    ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        #endregion


        #region user action events
        /// <summary>
        /// Has three branches that build the same object. Numeric number plus an existing record
        /// means an update. A numeric number with no record, or a non-numeric number, means an
        /// insert with a freshly generated key. Any success then refreshes the cache, clears the
        /// editor, reloads the grid and raises the event.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            bool lbIsSaved = false;
            try
            {
                if (CheckFields())
                {
                    ClsUtil cUtil = new ClsUtil();
                    ClsPaymentMethods cPaymentMethod = new ClsPaymentMethods();
                    // The hidden number is empty after ClearFields, so new entries normally take
                    // the non-numeric branch further down.
                    if (cUtil.IsNumeric(this.txtPaymentMethodNr.Text))
                    {
                        // If the text passes IsNumeric but does not convert to an Int32,
                        // Convert.ToInt32 throws and the catch at the end of the method reports
                        // it.
                        cPaymentMethod.PaymentNr = Convert.ToInt32(this.txtPaymentMethodNr.Text);
                        cPaymentMethod.PaymentMethod = this.txtPaymentMethod.Text;
                        cPaymentMethod.UseForCashTransactions = this.chkUseForCashTransactions.Checked;
                        // The Tag cast is reached only for a non-blank caption. That keeps it away
                        // from the leading item, whose Tag is a string.
                        if (cmbBarPaymentType.Text.Trim().Length > 0)
                            cPaymentMethod.BarType = (BarPaymentType)((ClsComboBoxItem)cmbBarPaymentType.Items[cmbBarPaymentType.SelectedIndex]).Tag;
                        else
                            cPaymentMethod.BarType = BarPaymentType.None;
                        // Update or insert is decided by whether a record with this number exists,
                        // not by whether a row is selected in the grid.
                        if (cPaymentMethod.Exist(cPaymentMethod.PaymentNr))
                        {
                            if (!cPaymentMethod.Update(ClsGlobal.cConfig.ConnectionString))
                            {
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmPaymentMethods_msgPaymentMethodUpdateFailed"), "Verlog",
                                           MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                lbIsSaved = true;
                            }
                        }
                        else
                        {
                            // The number from the text box is replaced by the next generated key,
                            // so a stale number can never collide with an existing record.
                            cPaymentMethod.PaymentNr = cPaymentMethod.GetNextPrimaryKeyNumber();
                            cPaymentMethod.PaymentMethod = this.txtPaymentMethod.Text;
                            cPaymentMethod.UseForCashTransactions = this.chkUseForCashTransactions.Checked;
                            if (cmbBarPaymentType.Text.Trim().Length > 0)
                                cPaymentMethod.BarType = (BarPaymentType)((ClsComboBoxItem)cmbBarPaymentType.Items[cmbBarPaymentType.SelectedIndex]).Tag;
                            else
                                cPaymentMethod.BarType = BarPaymentType.None;
                            if (!cPaymentMethod.Save(ClsGlobal.cConfig.ConnectionString))
                            {
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmPaymentMethods_msgPaymentMethodInsertFailed"), "Verlog",
                                           MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                lbIsSaved = true;
                            }
                        }
                    }
                    else
                    {
                        // A non-numeric or empty number always leads to an insert under a newly
                        // generated key.
                        cPaymentMethod.PaymentNr = cPaymentMethod.GetNextPrimaryKeyNumber();
                        cPaymentMethod.PaymentMethod = this.txtPaymentMethod.Text;
                        cPaymentMethod.UseForCashTransactions = this.chkUseForCashTransactions.Checked;
                        if (cmbBarPaymentType.Text.Trim().Length > 0)
                            cPaymentMethod.BarType = (BarPaymentType)((ClsComboBoxItem)cmbBarPaymentType.Items[cmbBarPaymentType.SelectedIndex]).Tag;
                        else
                            cPaymentMethod.BarType = BarPaymentType.None;
                        if (!cPaymentMethod.Save(ClsGlobal.cConfig.ConnectionString))
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmPaymentMethods_msgPaymentMethodInsertFailed"), "Verlog",
                                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            lbIsSaved = true;
                        }
                    }
                    // Nothing after this point runs when update or insert reported failure, so the
                    // editor keeps the user's input.
                    if (lbIsSaved)
                    {
                        // The shared cache is refreshed before the grid is reloaded, because
                        // SetPaymentMethodsToListView binds that cache.
                        ClsGlobal.cConfig.PaymentMethodsArray = cPaymentMethod.GetAllPaymentMethods(ClsGlobal.cConfig.ConnectionString);
                        // The required flag is switched off while ClearFields empties the box and
                        // switched back on afterwards, so the box is never flagged as required
                        // while it is being cleared.
                        txtPaymentMethod.AlgoIsInputRequired = false;
                        ClearFields();
                        txtPaymentMethod.AlgoIsInputRequired = true;

                        // Called on the UI thread here, so the grid is rebuilt synchronously
                        // before the event is raised.
                        this.SetPaymentMethodsToListView();
                        //Raise form closing event
                        if (ScreenPaymentMethodsIsClosed != null)
                            ScreenPaymentMethodsIsClosed(this, EventArgs.Empty);
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmPaymentMethods::cmdSave_Click()::Error: see verlog.log for more details." + "\n"
                    + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmPaymentMethods::cmdSave_Click():" + "\n" + ClsGlobal.ExpToString(exp),
                    ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        /// <summary>
        /// Copies the selected record into the editor. The hidden number makes a later Save update
        /// this record instead of inserting one.
        /// </summary>
        private void lvPaymentTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Shows a wait cursor while the editor is filled. The cursor is reset on both the
                // normal path and the error path.
                this.Cursor = Cursors.WaitCursor;

                // SelectedObject is null when the selection is cleared, and then only the cursor
                // is reset.
                ClsPaymentMethods cSelected = (ClsPaymentMethods)lvPaymentTypes.SelectedObject;
                if (cSelected != null)
                {
                    this.txtPaymentMethodNr.Text = cSelected.PaymentNr.ToString();
                    this.txtPaymentMethod.Text = cSelected.PaymentMethod;
                    this.chkUseForCashTransactions.Checked = cSelected.UseForCashTransactions;
                    bool lbIsMatched = false;
                    // Scans the combo for the item whose Tag equals the record's bar type and
                    // stops at the first match. For example, Online matches at index 4.
                    for (int li = 0; li < cmbBarPaymentType.Items.Count && lbIsMatched == false; li++)
                    {
                        try
                        {
                            // For the leading item the string Tag cannot be cast to
                            // BarPaymentType. The exception is swallowed by the inner catch and
                            // the scan moves to the next item.
                            BarPaymentType lBarType = (BarPaymentType)(((ClsComboBoxItem)cmbBarPaymentType.Items[li]).Tag);
                            if (lBarType == cSelected.BarType)
                            {
                                cmbBarPaymentType.SelectedIndex = li;
                                lbIsMatched = true;
                            }
                        }
                        catch (Exception) { }
                    }
                    // An unmatched bar type falls back to the blank item at 0, which CheckFields
                    // rejects until the user picks a value.
                    if (!lbIsMatched && cmbBarPaymentType.Items.Count > 0)
                        cmbBarPaymentType.SelectedIndex = 0;
                    // Brings the form back to the front after a grid click.
                    Activate();
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception exp)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmPaymentMethod::lvPaymentTypes_SelectedIndexChanged()::Error: " + exp.Message, "Verlog",
                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCountry::lvPaymentTypes_SelectedIndexChanged():" + "\n" + ClsGlobal.ExpToString(exp), 
                    ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        /// <summary>
        /// Deletes only after a Yes in the confirmation dialog. A missing selection produces an
        /// information message instead.
        /// </summary>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                ClsPaymentMethods cSelected = (ClsPaymentMethods)lvPaymentTypes.SelectedObject;
                if (cSelected != null)
                {
                    DialogResult loAnswer = MessageBox.Show(ClsGlobal.cLanguage.Read("frmPaymentMethods_msgQuestionDeletePaymentMethod"),
                        "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (loAnswer == DialogResult.Yes)
                    {
                        // Deletes by PaymentNr. On success, the cache, editor and grid are
                        // refreshed in that order, and then the event is raised.
                        if (cSelected.Delete(cSelected.PaymentNr))
                        {
                            ClsGlobal.cConfig.PaymentMethodsArray = cSelected.GetAllPaymentMethods(ClsGlobal.cConfig.ConnectionString);
                            ClearFields();
                            this.SetPaymentMethodsToListView();
                            //Raise form closing event
                            if (ScreenPaymentMethodsIsClosed != null)
                                ScreenPaymentMethodsIsClosed(this, EventArgs.Empty);
                            // Removes the deleted instance from the grid's view after the rebind
                            // from the refreshed cache.
                            lvPaymentTypes.RemoveObject(cSelected);
                        }
                        else
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmPaymentMethods_msgPaymentMethodDeleteFailed"), "Verlog",
                                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmPaymentMethods_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK,
                                       MessageBoxIcon.Information);
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmPaymentMethods::cmdDelete_Click()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmPaymentMethods::cmdDelete_Click():" + "\n" + ClsGlobal.ExpToString(exp)
                    , ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        /// <summary>
        /// The designer also sets this button as the form's CancelButton, so Esc closes the form as
        /// well.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only resets the editor. The next Save then inserts a new record.
        /// </summary>
        private void cmdNew_Click(object sender, EventArgs e)
        {
            ClearFields();
        }
        #endregion
        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not from the finalizer path,
            // and always before base cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPaymentMethods));
            BrightIdeasSoftware.CellStyle cellStyle1 = new BrightIdeasSoftware.CellStyle();
            BrightIdeasSoftware.CellStyle cellStyle2 = new BrightIdeasSoftware.CellStyle();
            BrightIdeasSoftware.CellStyle cellStyle3 = new BrightIdeasSoftware.CellStyle();
            lblBarPaymentType = new System.Windows.Forms.Label();
            cmbBarPaymentType = new System.Windows.Forms.ComboBox();
            cmdNew = new System.Windows.Forms.Button();
            lvPaymentTypes = new BrightIdeasSoftware.FastObjectListView();
            colRowNr = new BrightIdeasSoftware.OLVColumn();
            colPaymentMethod = new BrightIdeasSoftware.OLVColumn();
            colBarType = new BrightIdeasSoftware.OLVColumn();
            colUseForCashTransaction = new BrightIdeasSoftware.OLVColumn();
            colLfdNr = new BrightIdeasSoftware.OLVColumn();
            imageList1 = new System.Windows.Forms.ImageList(components);
            cmdClose = new System.Windows.Forms.Button();
            cmdDelete = new System.Windows.Forms.Button();
            chkUseForCashTransactions = new System.Windows.Forms.CheckBox();
            lblPaymentMethod = new System.Windows.Forms.Label();
            cmdSave = new System.Windows.Forms.Button();
            txtPaymentMethodNr = new System.Windows.Forms.TextBox();
            txtPaymentMethod = new AlgoMaskedTextBox();
            lblScreenDescription = new System.Windows.Forms.Label();
            algoPictureBox1 = new AlgoPictureBox();
            hyperlinkStyle1 = new BrightIdeasSoftware.HyperlinkStyle();
            tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            panel12 = new System.Windows.Forms.Panel();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            lblUseForCashTransactions = new System.Windows.Forms.Label();
            tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.lvPaymentTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            tableLayoutPanelFirst.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBarPaymentType
            // 
            lblBarPaymentType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblBarPaymentType.AutoSize = true;
            lblBarPaymentType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            lblBarPaymentType.ForeColor = System.Drawing.Color.Black;
            lblBarPaymentType.Location = new System.Drawing.Point(3, 77);
            lblBarPaymentType.Name = "lblBarPaymentType";
            lblBarPaymentType.Size = new System.Drawing.Size(76, 16);
            lblBarPaymentType.TabIndex = 66;
            lblBarPaymentType.Text = "Bar-Type---";
            // 
            // cmbBarPaymentType
            // 
            cmbBarPaymentType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            cmbBarPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbBarPaymentType.Font = new System.Drawing.Font("Arial", 9.75F);
            cmbBarPaymentType.FormattingEnabled = true;
            cmbBarPaymentType.Location = new System.Drawing.Point(183, 73);
            cmbBarPaymentType.MaxLength = 80;
            cmbBarPaymentType.Name = "cmbBarPaymentType";
            cmbBarPaymentType.Size = new System.Drawing.Size(310, 24);
            cmbBarPaymentType.TabIndex = 65;
            // 
            // cmdNew
            // 
            cmdNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            cmdNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            cmdNew.ForeColor = System.Drawing.Color.White;
            cmdNew.Image = Properties.Resources.new_doc_24_24;
            cmdNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cmdNew.Location = new System.Drawing.Point(13, 120);
            cmdNew.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            cmdNew.Name = "cmdNew";
            cmdNew.Size = new System.Drawing.Size(144, 38);
            cmdNew.TabIndex = 50;
            cmdNew.Text = "Neu_";
            cmdNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            cmdNew.UseVisualStyleBackColor = false;
            cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // lvPaymentTypes
            // 
            lvPaymentTypes.Activation = System.Windows.Forms.ItemActivation.OneClick;
            lvPaymentTypes.AllColumns.Add(colRowNr);
            lvPaymentTypes.AllColumns.Add(colPaymentMethod);
            lvPaymentTypes.AllColumns.Add(colBarType);
            lvPaymentTypes.AllColumns.Add(colUseForCashTransaction);
            lvPaymentTypes.AllColumns.Add(colLfdNr);
            lvPaymentTypes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lvPaymentTypes.CheckBoxes = false;
            lvPaymentTypes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            colRowNr,
            colPaymentMethod,
            colBarType,
            colUseForCashTransaction});
            tableLayoutPanel4.SetColumnSpan(lvPaymentTypes, 3);
            lvPaymentTypes.Cursor = System.Windows.Forms.Cursors.Default;
            lvPaymentTypes.EmptyListMsg = "Keine Einträge vorhanden ----";
            lvPaymentTypes.Font = new System.Drawing.Font("Arial", 9.75F);
            lvPaymentTypes.FullRowSelect = true;
            lvPaymentTypes.GridLines = true;
            lvPaymentTypes.HeaderWordWrap = true;
            lvPaymentTypes.HideSelection = false;
            lvPaymentTypes.HighlightBackgroundColor = System.Drawing.Color.Lime;
            lvPaymentTypes.HighlightForegroundColor = System.Drawing.Color.Black;
            lvPaymentTypes.IncludeColumnHeadersInCopy = true;
            lvPaymentTypes.Location = new System.Drawing.Point(3, 113);
            lvPaymentTypes.MultiSelect = false;
            lvPaymentTypes.Name = "lvPaymentTypes";
            lvPaymentTypes.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            lvPaymentTypes.OverlayImage.Image = Properties.Resources.algo_logo1;
            lvPaymentTypes.OverlayImage.Rotation = 18;
            lvPaymentTypes.OverlayImage.ShrinkToWidth = true;
            lvPaymentTypes.OverlayImage.Transparency = 20;
            lvPaymentTypes.OwnerDrawnHeader = true;
            lvPaymentTypes.ShowCommandMenuOnRightClick = true;
            lvPaymentTypes.ShowGroups = false;
            lvPaymentTypes.ShowItemToolTips = true;
            lvPaymentTypes.Size = new System.Drawing.Size(792, 302);
            lvPaymentTypes.SmallImageList = imageList1;
            lvPaymentTypes.SortGroupItemsByPrimaryColumn = false;
            lvPaymentTypes.TabIndex = 49;
            lvPaymentTypes.UseAlternatingBackColors = true;
            lvPaymentTypes.UseCellFormatEvents = true;
            lvPaymentTypes.UseCompatibleStateImageBehavior = false;
            lvPaymentTypes.UseCustomSelectionColors = true;
            lvPaymentTypes.UseFiltering = true;
            lvPaymentTypes.UseHotItem = true;
            lvPaymentTypes.UseHyperlinks = true;
            lvPaymentTypes.UseTranslucentHotItem = true;
            lvPaymentTypes.View = System.Windows.Forms.View.Details;
            lvPaymentTypes.VirtualMode = true;
            lvPaymentTypes.SelectedIndexChanged += new System.EventHandler(this.lvPaymentTypes_SelectedIndexChanged);
            // 
            // colRowNr
            // 
            colRowNr.AspectName = "colRowNr";
            colRowNr.FillsFreeSpace = true;
            colRowNr.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            colRowNr.IsEditable = false;
            colRowNr.MaximumWidth = 130;
            colRowNr.MinimumWidth = 60;
            colRowNr.Tag = "colRowNr";
            colRowNr.Text = "colRowNr---";
            colRowNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            colRowNr.Width = 120;
            // 
            // colPaymentMethod
            // 
            colPaymentMethod.AspectName = "colPaymentMethod";
            colPaymentMethod.FillsFreeSpace = true;
            colPaymentMethod.Hideable = false;
            colPaymentMethod.IsEditable = false;
            colPaymentMethod.MinimumWidth = 60;
            colPaymentMethod.Tag = "colPaymentMethod";
            colPaymentMethod.Text = "colPaymentMethod---";
            colPaymentMethod.Width = 220;
            // 
            // colBarType
            // 
            colBarType.AspectName = "colBarType";
            colBarType.FillsFreeSpace = true;
            colBarType.IsEditable = false;
            colBarType.MaximumWidth = 180;
            colBarType.MinimumWidth = 60;
            colBarType.Tag = "colBarType";
            colBarType.Text = "colBarType---";
            colBarType.Width = 150;
            // 
            // colUseForCashTransaction
            // 
            colUseForCashTransaction.AspectName = "colUseForCashTransaction";
            colUseForCashTransaction.CheckBoxes = true;
            colUseForCashTransaction.FillsFreeSpace = true;
            colUseForCashTransaction.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            colUseForCashTransaction.IsEditable = false;
            colUseForCashTransaction.MaximumWidth = 280;
            colUseForCashTransaction.MinimumWidth = 60;
            colUseForCashTransaction.Tag = "colUseForCashTransaction";
            colUseForCashTransaction.Text = "colUseForCashTransactions";
            colUseForCashTransaction.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            colUseForCashTransaction.Width = 250;
            // 
            // colLfdNr
            // 
            colLfdNr.AspectName = "colLfdNr";
            colLfdNr.DisplayIndex = 4;
            colLfdNr.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            colLfdNr.IsVisible = false;
            colLfdNr.MaximumWidth = 100;
            colLfdNr.MinimumWidth = 60;
            colLfdNr.Tag = "colLfdNr";
            colLfdNr.Text = "colLfdNr";
            colLfdNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // imageList1
            // 
            imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            imageList1.TransparentColor = System.Drawing.Color.Transparent;
            imageList1.Images.SetKeyName(0, "icoMailSend_16_16.ico");
            // 
            // cmdClose
            // 
            cmdClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            cmdClose.ForeColor = System.Drawing.Color.White;
            cmdClose.Image = Properties.Resources.close_24_24;
            cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cmdClose.Location = new System.Drawing.Point(13, 240);
            cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            cmdClose.Name = "cmdClose";
            cmdClose.Size = new System.Drawing.Size(144, 38);
            cmdClose.TabIndex = 4;
            cmdClose.Text = "Close_";
            cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            cmdClose.UseVisualStyleBackColor = false;
            cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdDelete
            // 
            cmdDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            cmdDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdDelete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            cmdDelete.ForeColor = System.Drawing.Color.White;
            cmdDelete.Image = Properties.Resources.delete_doc_24_24;
            cmdDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cmdDelete.Location = new System.Drawing.Point(13, 200);
            cmdDelete.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            cmdDelete.Name = "cmdDelete";
            cmdDelete.Size = new System.Drawing.Size(144, 38);
            cmdDelete.TabIndex = 3;
            cmdDelete.Text = "Delete_";
            cmdDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            cmdDelete.UseVisualStyleBackColor = false;
            cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // chkUseForCashTransactions
            // 
            chkUseForCashTransactions.Anchor = System.Windows.Forms.AnchorStyles.Left;
            chkUseForCashTransactions.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            chkUseForCashTransactions.Font = new System.Drawing.Font("Arial", 9.75F);
            chkUseForCashTransactions.ForeColor = System.Drawing.Color.Black;
            chkUseForCashTransactions.Location = new System.Drawing.Point(183, 44);
            chkUseForCashTransactions.Name = "chkUseForCashTransactions";
            chkUseForCashTransactions.Size = new System.Drawing.Size(15, 21);
            chkUseForCashTransactions.TabIndex = 1;
            chkUseForCashTransactions.UseVisualStyleBackColor = true;
            // 
            // lblPaymentMethod
            // 
            lblPaymentMethod.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblPaymentMethod.AutoSize = true;
            lblPaymentMethod.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            lblPaymentMethod.ForeColor = System.Drawing.Color.Black;
            lblPaymentMethod.Location = new System.Drawing.Point(3, 17);
            lblPaymentMethod.Name = "lblPaymentMethod";
            lblPaymentMethod.Size = new System.Drawing.Size(89, 16);
            lblPaymentMethod.TabIndex = 44;
            lblPaymentMethod.Text = "Zahlungsart_";
            // 
            // cmdSave
            // 
            cmdSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            cmdSave.ForeColor = System.Drawing.Color.White;
            cmdSave.Image = Properties.Resources.save_24_24;
            cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cmdSave.Location = new System.Drawing.Point(13, 160);
            cmdSave.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            cmdSave.Name = "cmdSave";
            cmdSave.Size = new System.Drawing.Size(144, 38);
            cmdSave.TabIndex = 2;
            cmdSave.Text = "Save_";
            cmdSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            cmdSave.UseVisualStyleBackColor = false;
            cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // txtPaymentMethodNr
            // 
            txtPaymentMethodNr.Location = new System.Drawing.Point(771, 13);
            txtPaymentMethodNr.Name = "txtPaymentMethodNr";
            txtPaymentMethodNr.Size = new System.Drawing.Size(24, 21);
            txtPaymentMethodNr.TabIndex = 2;
            txtPaymentMethodNr.Visible = false;
            // 
            // txtPaymentMethod
            // 
            txtPaymentMethod.AlgoErrorAvailable = false;
            txtPaymentMethod.AlgoFilter = "";
            txtPaymentMethod.AlgoIsInputRequired = true;
            txtPaymentMethod.AlgoLanguageStrings = (System.Collections.Hashtable)resources.GetObject("txtPaymentMethod.AlgoLanguageStrings");
            txtPaymentMethod.AlgoMasked = Mask.None;
            txtPaymentMethod.AlgoPlayErrorSound = true;
            txtPaymentMethod.AlgoToolTipTitle = "Verlog";
            txtPaymentMethod.Anchor = System.Windows.Forms.AnchorStyles.Left;
            txtPaymentMethod.Location = new System.Drawing.Point(183, 14);
            txtPaymentMethod.Name = "txtPaymentMethod";
            txtPaymentMethod.Size = new System.Drawing.Size(310, 21);
            txtPaymentMethod.TabIndex = 0;
            // 
            // lblScreenDescription
            // 
            lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblScreenDescription.AutoSize = true;
            lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F);
            lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            lblScreenDescription.Location = new System.Drawing.Point(23, 6);
            lblScreenDescription.Name = "lblScreenDescription";
            lblScreenDescription.Size = new System.Drawing.Size(149, 18);
            lblScreenDescription.TabIndex = 35;
            lblScreenDescription.Text = "Zahlungsaerten---";
            // 
            // algoPictureBox1
            // 
            algoPictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            algoPictureBox1.AutoScale = true;
            algoPictureBox1.BackColor = System.Drawing.Color.Transparent;
            algoPictureBox1.Image = Properties.Resources.verlog_logo_500_235;
            algoPictureBox1.Location = new System.Drawing.Point(322, 3);
            algoPictureBox1.Name = "algoPictureBox1";
            tableLayoutPanel2.SetRowSpan(algoPictureBox1, 2);
            algoPictureBox1.Size = new System.Drawing.Size(194, 54);
            algoPictureBox1.TabIndex = 11;
            algoPictureBox1.TabStop = false;
            // 
            // hyperlinkStyle1
            // 
            cellStyle1.Font = null;
            cellStyle1.ForeColor = System.Drawing.Color.Blue;
            this.hyperlinkStyle1.Normal = cellStyle1;
            cellStyle2.Font = null;
            cellStyle2.FontStyle = System.Drawing.FontStyle.Underline;
            this.hyperlinkStyle1.Over = cellStyle2;
            this.hyperlinkStyle1.OverCursor = System.Windows.Forms.Cursors.Hand;
            cellStyle3.Font = null;
            cellStyle3.ForeColor = System.Drawing.Color.Purple;
            this.hyperlinkStyle1.Visited = cellStyle3;
            // 
            // tableLayoutPanelFirst
            // 
            tableLayoutPanelFirst.ColumnCount = 2;
            tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            tableLayoutPanelFirst.Controls.Add(tableLayoutPanel2, 0, 1);
            tableLayoutPanelFirst.Controls.Add(tableLayoutPanel3, 0, 2);
            tableLayoutPanelFirst.Controls.Add(tableLayoutPanel5, 1, 1);
            tableLayoutPanelFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanelFirst.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
            tableLayoutPanelFirst.RowCount = 3;
            tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanelFirst.Size = new System.Drawing.Size(1008, 559);
            tableLayoutPanelFirst.TabIndex = 11;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            tableLayoutPanel2.ColumnCount = 5;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel2.Controls.Add(algoPictureBox1, 2, 1);
            tableLayoutPanel2.Controls.Add(lblScreenDescription, 1, 1);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(0, 1);
            tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 4;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel2.Size = new System.Drawing.Size(838, 60);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            tableLayoutPanel3.ColumnCount = 3;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel3.Controls.Add(panel12, 1, 1);
            tableLayoutPanel3.Controls.Add(tableLayoutPanel4, 1, 2);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(0, 61);
            tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 4;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel3.Size = new System.Drawing.Size(838, 498);
            tableLayoutPanel3.TabIndex = 1;
            // 
            // panel12
            // 
            panel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            panel12.Location = new System.Drawing.Point(20, 20);
            panel12.Margin = new System.Windows.Forms.Padding(0);
            panel12.Name = "panel12";
            panel12.Size = new System.Drawing.Size(798, 40);
            panel12.TabIndex = 6;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.BackColor = System.Drawing.Color.White;
            tableLayoutPanel4.ColumnCount = 3;
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel4.Controls.Add(cmbBarPaymentType, 1, 3);
            tableLayoutPanel4.Controls.Add(lvPaymentTypes, 0, 5);
            tableLayoutPanel4.Controls.Add(lblBarPaymentType, 0, 3);
            tableLayoutPanel4.Controls.Add(lblPaymentMethod, 0, 1);
            tableLayoutPanel4.Controls.Add(txtPaymentMethod, 1, 1);
            tableLayoutPanel4.Controls.Add(txtPaymentMethodNr, 2, 1);
            tableLayoutPanel4.Controls.Add(chkUseForCashTransactions, 1, 2);
            tableLayoutPanel4.Controls.Add(lblUseForCashTransactions, 0, 2);
            tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel4.Location = new System.Drawing.Point(20, 60);
            tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 6;
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel4.Size = new System.Drawing.Size(798, 418);
            tableLayoutPanel4.TabIndex = 7;
            // 
            // lblUseForCashTransactions
            // 
            lblUseForCashTransactions.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblUseForCashTransactions.AutoSize = true;
            lblUseForCashTransactions.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            lblUseForCashTransactions.ForeColor = System.Drawing.Color.Black;
            lblUseForCashTransactions.Location = new System.Drawing.Point(3, 47);
            lblUseForCashTransactions.Name = "lblUseForCashTransactions";
            lblUseForCashTransactions.Size = new System.Drawing.Size(171, 16);
            lblUseForCashTransactions.TabIndex = 67;
            lblUseForCashTransactions.Text = "Für Bar Transaktion verw.";
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            tableLayoutPanel5.ColumnCount = 3;
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            tableLayoutPanel5.Controls.Add(cmdClose, 1, 4);
            tableLayoutPanel5.Controls.Add(cmdDelete, 1, 3);
            tableLayoutPanel5.Controls.Add(cmdNew, 1, 1);
            tableLayoutPanel5.Controls.Add(cmdSave, 1, 2);
            tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel5.Location = new System.Drawing.Point(838, 1);
            tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 6;
            tableLayoutPanelFirst.SetRowSpan(tableLayoutPanel5, 2);
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel5.Size = new System.Drawing.Size(170, 558);
            tableLayoutPanel5.TabIndex = 2;
            // 
            // frmPaymentMethods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(1008, 559);
            this.Controls.Add(tableLayoutPanelFirst);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPaymentMethods";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmPaymentMethods";
            this.Load += new System.EventHandler(this.frmPaymentMethods_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvPaymentTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
            tableLayoutPanelFirst.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            tableLayoutPanel5.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

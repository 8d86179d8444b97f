/*
 * Shows the configured text blocks in a list and reports the one the user picks through the
 * ChoosedTextBlock event. On load, three worker threads each call Invoke to get back onto the UI
 * thread. Those calls set the masked-box messages, fill the list and apply the language strings,
 * and the code does not fix the order in which they run. Typing in the search box passes the text
 * to ClsGlobal.TimedFilter. Choosing by button, Enter or double-click raises the event with the
 * selected ClsTextBlocks and closes the form. Abort raises it with -1 instead and also closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;
using System.Threading;

namespace Calmeto
{
    public partial class frmSearchTextBlock : AlgoForm
    {
        #region Events

        /// <summary>
        /// Raised only through FireChoosedTextBlock. The object in the event args is either a
        /// ClsTextBlocks or the integer -1 from abort, so subscribers must check its type before
        /// casting.
        /// </summary>
        public event EventHandler<ClsObjectEventArgs> ChoosedTextBlock;

        #endregion

        /// <summary>
        /// Layout stays suspended while the paint styles are set and the designer controls are
        /// built. ObjectListViewFormatter must run after InitializeComponent, because lvTextBlocks
        /// does not exist before that.
        /// </summary>
        public frmSearchTextBlock()
        {
            this.SuspendLayout();
            // Sets the control so that the drawing is not flickering
            SetStyle(
                  ControlStyles.DoubleBuffer |
                  ControlStyles.OptimizedDoubleBuffer |
                  ControlStyles.AllPaintingInWmPaint |
                  ControlStyles.UserPaint |
                  ControlStyles.SupportsTransparentBackColor
                  ,
                  true);
            
            InitializeComponent();
            ClsUtil util = new ClsUtil();
            util.ObjectListViewFormatter(this.lvTextBlocks);
            this.ResumeLayout();
        }

        #region Methods to view

        private void frmSearchTextBlock_Load(object sender, EventArgs e)
        {
            // Each thread immediately calls Invoke back onto the UI thread, so the real work runs
            // there, once Load has returned and the message loop is free again.
            Thread threadSetTextsAlgoMaskedBox = new Thread(this.SetTextsAlgoMaskedBox);
            threadSetTextsAlgoMaskedBox.Priority = ThreadPriority.Normal;
            threadSetTextsAlgoMaskedBox.Start();

            #region Thread routines

            Thread threadSetTextBlocksToListView = new Thread(this.SetTextBlocksToListView);
            threadSetTextBlocksToListView.Priority = ThreadPriority.Normal;
            threadSetTextBlocksToListView.Start();

            Thread threadSetTexts = new Thread(this.SetTexts);
            threadSetTexts.Priority = ThreadPriority.Normal;
            threadSetTexts.Start();

            #endregion
        }

        private delegate void SetTextBlocksToListViewDelegate();
        /// <summary>
        /// Runs the body on the UI thread. When called from a worker thread it re-enters itself
        /// through Invoke, which blocks that thread until the UI thread has finished.
        /// </summary>
        private void SetTextBlocksToListView()
        {
            try
            {
                if (InvokeRequired == true)
                {
                    Invoke(new SetTextBlocksToListViewDelegate(SetTextBlocksToListView));
                }
                else
	            {
                    lvTextBlocks.SuspendLayout();

                    lvTextBlocks.Items.Clear();
                    ClsProduct product = new ClsProduct();
                    List<ClsTextBlocks> qry = ClsGlobal.cConfig.TextBlocksArray;

                    // Each getter casts the row object to ClsTextBlocks and replaces
                    // Environment.NewLine with a space, so every cell shows on one line. A bare
                    // line break that does not match Environment.NewLine is left as it is.
                    colPaymentTerms.AspectGetter = delegate(object x)
                    {
                        ClsTextBlocks cData = (ClsTextBlocks)x;
                        return cData.PaymentTerms.Replace(Environment.NewLine, " ");
                    };
                    colSubject.AspectGetter = delegate(object x)
                    {
                        ClsTextBlocks cData = (ClsTextBlocks)x;
                        return cData.Subject.Replace(Environment.NewLine, " ");
                    };
                    colTextBlockName.AspectGetter = delegate(object x)
                    {
                        ClsTextBlocks cData = (ClsTextBlocks)x;
                        return cData.Name.Replace(Environment.NewLine, " ");
                    };
                    colFooter.AspectGetter = delegate(object x)
                    {
                        ClsTextBlocks cData = (ClsTextBlocks)x;
                        return cData.Footer.Replace(Environment.NewLine, " ");
                    };

                    // SetObjects hands the configuration list to the virtual list. The getters are
                    // assigned first so the columns are ready before rows are shown.
                    lvTextBlocks.SetObjects(qry);

                    lvTextBlocks.ResumeLayout();
	            }
            }
            catch (Exception exp)
            {
                // Load failures are reported to the user and written to the log, and are not
                // rethrown. The form then stays open with whatever the list already shows.
                MessageBox.Show("frmSearchTextBlock::SetTextBlockToListView()::Error: The Load of text blocks to the table failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchTextBlock::SetTextBlockToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        private delegate void SetTextsAlgoMaskedBoxDelegate();
        /// <summary>
        /// Same Invoke pattern as SetTextBlocksToListView. The form itself is passed so ClsGlobal
        /// can set the messages of its masked boxes.
        /// </summary>
        private void SetTextsAlgoMaskedBox()
        {
            try
            {
                if (InvokeRequired == true)
                {
                    this.Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox));
                }
                else
                {
                    ClsGlobal.SetAlgoMaskedBoxMessages(this);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmSearchTextBlock::SetTextsAlgoMaskedBox()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchTextBlock::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        private delegate void SetTextsDelegate();
        /// <summary>
        /// Overrides the AlgoForm hook and marshals to the UI thread like the other loaders.
        /// Control texts are looked up under the key prefix "frmSearchTextBlock_". EmptyListMsg is
        /// set separately because it is a list property, not a control text.
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                if (InvokeRequired == true)
                {
                    this.Invoke(new SetTextsDelegate(SetTexts));
                }
                else
                {
                    ClsGlobal.SetTextsRecursively(this, "frmSearchTextBlock_");
                    lvTextBlocks.EmptyListMsg = ClsGlobal.cLanguage.Read("frmSearchTextBlock_msgNoEntriesAvailable");
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmSearchTextBlock::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchTextBlock::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        private void txtSearchItem_TextChanged(object sender, EventArgs e)
        {
            // Column 0 is colTextBlockName, the first column added to lvTextBlocks.Columns.
            int columnIndex = 0;
            ClsGlobal.TimedFilter(lvTextBlocks, this.txtSearchItem.Text, columnIndex);
        }

        private void cmdChoose_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled while the choice is handled, which blocks repeated
                // clicks. It is enabled again on both the normal path and the exception path.
                cmdChoose.Enabled = false;
                ClsTextBlocks cTextBlock = (ClsTextBlocks)lvTextBlocks.SelectedObject;
                if (cTextBlock != null)
                {
                    // ShowForUpdate is the state sent along with the selected text block.
                    var objEventArgs = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Return choosed text block", cTextBlock);
                    this.FireChoosedTextBlock(objEventArgs);
                    this.Close();
                }
                else
                {
                    // Nothing is selected, because MultiSelect is false and SelectedObject
                    // returned null. The form stays open so the user can pick a row.
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmSearchTextBlock_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                cmdChoose.Enabled = true;
            }
            catch (Exception exp)
            {
                cmdChoose.Enabled = true;
                MessageBox.Show("frmSearchTextBlock::cmdChoose_Click()::Error is occured!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchTextBlock::cmdChoose_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        private void cmdAbort_Click(object sender, EventArgs e)
        {
            try
            {
                // The form is CancelButton's owner of cmdAbort, so pressing Escape also runs this
                // handler. The value -1 in place of a text block tells subscribers that nothing
                // was chosen.
                var objEventArgs = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Return choosed text block", -1);
                this.FireChoosedTextBlock(objEventArgs);
                this.Close();
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmSearchTextBlock::cmdAbort_Click()::Error is occured!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchTextBlock::cmdAbort_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        private void lvTextBlocks_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key picks a row; all other keys keep the list's default handling.
            if (e.KeyCode == Keys.Return)
                ChooseTextBlock();
        }

        private void lvTextBlocks_DoubleClick(object sender, EventArgs e)
        {
            this.ChooseTextBlock();
        }

        /// <summary>
        /// Same flow as cmdChoose_Click, but without disabling the button. It is shared by the
        /// double-click and Enter paths.
        /// </summary>
        private void ChooseTextBlock()
        {
            try
            {
                ClsTextBlocks cTextBlock = (ClsTextBlocks)lvTextBlocks.SelectedObject;
                if (cTextBlock != null)
                {
                    var objEventArgs = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Return choosed text block", cTextBlock);
                    this.FireChoosedTextBlock(objEventArgs);
                    this.Close();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmSearchTextBlock_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmSearchTextBlock::ChooseTextBlock()::Error is occured!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchTextBlock::ChooseTextBlock():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        #endregion

        #region FireEvent

        /// <summary>
        /// The handler is copied to a local first, so it cannot become null between the check and
        /// the call. Exceptions thrown by subscribers are caught here, so the callers still go on
        /// to Close.
        /// </summary>
        protected void FireChoosedTextBlock(ClsObjectEventArgs handledObjectArgs)
        {
            try
            {
                EventHandler<ClsObjectEventArgs> handler = this.ChoosedTextBlock;
                if (handler != null)
                {
                    handler(this, handledObjectArgs);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmSearchTextBlock::FireChoosedTextBlock()::Error is occured!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchTextBlock::FireChoosedTextBlock():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        #endregion
    }
}

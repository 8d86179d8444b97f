using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    /// <summary>
    /// Lists the removal reasons of T_PersonalRemovalReason with a search field. Choosing a row
    /// (button, double click or Enter) raises ChoosedRemovalReason with the state ShowForUpdate and
    /// the chosen RemovalReason, then closes the screen. Abort closes it without raising the event.
    /// </summary>
    public partial class frmChooseRemovalReason : AlgoForm
    {
        #region Events

        public event EventHandler<ClsObjectEventArgs> ChoosedRemovalReason;

        #endregion

        public frmChooseRemovalReason()
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cUtil = new ClsUtil();
            cUtil.ObjectListViewFormatter(this.lvRemovalReasons);
            this.ResumeLayout();
        }

        #region Methods to view

        private void frmChooseRemovalReason_Load(object sender, EventArgs e)
        {
            ClsGlobal.SetAlgoMaskedBoxMessages(this);
            SetRemovalReasonsToListView();
            SetTexts();
            txtSearchItem.Focus();
        }

        private void SetRemovalReasonsToListView()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                lvRemovalReasons.SuspendLayout();

                colRemovalReason.AspectGetter = delegate (object x) { return ((RemovalReason)x).Reason; };
                colShortDescription.AspectGetter = delegate (object x) { return ((RemovalReason)x).ShortDescription; };

                List<RemovalReason> list = new RemovalReason().GetAllRemovalReasons(ClsGlobal.cConfig.ConnectionString);
                lvRemovalReasons.SetObjects(list);

                lvRemovalReasons.ResumeLayout();
                this.Cursor = Cursors.Default;
            }
            catch (Exception exp)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmChooseRemovalReason::SetRemovalReasonsToListView()::Error: The load of removal reasons to the table failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmChooseRemovalReason::SetRemovalReasonsToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmChooseRemovalReason_");
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmChooseRemovalReason::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmChooseRemovalReason::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        private void ChooseRemovalReason()
        {
            try
            {
                RemovalReason cRemovalReason = (RemovalReason)lvRemovalReasons.SelectedObject;
                if (cRemovalReason != null)
                {
                    FireChoosedRemovalReason(new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Return choosed removal reason", cRemovalReason));
                    this.Close();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmChooseRemovalReason_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmChooseRemovalReason::ChooseRemovalReason()::Error is occured!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmChooseRemovalReason::ChooseRemovalReason():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        #endregion

        #region user action events

        private void txtSearchItem_TextChanged(object sender, EventArgs e)
        {
            ClsGlobal.TimedFilter(lvRemovalReasons, txtSearchItem.Text, 0);
        }

        private void lvRemovalReasons_DoubleClick(object sender, EventArgs e)
        {
            ChooseRemovalReason();
        }

        private void lvRemovalReasons_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ChooseRemovalReason();
        }

        private void cmdChoose_Click(object sender, EventArgs e)
        {
            cmdChoose.Enabled = false;
            ChooseRemovalReason();
            cmdChoose.Enabled = true;
        }

        private void cmdAbort_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region FireEvent

        protected void FireChoosedRemovalReason(ClsObjectEventArgs e)
        {
            try
            {
                EventHandler<ClsObjectEventArgs> handler = this.ChoosedRemovalReason;
                if (handler != null)
                    handler(this, e);
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmChooseRemovalReason::FireChoosedRemovalReason()::Error is occured!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmChooseRemovalReason::FireChoosedRemovalReason():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Calmeto.Reifenlager;

namespace Calmeto
{
    /// <summary>
    /// Lists the free storage depots with a search field. Choosing a row (button, double click or
    /// Enter) raises ChoosedDepot with the state ShowForUpdate and the chosen ReifenDepot, then
    /// closes the screen. Abort closes it without raising the event.
    /// </summary>
    public partial class frmSearchDepots : AlgoForm
    {
        #region Events

        public event EventHandler<ClsObjectEventArgs> ChoosedDepot;

        #endregion

        public frmSearchDepots()
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cUtil = new ClsUtil();
            cUtil.ObjectListViewFormatter(this.lvDepots);
            this.ResumeLayout();
        }

        #region Methods to view

        private void frmSearchDepots_Load(object sender, EventArgs e)
        {
            SetDepotsToListView();
            SetTexts();
            txtSearchItem.Focus();
        }

        /// <summary>
        /// Only free depots can take a new storage record, so occupied ones are not listed.
        /// </summary>
        private void SetDepotsToListView()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                lvDepots.SuspendLayout();

                colCustomerDepotNr.AspectGetter = delegate (object x) { return ((ReifenDepot)x).CustomerDepotNr; };
                colLager.AspectGetter = delegate (object x) { return ((ReifenDepot)x).Lager.LagerName; };

                List<ReifenDepot> freeDepots = new List<ReifenDepot>();
                List<ReifenDepot> alleDepots = new ReifenDepotDb().GetAlleReifenDepots(ClsGlobal.cConfig.ConnectionString);
                if (alleDepots != null)
                {
                    foreach (ReifenDepot depot in alleDepots)
                    {
                        if (depot.IsFree)
                            freeDepots.Add(depot);
                    }
                }
                lvDepots.SetObjects(freeDepots);

                lvDepots.ResumeLayout();
                this.Cursor = Cursors.Default;
            }
            catch (Exception exp)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmSearchDepots::SetDepotsToListView()::Error: The load of depots to the table failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchDepots::SetDepotsToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.MODULE_REIFENLAGER);
            }
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmSearchDepots_");
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmSearchDepots::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchDepots::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.MODULE_REIFENLAGER);
            }
        }

        private void ChooseDepot()
        {
            try
            {
                ReifenDepot depot = (ReifenDepot)lvDepots.SelectedObject;
                if (depot != null)
                {
                    FireChoosedDepot(new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Return choosed depot", depot));
                    this.Close();
                }
                else
                {
                    MessageBox.Show("Selektieren Sie eine Zeile und wiederholen Sie den Vorgang!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmSearchDepots::ChooseDepot()::Error is occured!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchDepots::ChooseDepot():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.MODULE_REIFENLAGER);
            }
        }

        #endregion

        #region user action events

        private void txtSearchItem_TextChanged(object sender, EventArgs e)
        {
            ClsGlobal.TimedFilter(lvDepots, txtSearchItem.Text, 0);
        }

        private void lvDepots_DoubleClick(object sender, EventArgs e)
        {
            ChooseDepot();
        }

        private void lvDepots_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ChooseDepot();
        }

        private void cmdChoose_Click(object sender, EventArgs e)
        {
            ChooseDepot();
        }

        private void cmdAbort_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region FireEvent

        protected void FireChoosedDepot(ClsObjectEventArgs e)
        {
            try
            {
                EventHandler<ClsObjectEventArgs> handler = this.ChoosedDepot;
                if (handler != null)
                    handler(this, e);
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmSearchDepots::FireChoosedDepot()::Error is occured!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchDepots::FireChoosedDepot():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.MODULE_REIFENLAGER);
            }
        }

        #endregion
    }
}

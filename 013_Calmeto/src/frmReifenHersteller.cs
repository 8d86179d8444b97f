using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Calmeto.Reifenlager;

namespace Calmeto
{
    /// <summary>
    /// Window for listing, adding, renaming and deleting tyre manufacturers. Each successful save
    /// or delete raises ReifenHerstellerDataChanged, so an open storage screen can reload its
    /// manufacturer lists at once.
    /// </summary>
    public partial class frmReifenHersteller : AlgoForm
    {
        /// <summary>
        /// Raised after a manufacturer was saved or deleted.
        /// </summary>
        public event EventHandler<EventArgs> ReifenHerstellerDataChanged;

        /// <summary>
        /// The manufacturer shown in the fields: one picked from the list (saved as an update) or
        /// a new one (saved as an insert).
        /// </summary>
        private ReifenHersteller currentHersteller = new ReifenHersteller();

        public frmReifenHersteller()
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cUtil = new ClsUtil();
            cUtil.ObjectListViewFormatter(this.lvHersteller);
            this.ResumeLayout();
        }

        private void frmReifenHersteller_Load(object sender, EventArgs e)
        {
            SetTexts();
            SetHerstellerToListView();
            txtName.Focus();
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmReifenHersteller_");
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmReifenHersteller::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmReifenHersteller::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.MODULE_REIFENLAGER);
            }
        }

        private void SetHerstellerToListView()
        {
            try
            {
                colName.AspectGetter = delegate (object x) { return ((ReifenHersteller)x).Name; };
                List<ReifenHersteller> alleHersteller = new ReifenHerstellerDb().GetAlleHersteller(ClsGlobal.cConfig.ConnectionString, false);
                lvHersteller.SetObjects(alleHersteller);
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmReifenHersteller::SetHerstellerToListView()::Error: The Load of manufacturers to the table failed!\nSee verlog.log for more details.\n" + ex.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmReifenHersteller::SetHerstellerToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
            }
        }

        protected void FireReifenHerstellerDataChanged()
        {
            try
            {
                EventHandler<EventArgs> handler = ReifenHerstellerDataChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmReifenHersteller::FireReifenHerstellerDataChanged()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmReifenHersteller::FireReifenHerstellerDataChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
            }
        }

        private void ClearFields()
        {
            currentHersteller = new ReifenHersteller();
            txtName.Text = "";
            txtName.Focus();
        }

        private void lvHersteller_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReifenHersteller hersteller = (ReifenHersteller)lvHersteller.SelectedObject;
            if (hersteller != null)
            {
                currentHersteller = new ReifenHersteller(hersteller.HerstellerNr, hersteller.Name, hersteller.IsExisting);
                txtName.Text = hersteller.Name;
            }
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            ClearFields();
        }

        /// <summary>
        /// A name is required. The fields are cleared after a successful save.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Trim().Length > 0)
                {
                    currentHersteller.Name = txtName.Text.Trim();
                    if (new ReifenHerstellerDb().Save(currentHersteller, ClsGlobal.cConfig.ConnectionString))
                    {
                        SetHerstellerToListView();
                        ClearFields();
                        FireReifenHerstellerDataChanged();
                    }
                    else
                    {
                        MessageBox.Show("Beim Speichern ist ein Fehler aufgetreten. Die Daten wurden nicht gespeichert!",
                            "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    MessageBox.Show("Geben Sie den Namen des Herstellers ein und wiederholen Sie den Vorgang!",
                        "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmReifenHersteller::cmdSave_Click()::Error: see verlog.log for more details.\n" + ex.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmReifenHersteller::cmdSave_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
            }
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                ReifenHersteller hersteller = (ReifenHersteller)lvHersteller.SelectedObject;
                if (hersteller != null)
                {
                    if (MessageBox.Show("Möchten Sie die selektierte Zeile wirklich löschen?",
                        "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (new ReifenHerstellerDb().Delete(hersteller.HerstellerNr, ClsGlobal.cConfig.ConnectionString))
                        {
                            ClearFields();
                            SetHerstellerToListView();
                            FireReifenHerstellerDataChanged();
                        }
                        else
                        {
                            MessageBox.Show("Beim Löschen der selektierten Zeile ist ein Fehler aufgetreten. Es wurden keine Änderungen gespeichert!",
                                "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Selektieren Sie eine Zeile und wiederholen Sie den Vorgang!",
                        "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmReifenHersteller::cmdDelete_Click()::Error: " + ex.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmReifenHersteller::cmdDelete_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

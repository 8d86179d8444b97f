using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Calmeto.Reifenlager;

namespace Calmeto
{
    /// <summary>
    /// Window for listing, adding, renumbering and deleting the storage depots (the numbered
    /// places a customer's tyres are kept in) and for assigning each depot to a storage place.
    /// The storage places themselves are kept in frmReifenLager, opened by the button beside the
    /// place list; its DataChanged reloads this window.
    /// </summary>
    public partial class frmReifenDepot : AlgoForm
    {
        /// <summary>
        /// The depot shown in the fields: one picked from the list (saved as an update) or a new
        /// one (saved as an insert).
        /// </summary>
        private ReifenDepot currentDepot = new ReifenDepot();

        public frmReifenDepot()
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cUtil = new ClsUtil();
            cUtil.ObjectListViewFormatter(this.lvDepots);
            this.ResumeLayout();
        }

        private void frmReifenDepot_Load(object sender, EventArgs e)
        {
            SetTexts();
            LoadReifenLagerToComboBox();
            SetDepotsToListView();
            ClearFields();
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmReifenDepot_");
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmReifenDepot::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmReifenDepot::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.MODULE_REIFENLAGER);
            }
        }

        private void SetDepotsToListView()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                colCustomerDepotNr.AspectGetter = delegate (object x) { return ((ReifenDepot)x).CustomerDepotNr; };
                colLager.AspectGetter = delegate (object x) { return ((ReifenDepot)x).Lager.LagerName; };
                colIsFree.AspectGetter = delegate (object x) { return ((ReifenDepot)x).IsFree ? "frei" : "belegt"; };
                List<ReifenDepot> alleDepots = new ReifenDepotDb().GetAlleReifenDepots(ClsGlobal.cConfig.ConnectionString);
                lvDepots.SetObjects(alleDepots);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmReifenDepot::SetDepotsToListView()::Error: The Load of depots to the table failed!\nSee verlog.log for more details.\n" + ex.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmReifenDepot::SetDepotsToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
            }
        }

        private void LoadReifenLagerToComboBox()
        {
            cmbLager.Items.Clear();
            List<ReifenLager> alleLager = new ReifenLagerDb().GetAlleLagerorte(ClsGlobal.cConfig.ConnectionString);
            if (alleLager != null)
            {
                foreach (ReifenLager lager in alleLager)
                {
                    cmbLager.Items.Add(new ClsComboBoxItem(lager.LagerName, lager));
                }
            }
            SelectLager(currentDepot.Lager);
        }

        private void SelectLager(ReifenLager lager)
        {
            cmbLager.SelectedIndex = -1;
            for (int i = 0; i < cmbLager.Items.Count; i++)
            {
                if (((ReifenLager)((ClsComboBoxItem)cmbLager.Items[i]).Tag).ReifenLagerNr == lager.ReifenLagerNr)
                {
                    cmbLager.SelectedIndex = i;
                }
            }
        }

        /// <summary>
        /// A new depot gets the next free customer depot number and the first storage place.
        /// </summary>
        private void ClearFields()
        {
            currentDepot = new ReifenDepot();
            int nextNr = new ReifenDepotDb().GetNextCustomerDepotNr(ClsGlobal.cConfig.ConnectionString);
            txtCustomerDepotNr.Value = Math.Max(nextNr, 1);
            if (cmbLager.Items.Count > 0)
            {
                cmbLager.SelectedIndex = 0;
            }
            txtCustomerDepotNr.Focus();
        }

        private void lvDepots_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReifenDepot depot = (ReifenDepot)lvDepots.SelectedObject;
            if (depot != null)
            {
                currentDepot = new ReifenDepot(depot.DepotNr, depot.CustomerDepotNr, depot.Lager, depot.IsExisting);
                currentDepot.IsFree = depot.IsFree;
                txtCustomerDepotNr.Value = Math.Max(depot.CustomerDepotNr, 1);
                SelectLager(depot.Lager);
            }
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            ClearFields();
        }

        /// <summary>
        /// A storage place must be chosen and the customer depot number must not be used by
        /// another depot.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {
                ReifenDepotDb depotDb = new ReifenDepotDb();
                int customerDepotNr = (int)txtCustomerDepotNr.Value;
                if (cmbLager.SelectedIndex < 0)
                {
                    MessageBox.Show("Wählen Sie ein Lager aus und wiederholen Sie den Vorgang!",
                        "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if ((currentDepot.IsExisting && depotDb.ExistCustomerDepotNr(currentDepot.DepotNr, customerDepotNr, ClsGlobal.cConfig.ConnectionString))
                    || (!currentDepot.IsExisting && depotDb.ExistCustomerDepotNr(customerDepotNr, ClsGlobal.cConfig.ConnectionString)))
                {
                    MessageBox.Show("Die Depot-Nr " + customerDepotNr.ToString() + " ist bereits vergeben. Ändern Sie die Depot-Nr und wiederholen Sie den Vorgang!",
                        "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    currentDepot.CustomerDepotNr = customerDepotNr;
                    currentDepot.Lager = (ReifenLager)((ClsComboBoxItem)cmbLager.SelectedItem).Tag;
                    if (depotDb.Save(currentDepot, ClsGlobal.cConfig.ConnectionString))
                    {
                        SetDepotsToListView();
                        ClearFields();
                    }
                    else
                    {
                        MessageBox.Show("Beim Speichern ist ein Fehler aufgetreten. Die Daten wurden nicht gespeichert!",
                            "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmReifenDepot::cmdSave_Click()::Error: see verlog.log for more details.\n" + ex.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmReifenDepot::cmdSave_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
            }
        }

        /// <summary>
        /// Only a free depot can be deleted; one holding stored tyres is refused.
        /// </summary>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                ReifenDepot depot = (ReifenDepot)lvDepots.SelectedObject;
                if (depot == null)
                {
                    MessageBox.Show("Selektieren Sie eine Zeile und wiederholen Sie den Vorgang!",
                        "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (!depot.IsFree)
                {
                    MessageBox.Show("Das Depot ist belegt und kann nicht gelöscht werden!",
                        "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (MessageBox.Show("Möchten Sie die selektierte Zeile wirklich löschen?",
                    "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (new ReifenDepotDb().Delete(depot.DepotNr, ClsGlobal.cConfig.ConnectionString))
                    {
                        SetDepotsToListView();
                        ClearFields();
                    }
                    else
                    {
                        MessageBox.Show("Beim Löschen der selektierten Zeile ist ein Fehler aufgetreten. Es wurden keine Änderungen gespeichert!",
                            "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmReifenDepot::cmdDelete_Click()::Error: " + ex.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmReifenDepot::cmdDelete_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
            }
        }

        /// <summary>
        /// Opens the storage places; after changes there the places and the depots are reloaded.
        /// </summary>
        private void cmdReifenLager_Click(object sender, EventArgs e)
        {
            try
            {
                frmReifenLager frm = new frmReifenLager();
                frm.Owner = this;
                frm.DataChanged += new EventHandler<EventArgs>(this.OnReifenLagerDataChanged);
                frm.Show();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmReifenDepot::cmdReifenLager_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
            }
        }

        private void OnReifenLagerDataChanged(object sender, EventArgs e)
        {
            LoadReifenLagerToComboBox();
            SetDepotsToListView();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

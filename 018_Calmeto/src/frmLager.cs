using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using JetOleDb;

namespace Calmeto
{
    /// <summary>
    /// Defines the warehouses (storage places, T_Lager): lists them, creates new ones, changes
    /// name, short description and the active flag, and deletes them. The central warehouse
    /// cannot be deleted, nor can a warehouse that still holds products (T_WarehouseManagement).
    /// A new warehouse is never the central one.
    /// </summary>
    public partial class frmLager : AlgoForm
    {
        /// <summary>
        /// The warehouse shown in the fields: one picked from the list (saved as an update) or a
        /// new one (LagerNr -1, saved as an insert).
        /// </summary>
        private Lager currentLager = new Lager();

        public frmLager()
        {
            SuspendLayout();
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            InitializeComponent();
            ClsUtil util = new ClsUtil();
            util.ObjectListViewFormatter(lvLager);
            ResumeLayout();
        }

        private void frmLager_Load(object sender, EventArgs e)
        {
            try
            {
                Thread threadSetTexts = new Thread(new ThreadStart(SetTexts));
                threadSetTexts.Priority = ThreadPriority.Normal;
                threadSetTexts.Start();

                SetAllLagerToListView();
                ClearFields();
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmLager::frmLager_Load()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmLager::frmLager_Load():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_WAREHOUSE_MANAGEMENT);
            }
        }

        private delegate void SetTextsDelegate();
        /// <summary>
        /// Sets the language strings of the controls (keys "frmLager_&lt;control&gt;"); runs on the
        /// UI thread.
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                if (InvokeRequired)
                {
                    this.Invoke(new SetTextsDelegate(SetTexts));
                }
                else
                {
                    ClsGlobal.SetTextsRecursively(this, "frmLager_");
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmLager::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_WAREHOUSE_MANAGEMENT);
            }
        }

        /// <summary>
        /// Loads all warehouses, active or not, into the list.
        /// </summary>
        private void SetAllLagerToListView()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                colLagerNr.AspectGetter = delegate (object x) { return ((Lager)x).LagerNr; };
                colLagerName.AspectGetter = delegate (object x) { return ((Lager)x).LagerName; };
                colShortDescription.AspectGetter = delegate (object x) { return ((Lager)x).ShortDescription; };
                colCentralWarehouse.AspectGetter = delegate (object x) { return ((Lager)x).IsCentralWarehouse ? "Ja" : "Nein"; };
                colActiv.AspectGetter = delegate (object x) { return ((Lager)x).IsActiv ? "Ja" : "Nein"; };

                List<Lager> allLager = new Lager().GetAllLager(ClsGlobal.cConfig.ConnectionString);
                if (allLager == null)
                    allLager = new List<Lager>();
                lvLager.SetObjects(allLager);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmLager::SetAllLagerToListView()::Error: The Load of warehouses to the table failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmLager::SetAllLagerToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_WAREHOUSE_MANAGEMENT);
            }
        }

        /// <summary>
        /// Empties the fields for a new, active warehouse.
        /// </summary>
        private void ClearFields()
        {
            currentLager = new Lager();
            txtLagerNr.Text = "";
            txtLagerName.Text = "";
            txtShortDescription.Text = "";
            chkActiv.Checked = true;
            chkCentralWarehouse.Checked = false;
            txtLagerName.Focus();
        }

        private void lvLager_SelectedIndexChanged(object sender, EventArgs e)
        {
            Lager lager = lvLager.SelectedObject as Lager;
            if (lager != null)
            {
                currentLager = new Lager(lager);
                txtLagerNr.Text = lager.LagerNr.ToString();
                txtLagerName.Text = lager.LagerName;
                txtShortDescription.Text = lager.ShortDescription;
                chkActiv.Checked = lager.IsActiv;
                chkCentralWarehouse.Checked = lager.IsCentralWarehouse;
            }
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            ClearFields();
        }

        /// <summary>
        /// A warehouse needs a name, and no other warehouse may have it. The central warehouse
        /// stays active.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {
                string lagerName = txtLagerName.Text.Trim();
                if (lagerName.Length == 0)
                {
                    MessageBox.Show("Geben Sie einen Namen für das Lager ein und wiederholen Sie den Vorgang!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtLagerName.Focus();
                    return;
                }
                foreach (Lager lager in new Lager().GetAllLager(ClsGlobal.cConfig.ConnectionString))
                {
                    if (lager.LagerNr != currentLager.LagerNr && lager.LagerName.Trim().Equals(lagerName, StringComparison.CurrentCultureIgnoreCase))
                    {
                        MessageBox.Show("Ein Lager mit dem Namen " + lagerName + " ist bereits vorhanden. Ändern Sie den Namen und wiederholen Sie den Vorgang!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtLagerName.Focus();
                        return;
                    }
                }
                if (currentLager.IsCentralWarehouse && !chkActiv.Checked)
                {
                    MessageBox.Show("Das Zentrallager kann nicht deaktiviert werden!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    chkActiv.Checked = true;
                    return;
                }

                bool saved;
                if (currentLager.LagerNr > 0)
                {
                    currentLager.LagerName = lagerName;
                    currentLager.ShortDescription = txtShortDescription.Text.Trim();
                    currentLager.IsActiv = chkActiv.Checked;
                    saved = currentLager.Update(ClsGlobal.cConfig.ConnectionString);
                }
                else
                {
                    currentLager = new Lager(lagerName, txtShortDescription.Text.Trim(), false, chkActiv.Checked);
                    saved = currentLager.Save(ClsGlobal.cConfig.ConnectionString);
                }

                if (saved)
                {
                    ClsLog.Instance.LOG_1("frmLager::cmdSave_Click()::Warehouse " + lagerName + " saved.", ClsGlobal.MODULE_WAREHOUSE_MANAGEMENT);
                    SetAllLagerToListView();
                    ClearFields();
                }
                else
                {
                    MessageBox.Show("Beim Speichern ist ein Fehler aufgetreten. Die Daten wurden nicht gespeichert!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmLager::cmdSave_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmLager::cmdSave_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_WAREHOUSE_MANAGEMENT);
            }
        }

        /// <summary>
        /// Deletes the selected warehouse after a question; the central warehouse and a warehouse
        /// that still holds products are refused.
        /// </summary>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Lager lager = lvLager.SelectedObject as Lager;
                if (lager == null)
                {
                    MessageBox.Show("Selektieren Sie eine Zeile und wiederholen Sie den Vorgang!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (lager.IsCentralWarehouse)
                {
                    MessageBox.Show("Das Zentrallager kann nicht gelöscht werden!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (CountOfProductsInWarehouse(lager.LagerNr) > 0)
                {
                    MessageBox.Show("Im Lager " + lager.LagerName + " sind noch Artikel eingelagert. Es kann nicht gelöscht werden!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (MessageBox.Show("Möchten Sie das Lager " + lager.LagerName + " wirklich löschen?", "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (new Lager().Delete(lager.LagerNr, ClsGlobal.cConfig.ConnectionString))
                    {
                        ClsLog.Instance.LOG_1("frmLager::cmdDelete_Click()::Warehouse " + lager.LagerName + " deleted.", ClsGlobal.MODULE_WAREHOUSE_MANAGEMENT);
                        SetAllLagerToListView();
                        ClearFields();
                    }
                    else
                    {
                        MessageBox.Show("Beim Löschen ist ein Fehler aufgetreten. Das Lager wurde nicht gelöscht!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmLager::cmdDelete_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmLager::cmdDelete_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_WAREHOUSE_MANAGEMENT);
            }
        }

        /// <summary>
        /// Number of products with a stock entry in the warehouse.
        /// </summary>
        private int CountOfProductsInWarehouse(long lagerNr)
        {
            OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
            try
            {
                OleDbCommand cmd = new OleDbCommand("SELECT COUNT(*) FROM T_WarehouseManagement WHERE lagerNr=@lagerNr", conn);
                cmd.Parameters.Add(new OleDbParameter("@lagerNr", lagerNr));
                int count = Convert.ToInt32(cmd.ExecuteScalar());
                cmd.Dispose();
                return count;
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    /// <summary>
    /// Edits the cabins of T_FahrzeugCabin: new, change, delete. DataChanged is raised after every
    /// successful save and delete while the screen stays open, so the car screens can reload
    /// their cabin combo box.
    /// </summary>
    public partial class frmCarCabin : AlgoForm
    {
        #region Events

        public event EventHandler<EventArgs> DataChanged;

        #endregion

        /// <summary>
        /// The entry picked in the list; null while a new one is entered.
        /// </summary>
        private CarCabin selectedCabin = null;

        public frmCarCabin()
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cUtil = new ClsUtil();
            cUtil.ObjectListViewFormatter(this.lvCabins);
            this.ResumeLayout();
        }

        #region Methods to view

        private void frmCarCabin_Load(object sender, EventArgs e)
        {
            ClsGlobal.SetAlgoMaskedBoxMessages(this);
            SetCabinsToListView();
            SetTexts();
        }

        private void SetCabinsToListView()
        {
            try
            {
                lvCabins.SuspendLayout();
                colCabin.AspectGetter = delegate (object x) { return ((CarCabin)x).Cabin; };

                CarCabin cItem = new CarCabin();
                List<CarCabin> list = cItem.GetAllCarCabins(ClsGlobal.cConfig.ConnectionString);
                lvCabins.SetObjects(list);
                lvCabins.ResumeLayout();
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmCarCabin::SetCabinsToListView()::Error: The load of cabins to the table failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarCabin::SetCabinsToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
            }
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmCarCabin_");
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmCarCabin::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarCabin::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
            }
        }

        private void ClearFields()
        {
            selectedCabin = null;
            lvCabins.SelectedObject = null;
            txtCabin.Text = "";
            txtCabin.Focus();
        }

        #endregion

        #region user action events

        private void lvCabins_SelectedIndexChanged(object sender, EventArgs e)
        {
            CarCabin cSelected = (CarCabin)lvCabins.SelectedObject;
            if (cSelected != null)
            {
                selectedCabin = cSelected;
                txtCabin.Text = cSelected.Cabin;
            }
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            ClearFields();
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {
                cmdSave.Enabled = false;
                if (txtCabin.Text.Trim().Length == 0)
                {
                    txtCabin.Focus();
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCarCabin_msgCabinNotEntered"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    bool isSaved;
                    // A selected entry is changed under its number; otherwise a new row is
                    // inserted and the database gives it its number.
                    if (selectedCabin != null)
                    {
                        CarCabin cItem = new CarCabin(selectedCabin.CabinNr, txtCabin.Text.Trim());
                        isSaved = cItem.Update(ClsGlobal.cConfig.ConnectionString);
                    }
                    else
                    {
                        CarCabin cItem = new CarCabin(txtCabin.Text.Trim());
                        isSaved = cItem.Save(ClsGlobal.cConfig.ConnectionString);
                    }

                    if (isSaved)
                    {
                        SetCabinsToListView();
                        ClearFields();
                        FireDataChanged();
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmCarCabin_msgSaveFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                cmdSave.Enabled = true;
            }
            catch (Exception exp)
            {
                cmdSave.Enabled = true;
                MessageBox.Show("frmCarCabin::cmdSave_Click()::Error: see verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarCabin::cmdSave_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
            }
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                CarCabin cSelected = (CarCabin)lvCabins.SelectedObject;
                if (cSelected != null)
                {
                    if (MessageBox.Show(ClsGlobal.cLanguage.Read("frmCarCabin_msgQuestionDelete"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (cSelected.Delete(cSelected.CabinNr, ClsGlobal.cConfig.ConnectionString))
                        {
                            SetCabinsToListView();
                            ClearFields();
                            FireDataChanged();
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmCarCabin_msgDeleteFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCarCabin_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmCarCabin::cmdDelete_Click()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarCabin::cmdDelete_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region FireEvent

        protected void FireDataChanged()
        {
            try
            {
                EventHandler<EventArgs> handler = this.DataChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("frmCarCabin::FireDataChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
            }
        }

        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    /// <summary>
    /// Edits the masts of T_FahrzeugMast: new, change, delete. DataChanged is raised after every
    /// successful save and delete while the screen stays open, so the car screens can reload
    /// their mast combo box.
    /// </summary>
    public partial class frmCarMast : AlgoForm
    {
        #region Events

        public event EventHandler<EventArgs> DataChanged;

        #endregion

        /// <summary>
        /// The entry picked in the list; null while a new one is entered.
        /// </summary>
        private CarMast selectedMast = null;

        public frmCarMast()
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cUtil = new ClsUtil();
            cUtil.ObjectListViewFormatter(this.lvMasts);
            this.ResumeLayout();
        }

        #region Methods to view

        private void frmCarMast_Load(object sender, EventArgs e)
        {
            ClsGlobal.SetAlgoMaskedBoxMessages(this);
            SetMastsToListView();
            SetTexts();
        }

        private void SetMastsToListView()
        {
            try
            {
                lvMasts.SuspendLayout();
                colMast.AspectGetter = delegate (object x) { return ((CarMast)x).Mast; };

                CarMast cItem = new CarMast();
                List<CarMast> list = cItem.GetAllCarMasts(ClsGlobal.cConfig.ConnectionString);
                lvMasts.SetObjects(list);
                lvMasts.ResumeLayout();
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmCarMast::SetMastsToListView()::Error: The load of masts to the table failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarMast::SetMastsToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
            }
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmCarMast_");
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmCarMast::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarMast::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
            }
        }

        private void ClearFields()
        {
            selectedMast = null;
            lvMasts.SelectedObject = null;
            txtMast.Text = "";
            txtMast.Focus();
        }

        #endregion

        #region user action events

        private void lvMasts_SelectedIndexChanged(object sender, EventArgs e)
        {
            CarMast cSelected = (CarMast)lvMasts.SelectedObject;
            if (cSelected != null)
            {
                selectedMast = cSelected;
                txtMast.Text = cSelected.Mast;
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
                if (txtMast.Text.Trim().Length == 0)
                {
                    txtMast.Focus();
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCarMast_msgMastNotEntered"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    bool isSaved;
                    // A selected entry is changed under its number; otherwise a new row is
                    // inserted and the database gives it its number.
                    if (selectedMast != null)
                    {
                        CarMast cItem = new CarMast(selectedMast.MastNr, txtMast.Text.Trim());
                        isSaved = cItem.Update(ClsGlobal.cConfig.ConnectionString);
                    }
                    else
                    {
                        CarMast cItem = new CarMast(txtMast.Text.Trim());
                        isSaved = cItem.Save(ClsGlobal.cConfig.ConnectionString);
                    }

                    if (isSaved)
                    {
                        SetMastsToListView();
                        ClearFields();
                        FireDataChanged();
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmCarMast_msgSaveFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                cmdSave.Enabled = true;
            }
            catch (Exception exp)
            {
                cmdSave.Enabled = true;
                MessageBox.Show("frmCarMast::cmdSave_Click()::Error: see verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarMast::cmdSave_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
            }
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                CarMast cSelected = (CarMast)lvMasts.SelectedObject;
                if (cSelected != null)
                {
                    if (MessageBox.Show(ClsGlobal.cLanguage.Read("frmCarMast_msgQuestionDelete"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (cSelected.Delete(cSelected.MastNr, ClsGlobal.cConfig.ConnectionString))
                        {
                            SetMastsToListView();
                            ClearFields();
                            FireDataChanged();
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmCarMast_msgDeleteFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCarMast_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmCarMast::cmdDelete_Click()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarMast::cmdDelete_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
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
                ClsLog.Instance.LOG_ERR("frmCarMast::FireDataChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
            }
        }

        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    /// <summary>
    /// Edits the product units of T_Units: new, change, delete. ScreenUnitsIsClosed is raised
    /// after every successful save and delete while the screen stays open, so the opening
    /// screen can reload its unit combo box.
    /// </summary>
    public partial class frmUnits : AlgoForm
    {
        #region Events

        public event EventHandler<EventArgs> ScreenUnitsIsClosed;

        #endregion

        /// <summary>
        /// The unit picked in the list; null while a new one is entered.
        /// </summary>
        private ClsProductUnit selectedUnit = null;

        public frmUnits()
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cUtil = new ClsUtil();
            cUtil.ObjectListViewFormatter(this.lvUnits);
            this.ResumeLayout();
        }

        #region Methods to view

        private void frmUnits_Load(object sender, EventArgs e)
        {
            ClsGlobal.SetAlgoMaskedBoxMessages(this);
            SetUnitsToListView();
            SetTexts();
        }

        private void SetUnitsToListView()
        {
            try
            {
                lvUnits.SuspendLayout();
                colUnit.AspectGetter = delegate (object x) { return ((ClsProductUnit)x).UnitName; };

                ClsProductUnit cUnit = new ClsProductUnit();
                List<ClsProductUnit> list = cUnit.GetAllProductUnits(ClsGlobal.cConfig.ConnectionString);
                lvUnits.SetObjects(list);
                lvUnits.ResumeLayout();
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmUnits::SetUnitsToListView()::Error: The load of units to the table failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmUnits::SetUnitsToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmUnits_");
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmUnits::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmUnits::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        private void ClearFields()
        {
            selectedUnit = null;
            lvUnits.SelectedObject = null;
            txtUnit.Text = "";
            txtUnit.Focus();
        }

        private void AfterDataChanged()
        {
            SetUnitsToListView();
            ClearFields();
            FireScreenUnitsIsClosed();
        }

        #endregion

        #region user action events

        private void lvUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClsProductUnit cSelected = (ClsProductUnit)lvUnits.SelectedObject;
            if (cSelected != null)
            {
                selectedUnit = cSelected;
                txtUnit.Text = cSelected.UnitName;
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
                if (txtUnit.Text.Trim().Length == 0)
                {
                    txtUnit.Focus();
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmUnits_msgUnitNotEntered"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (selectedUnit == null && new ClsProductUnit().Exist(txtUnit.Text.Trim()))
                {
                    // A new unit whose name is already stored is not inserted a second time.
                    txtUnit.Focus();
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmUnits_msgUnitExistAlready"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    bool isSaved;
                    ClsProductUnit cUnit = new ClsProductUnit();
                    cUnit.UnitName = txtUnit.Text.Trim();
                    // A selected unit is changed under its number; a new one gets the next free
                    // number, because ClsProductUnit.Save writes the number itself.
                    if (selectedUnit != null)
                    {
                        cUnit.UnitNr = selectedUnit.UnitNr;
                        isSaved = cUnit.Update();
                    }
                    else
                    {
                        cUnit.UnitNr = cUnit.GetNextPrimaryKeyNumber();
                        isSaved = cUnit.Save();
                    }

                    if (isSaved)
                        AfterDataChanged();
                    else
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmUnits_msgSaveFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                cmdSave.Enabled = true;
            }
            catch (Exception exp)
            {
                cmdSave.Enabled = true;
                MessageBox.Show("frmUnits::cmdSave_Click()::Error: see verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmUnits::cmdSave_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                ClsProductUnit cSelected = (ClsProductUnit)lvUnits.SelectedObject;
                if (cSelected != null)
                {
                    if (MessageBox.Show(ClsGlobal.cLanguage.Read("frmUnits_msgQuestionDelete"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (cSelected.Delete(cSelected.UnitNr))
                            AfterDataChanged();
                        else
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmUnits_msgDeleteFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmUnits_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmUnits::cmdDelete_Click()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmUnits::cmdDelete_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region FireEvent

        protected void FireScreenUnitsIsClosed()
        {
            try
            {
                EventHandler<EventArgs> handler = this.ScreenUnitsIsClosed;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("frmUnits::FireScreenUnitsIsClosed():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        #endregion
    }
}

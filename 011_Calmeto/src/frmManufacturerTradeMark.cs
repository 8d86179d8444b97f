using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    /// <summary>
    /// Edits the manufacturer trade marks of T_ManufactureTradeMark: new, change, delete.
    /// DataChanged is raised after every successful save and delete while the screen stays
    /// open, so the car screens can reload their trade mark combo box.
    /// </summary>
    public partial class frmManufacturerTradeMark : AlgoForm
    {
        #region Events

        public event EventHandler<EventArgs> DataChanged;

        #endregion

        /// <summary>
        /// The entry picked in the list; null while a new one is entered.
        /// </summary>
        private ManufacturerTradeMark selectedTradeMark = null;

        public frmManufacturerTradeMark()
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cUtil = new ClsUtil();
            cUtil.ObjectListViewFormatter(this.lvTradeMarks);
            this.ResumeLayout();
        }

        #region Methods to view

        private void frmManufacturerTradeMark_Load(object sender, EventArgs e)
        {
            ClsGlobal.SetAlgoMaskedBoxMessages(this);
            SetTradeMarksToListView();
            SetTexts();
        }

        private void SetTradeMarksToListView()
        {
            try
            {
                lvTradeMarks.SuspendLayout();
                colTradeMark.AspectGetter = delegate (object x) { return ((ManufacturerTradeMark)x).TradeMark; };

                ManufacturerTradeMark cItem = new ManufacturerTradeMark();
                List<ManufacturerTradeMark> list = cItem.GetAllManufacturerTradeMark(ClsGlobal.cConfig.ConnectionString);
                lvTradeMarks.SetObjects(list);
                lvTradeMarks.ResumeLayout();
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmManufacturerTradeMark::SetTradeMarksToListView()::Error: The load of trade marks to the table failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmManufacturerTradeMark::SetTradeMarksToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
            }
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmManufacturerTradeMark_");
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmManufacturerTradeMark::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmManufacturerTradeMark::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
            }
        }

        private void ClearFields()
        {
            selectedTradeMark = null;
            lvTradeMarks.SelectedObject = null;
            txtTradeMark.Text = "";
            txtTradeMark.Focus();
        }

        #endregion

        #region user action events

        private void lvTradeMarks_SelectedIndexChanged(object sender, EventArgs e)
        {
            ManufacturerTradeMark cSelected = (ManufacturerTradeMark)lvTradeMarks.SelectedObject;
            if (cSelected != null)
            {
                selectedTradeMark = cSelected;
                txtTradeMark.Text = cSelected.TradeMark;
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
                if (txtTradeMark.Text.Trim().Length == 0)
                {
                    txtTradeMark.Focus();
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmManufacturerTradeMark_msgTradeMarkNotEntered"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    bool isSaved;
                    // A selected entry is changed under its number; otherwise a new row is
                    // inserted and the database gives it its number.
                    if (selectedTradeMark != null)
                    {
                        ManufacturerTradeMark cItem = new ManufacturerTradeMark(selectedTradeMark.ManufacturerTradeMarkNr, txtTradeMark.Text.Trim());
                        isSaved = cItem.Update(ClsGlobal.cConfig.ConnectionString);
                    }
                    else
                    {
                        ManufacturerTradeMark cItem = new ManufacturerTradeMark(txtTradeMark.Text.Trim());
                        isSaved = cItem.Save(ClsGlobal.cConfig.ConnectionString);
                    }

                    if (isSaved)
                    {
                        SetTradeMarksToListView();
                        ClearFields();
                        FireDataChanged();
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmManufacturerTradeMark_msgSaveFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                cmdSave.Enabled = true;
            }
            catch (Exception exp)
            {
                cmdSave.Enabled = true;
                MessageBox.Show("frmManufacturerTradeMark::cmdSave_Click()::Error: see verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmManufacturerTradeMark::cmdSave_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
            }
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                ManufacturerTradeMark cSelected = (ManufacturerTradeMark)lvTradeMarks.SelectedObject;
                if (cSelected != null)
                {
                    if (MessageBox.Show(ClsGlobal.cLanguage.Read("frmManufacturerTradeMark_msgQuestionDelete"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (cSelected.Delete(cSelected.ManufacturerTradeMarkNr, ClsGlobal.cConfig.ConnectionString))
                        {
                            SetTradeMarksToListView();
                            ClearFields();
                            FireDataChanged();
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmManufacturerTradeMark_msgDeleteFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmManufacturerTradeMark_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmManufacturerTradeMark::cmdDelete_Click()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmManufacturerTradeMark::cmdDelete_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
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
                ClsLog.Instance.LOG_ERR("frmManufacturerTradeMark::FireDataChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
            }
        }

        #endregion
    }
}

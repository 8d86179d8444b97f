using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    /// <summary>
    /// Edits the countries of T_States (name and UID text): new, change, delete. After every
    /// successful save and delete the cached ClsGlobal.cConfig.CountryArray is read again and
    /// ScreenCountryIsClosed is raised while the screen stays open, so the opening screen can
    /// reload its country combo box.
    /// </summary>
    public partial class frmCountry : AlgoForm
    {
        #region Events

        public event EventHandler<EventArgs> ScreenCountryIsClosed;

        #endregion

        /// <summary>
        /// The country picked in the list; null while a new one is entered.
        /// </summary>
        private ClsCountry selectedCountry = null;

        public frmCountry()
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cUtil = new ClsUtil();
            cUtil.ObjectListViewFormatter(this.lvCountries);
            this.ResumeLayout();
        }

        #region Methods to view

        private void frmCountry_Load(object sender, EventArgs e)
        {
            ClsGlobal.SetAlgoMaskedBoxMessages(this);
            SetCountriesToListView();
            SetTexts();
        }

        private void SetCountriesToListView()
        {
            try
            {
                lvCountries.SuspendLayout();
                colCountry.AspectGetter = delegate (object x) { return ((ClsCountry)x).Country; };
                colUidText.AspectGetter = delegate (object x) { return ((ClsCountry)x).CountryUidText; };

                ClsCountry cCountry = new ClsCountry();
                List<ClsCountry> list = cCountry.GetAllCountries(ClsGlobal.cConfig.ConnectionString);
                lvCountries.SetObjects(list);
                lvCountries.ResumeLayout();
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmCountry::SetCountriesToListView()::Error: The load of countries to the table failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCountry::SetCountriesToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmCountry_");
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmCountry::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCountry::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        private void ClearFields()
        {
            selectedCountry = null;
            lvCountries.SelectedObject = null;
            txtCountry.Text = "";
            txtUidText.Text = "";
            txtCountry.Focus();
        }

        /// <summary>
        /// The configuration keeps its own list of the countries, which the other screens fill
        /// their combo boxes from, so it is read again before they are told.
        /// </summary>
        private void AfterDataChanged()
        {
            ClsCountry cCountry = new ClsCountry();
            ClsGlobal.cConfig.CountryArray = cCountry.GetAllCountries(ClsGlobal.cConfig.ConnectionString);
            SetCountriesToListView();
            ClearFields();
            FireScreenCountryIsClosed();
        }

        #endregion

        #region user action events

        private void lvCountries_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClsCountry cSelected = (ClsCountry)lvCountries.SelectedObject;
            if (cSelected != null)
            {
                selectedCountry = cSelected;
                txtCountry.Text = cSelected.Country;
                txtUidText.Text = cSelected.CountryUidText;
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
                if (txtCountry.Text.Trim().Length == 0)
                {
                    txtCountry.Focus();
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCountry_msgCountryNotEntered"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (selectedCountry == null && new ClsCountry().Exist(txtCountry.Text.Trim()))
                {
                    // A new country whose name is already stored is not inserted a second time.
                    txtCountry.Focus();
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCountry_msgCountryExistAlready"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    bool isSaved;
                    ClsCountry cCountry = new ClsCountry();
                    cCountry.Country = txtCountry.Text.Trim();
                    cCountry.CountryUidText = txtUidText.Text.Trim();
                    // A selected country is changed under its number; a new one gets the next
                    // free number, because ClsCountry.Save writes the number itself.
                    if (selectedCountry != null)
                    {
                        cCountry.CountryNr = selectedCountry.CountryNr;
                        isSaved = cCountry.Update();
                    }
                    else
                    {
                        cCountry.CountryNr = cCountry.GetNextPrimaryKeyNumber();
                        isSaved = cCountry.Save();
                    }

                    if (isSaved)
                        AfterDataChanged();
                    else
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmCountry_msgSaveFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                cmdSave.Enabled = true;
            }
            catch (Exception exp)
            {
                cmdSave.Enabled = true;
                MessageBox.Show("frmCountry::cmdSave_Click()::Error: see verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCountry::cmdSave_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                ClsCountry cSelected = (ClsCountry)lvCountries.SelectedObject;
                if (cSelected != null)
                {
                    if (MessageBox.Show(ClsGlobal.cLanguage.Read("frmCountry_msgQuestionDelete"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (cSelected.Delete(cSelected.CountryNr))
                            AfterDataChanged();
                        else
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmCountry_msgDeleteFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCountry_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmCountry::cmdDelete_Click()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCountry::cmdDelete_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region FireEvent

        protected void FireScreenCountryIsClosed()
        {
            try
            {
                EventHandler<EventArgs> handler = this.ScreenCountryIsClosed;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("frmCountry::FireScreenCountryIsClosed():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        #endregion
    }
}

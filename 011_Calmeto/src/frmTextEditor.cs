using System;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// A larger window for editing a multi-line text (product description, text blocks). The
    /// caller sets EditedText, shows the screen modally and takes EditedText back only when the
    /// result is DialogResult.OK.
    /// </summary>
    public partial class frmTextEditor : AlgoForm
    {
        public frmTextEditor()
        {
            this.SuspendLayout();
            InitializeComponent();
            this.ResumeLayout();
        }

        /// <summary>
        /// The text shown for editing, and after OK the edited text.
        /// </summary>
        public string EditedText
        {
            get { return txtEditedText.Text; }
            set { txtEditedText.Text = value; }
        }

        #region Methods to view

        private void frmTextEditor_Load(object sender, EventArgs e)
        {
            SetTexts();
            txtEditedText.SelectionStart = txtEditedText.TextLength;
            txtEditedText.Focus();
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmTextEditor_");
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmTextEditor::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmTextEditor::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        #endregion

        #region user action events

        private void cmdOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmdAbort_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion
    }
}

using System;
using System.IO;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Asks how a list is to be exported: which lines (the two choices are named by the caller),
    /// file format, target folder, file name and whether the file is opened afterwards. The
    /// caller reads the choices after ShowDialog when ButtonOk is true.
    /// </summary>
    public partial class frmExportOptions : AlgoForm
    {
        private bool buttonOk = false;

        public frmExportOptions()
        {
            this.SuspendLayout();
            InitializeComponent();
            foreach (ExportFormat format in Enum.GetValues(typeof(ExportFormat)))
                cmbFileFormat.Items.Add(new ClsComboBoxItem(format.ToString(), format));
            cmbFileFormat.SelectedIndex = 0;
            txtDestinationDirectory.Text = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            this.ResumeLayout();
        }

        #region Properties

        /// <summary>
        /// True when the screen was closed with OK.
        /// </summary>
        public bool ButtonOk
        {
            get { return buttonOk; }
        }

        /// <summary>
        /// The file name. Set by the caller as a proposal; after OK it carries the extension of
        /// the chosen format when the user gave none.
        /// </summary>
        public string FileName
        {
            get { return txtFileName.Text.Trim(); }
            set { txtFileName.Text = value; }
        }

        public string LabelExportAllLines
        {
            set { rdoExportAllLines.Text = value; }
        }

        public string LabelExportSelectedLines
        {
            set { rdoExportSelectedLines.Text = value; }
        }

        /// <summary>
        /// False hides the choice of lines; then all lines are exported.
        /// </summary>
        public bool ExportLinesSelectionOptionsEnabled
        {
            set
            {
                rdoExportAllLines.Enabled = value;
                rdoExportSelectedLines.Enabled = value;
                if (!value)
                    rdoExportAllLines.Checked = true;
            }
        }

        public bool ExportAllLines
        {
            get { return rdoExportAllLines.Checked; }
        }

        public ExportFormat FileFormat
        {
            get { return (ExportFormat)((ClsComboBoxItem)cmbFileFormat.Items[cmbFileFormat.SelectedIndex]).Tag; }
        }

        public string DestinationDirectory
        {
            get { return txtDestinationDirectory.Text.Trim(); }
        }

        public bool ShowFileAfterCreation
        {
            get { return chkShowFileAfterCreation.Checked; }
        }

        #endregion

        #region Methods to view

        private void frmExportOptions_Load(object sender, EventArgs e)
        {
            SetTexts();
        }

        public override void SetTexts()
        {
            try
            {
                // The two line choices keep the texts the caller gave them.
                string allLines = rdoExportAllLines.Text;
                string selectedLines = rdoExportSelectedLines.Text;
                ClsGlobal.SetTextsRecursively(this, "frmExportOptions_");
                rdoExportAllLines.Text = allLines;
                rdoExportSelectedLines.Text = selectedLines;
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmExportOptions::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmExportOptions::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        #endregion

        #region user action events

        private void cmdChooseDirectory_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                if (Directory.Exists(txtDestinationDirectory.Text.Trim()))
                    dlg.SelectedPath = txtDestinationDirectory.Text.Trim();
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    txtDestinationDirectory.Text = dlg.SelectedPath;
            }
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(DestinationDirectory))
            {
                txtDestinationDirectory.Focus();
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmExportOptions_msgDirectoryNotFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (FileName.Length == 0 || FileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                txtFileName.Focus();
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmExportOptions_msgFileNameNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The callers join folder and file name as they are, so the extension is added here.
            if (Path.GetExtension(FileName).Length == 0)
                FileName = FileName + "." + FileFormat.ToString().ToLower();

            buttonOk = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmdAbort_Click(object sender, EventArgs e)
        {
            buttonOk = false;
            this.Close();
        }

        #endregion
    }
}

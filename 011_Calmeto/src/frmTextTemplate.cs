/*
 * Lets the user create a new rich-text template or edit the body of an existing one, stored as an
 * .rtf file in the configured templates folder. The parameterless constructor opens an empty form
 * with an editable name; the other constructor loads an existing template only when its file
 * exists, and then locks the name. Save runs CheckData first. A new template gets its config entry
 * written, then its file, is added to the global template list and raises TextTemplateCreated; an
 * existing one has its file overwritten and raises TextTemplateChanged. Errors are shown in a
 * message box and logged rather than rethrown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;

namespace Calmeto
{
    public partial class frmTextTemplate : AlgoForm
    {
        /// <summary>
        /// Raised after a new template's config entry and file are both written and it has been
        /// added to ClsGlobal.cConfig.TextOfferTemplateList; it carries no data, so handlers must
        /// read the list themselves.
        /// </summary>
        public event EventHandler<EventArgs> TextTemplateCreated;
        /// <summary>
        /// Raised after an existing template's file has been overwritten; the name and config entry
        /// are unchanged at that point.
        /// </summary>
        public event EventHandler<EventArgs> TextTemplateChanged;

        /// <summary>
        /// Stays null for a new template, and also when the second constructor finds no file at
        /// TemplatePath.
        /// </summary>
        TextOfferTemplate textOfferTemplate = null;
        /// <summary>
        /// Chooses the update path over the create path in Save, and lets CheckData accept a name
        /// whose file already exists.
        /// </summary>
        bool existingDocument = false;
        public frmTextTemplate()
        {
            InitConstructor();

            existingDocument = false;
            textOfferTemplate = null;
            txtTemplateName.Enabled = true;
        }
        /// <summary>
        /// If the template's file is missing, none of the fields are set, so the form behaves
        /// exactly like a new-template form with an empty, editable name.
        /// </summary>
        public frmTextTemplate(TextOfferTemplate textOfferTemplate)
        {
            InitConstructor();

            if (File.Exists(textOfferTemplate.TemplatePath))
            {
                this.textOfferTemplate = textOfferTemplate;
                existingDocument = true;
                txtTemplateName.Text = textOfferTemplate.TemplateName;
                txtTemplateName.Enabled = false;
                // Replaces the default RTF content set in InitializeComponent with the file's
                // content.
                artbText.LoadFile(textOfferTemplate.TemplatePath);
            }
        }
        /// <summary>
        /// The style flags are set before InitializeComponent builds the controls. A failure here
        /// is only logged, with no message shown, so the form can open partly built.
        /// </summary>
        private void InitConstructor()
        {
            try
            {
                this.SuspendLayout();

                SetStyle(ControlStyles.DoubleBuffer, true);
                SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                SetStyle(ControlStyles.UserPaint, true);
                SetStyle(ControlStyles.SupportsTransparentBackColor, true);

                InitializeComponent();

                this.ResumeLayout();
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("frmTextTemplate::InitConstructor():\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }
        /// <summary>
        /// SetTexts runs on a new thread but immediately marshals itself back with Invoke. Because
        /// the UI thread is busy in this handler, the texts are applied only after Load returns.
        /// The wait cursor is reset straight after Start, so it covers thread startup, not the text
        /// loading.
        /// </summary>
        private void frmTextTemplate_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                Thread thrdSetTexts = new Thread(new ThreadStart(SetTexts));
                thrdSetTexts.Priority = ThreadPriority.Normal;
                thrdSetTexts.Start();

                this.Cursor = Cursors.Default;

                txtTemplateName.Focus();
            }
            catch (Exception exp)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmTextTemplate::frmTextTemplate_Load()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmTextTemplate::frmTextTemplate_Load():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }
        /// <summary>
        /// Skips raising when nobody subscribed. Exceptions thrown by a handler are caught, shown
        /// and logged here, so a failing subscriber does not make Save report a failure.
        /// </summary>
        protected void FireEventTextTemplateCreated()
        {
            try
            {
                // If any object has registered, 
                // then raise the event.
                if (TextTemplateCreated != null)
                {
                    TextTemplateCreated(this, System.EventArgs.Empty);

                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmTextTemplate::FireEventTextTemplateCreated()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmTextTemplate::FireEventTextTemplateCreated():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }
        protected void FireEventTextTemplateChanged()
        {
            try
            {
                // If any object has registered, 
                // then raise the event.
                if (TextTemplateChanged != null)
                {
                    TextTemplateChanged(this, System.EventArgs.Empty);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmTextTemplate::FireEventTextTemplateChanged()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmTextTemplate::FireEventTextTemplateChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }
        /// <summary>
        /// When called from the Load worker thread, InvokeRequired is true: the call re-enters
        /// itself on the UI thread through Invoke and returns. Only that second pass applies the
        /// texts, so control access always happens on the UI thread.
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new SetTextsDelegate(this.SetTexts));
                    return;
                }
                ClsGlobal.SetTextsRecursively(this, "frmTextTemplate_");
            }
            catch (Exception exc)
            {
                MessageBox.Show("frmTextTemplate::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + exc.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmTextTemplate::SetTexts():\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }
        private delegate void SetTextsDelegate();

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void cmdSave_Click(object sender, EventArgs e)
        {
            Save();
        }
        /// <summary>
        /// Checks run in this order: name not empty, target file not taken unless editing, content
        /// not empty. The first failing check shows its message, focuses the offending control and
        /// returns false; exceptions also return false.
        /// </summary>
        private bool CheckData()
        {
            bool ret = false;

            try
            {
                if (txtTemplateName.Text.Length > 0)
                {
                    // Spaces are removed from the name only, so "Offer A" maps to OfferA.rtf and
                    // collides with a template named "OfferA". Save builds the path the same way,
                    // so this check refers to the very file Save will write.
                    string filePath = Path.Combine(ClsGlobal.cConfig.VerlogTextOfferTemplatesPath, txtTemplateName.Text.Replace(" ", "") + ".rtf");
                    // The condition reduces to "file absent or editing". When editing, an existing
                    // file always passes, since the name box is disabled.
                    if (!File.Exists(filePath) || (File.Exists(filePath) && existingDocument))
                    {
                        // Tests the editor's Text property rather than its Rtf, so content is
                        // judged by its text.
                        if (artbText.Text.Length > 0)
                        {
                            ret = true;
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmTextTemplate_msgTemplateContentNotEntered"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            artbText.Focus();
                        }
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmTextTemplate_msgTemplateExistAlready"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtTemplateName.Focus();
                    }

                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmTextTemplate_msgTemplateNameNotEntered"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtTemplateName.Focus();
                }
            }
            catch (Exception exp)
            {
                ret = false;
                MessageBox.Show("frmTextTemplate::CheckData()::Error is occured.\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmTextTemplate::CheckData():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CUSTOMERS);
            }
            return ret;
        }
        /// <summary>
        /// The form stays open after a successful save; only cmdClose closes it.
        /// </summary>
        private void Save()
        {
            try
            {
                if (CheckData())
                {
                    if (!existingDocument)
                    {
                        TextOfferTemplate newTextTemplate = new TextOfferTemplate();
                        newTextTemplate.TemplateName = txtTemplateName.Text;
                        newTextTemplate.TemplateDirectory = ClsGlobal.cConfig.VerlogTextOfferTemplatesPath;
                        newTextTemplate.TemplatePath = Path.Combine(ClsGlobal.cConfig.VerlogTextOfferTemplatesPath, txtTemplateName.Text.Replace(" ", "") + ".rtf");
                        newTextTemplate.TemplateConfigFile = ClsGlobal.cConfig.VerlogTextOfferTemplateConfigFile;
                        // The config entry is written before the file. If the file write then
                        // fails, the entry written here is left as is, and the template is not
                        // added to the in-memory list.
                        if (newTextTemplate.SaveNewConfigEntry())
                        {
                            if (newTextTemplate.WriteFileContent(artbText.Rtf))
                            {
                                // Added only after both writes succeed, and before the event is
                                // raised, so subscribers already see the new entry.
                                ClsGlobal.cConfig.TextOfferTemplateList.Add(newTextTemplate);
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmTextTemplate_msgTemplateSuccessfullySaved"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                FireEventTextTemplateCreated();
                            }
                            else
                            {
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmTextTemplate_msgSaveFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                ClsLog.Instance.LOG_ERR("frmTextTemplate::Save()::Error: write of content in the new template file failed!", ClsGlobal.COMPONENT_CUSTOMERS);
                                txtTemplateName.Focus();
                            }
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmTextTemplate_msgSaveFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ClsLog.Instance.LOG_ERR("frmTextTemplate::Save()::Error: Save of new text template is failed!", ClsGlobal.COMPONENT_CUSTOMERS);
                            txtTemplateName.Focus();
                        }
                    }
                    else
                    {
                        // Rewrites only the file content at the template's existing path; no
                        // config entry is touched and the list is not changed.
                        if (textOfferTemplate.WriteFileContent(artbText.Rtf))
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmTextTemplate_msgTemplateSuccessfullyChanged"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            FireEventTextTemplateChanged();
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmTextTemplate_msgSaveFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ClsLog.Instance.LOG_ERR("frmTextTemplate::Save()::Error: update of the template file failed!", ClsGlobal.COMPONENT_CUSTOMERS);
                            txtTemplateName.Focus();
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmTextTemplate::Save()::Error is occured.\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmTextTemplate::Save():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CUSTOMERS);
            }

        }
    }
}

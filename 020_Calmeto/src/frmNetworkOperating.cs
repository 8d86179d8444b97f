/*
 * A settings screen that shows where the database file currently lives and offers two flows. One
 * copies the current database into a chosen directory under the configured file name, then can
 * switch the configuration to that copy. The other points the configuration at an existing
 * database file picked by the user. Both flows change ClsGlobal.cConfig.DatabasePath in memory and
 * persist it through SaveDatabasePath. On Load, a worker thread applies the language strings, and
 * SetTexts hands that work back to the UI thread. Each handler catches its own exceptions, shows a
 * message box and logs through ClsLog.
 */
using System;
using System.IO;
using System.Collections;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Overrides SetTexts from AlgoForm, so the base type can also reach this form's text loading
    /// through that method.
    /// </summary>
    public class frmNetworkOperating : AlgoForm
    {
        #region single instance controls
        #region designer generated code

        /// <summary>
        /// Read-only display of the configured database path, filled in Load; step 3 of the move
        /// flow copies from this path, so it must name an existing file.
        /// </summary>
        private AlgoMaskedTextBox txtDbCurrentFile;
        private Button cmdClose;
        private Label lblMoveDbSubject;
        /// <summary>
        /// Disabled so the user can't type in it; only the directory picker behind step 2 of the
        /// move flow fills it, and only with a directory that exists.
        /// </summary>
        private AlgoMaskedTextBox txtDbNewPlace;
        private Label lblDbMoveStep_1;
        private PictureBox pictureBox1;
        private LinkLabel lblDbMoveStep_2;
        private LinkLabel lblDbMoveStep_3;
        private Label lblChooseAnotherDbSubject;
        /// <summary>
        /// Disabled as well; filled only by step 1 of the second flow, with a file that existed at
        /// the time it was picked.
        /// </summary>
        private AlgoMaskedTextBox txtDbChoosedDb;
        private LinkLabel lblDbAddStep_2;
        private LinkLabel lblDbAddStep_1;
        private AlgoPictureBox algoPictureBox1;
        private Label lblScreenDescription;
        private TableLayoutPanel tableLayoutPanelFirst;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private Panel panel12;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel5;
        private Panel panel1;
        private PictureBox pictureBox3;
        private TableLayoutPanel tableLayoutPanel6;
        private System.ComponentModel.IContainer components = null;

        #endregion designer generated code

        #endregion single instance controls

        /// <summary>
        /// Matches SetTexts so that method can be passed to Invoke and run again on the thread that
        /// owns the form.
        /// </summary>
        private delegate void SetTextsDelegate();

        #region constructors

        public frmNetworkOperating()
        {
            // Layout is suspended while InitializeComponent adds and sizes every control, so the
            // form lays itself out once at ResumeLayout instead of after each change.
            SuspendLayout();

            // This call is required by the Windows Form Designer.
            InitializeComponent();

            ResumeLayout();
        }

        #endregion constructors

        #region event handlers

        /// <summary>
        /// Also runs when Escape is pressed, because InitializeComponent makes cmdClose the form's
        /// CancelButton.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void frmNetworkOperating_Load(object sender, EventArgs e)
        {
            //----------------------------------------------------------------------------
            // Multithreading is used to increase the start-up performance
            //----------------------------------------------------------------------------
            ClsLog.Instance.LOG_1("frmNetworkOperating::frmNetworkOperating_Load()::Started", ClsGlobal.COMPONENT_CONFIGURATION);

            // SetTexts runs on a new thread. There it finds InvokeRequired true and queues itself
            // onto the UI thread, so no control is touched from the worker thread.
            Thread myThread = new Thread(new System.Threading.ThreadStart(SetTexts));
            myThread.Priority = ThreadPriority.Normal;
            myThread.Start();

            // Assigned directly on the UI thread; it does not depend on the worker thread, whose
            // text work runs only when the UI thread picks up the Invoke.
            txtDbCurrentFile.Text = ClsGlobal.cConfig.DatabasePath;

            ClsLog.Instance.LOG_1("frmNetworkOperating::frmNetworkOperating_Load()::Finished", ClsGlobal.COMPONENT_CONFIGURATION);
        }

        public override void SetTexts()
        {
            try
            {
                // When called from the worker thread started in Load, this branch is taken. Invoke
                // blocks that thread until the nested call has finished on the UI thread; the
                // nested call takes the else branch and catches its own errors there.
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetTextsDelegate(SetTexts));
                }
                else
                {
                    // The prefix matches the one on the keys this form reads from cLanguage, such
                    // as frmNetworkOperating_msgRebootAppl.
                    ClsGlobal.SetTextsRecursively(this, "frmNetworkOperating_");
                }
            }
            catch (Exception ex)
            {
                // Both the message box and the log entry are produced on whichever thread raised
                // the exception.
                MessageBox.Show("frmNetworkOperating::SetTexts()::Error: The Load of language strings failed!" + "\n" +
                "See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmNetworkOperating::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        private void lblDbMoveStep_2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Starts empty, so the existence check below only sees what ChooseDirectory returned.
            string sdir = "";
            try
            {
                ClsUtil cUtil = new ClsUtil();
                sdir = cUtil.ChooseDirectory();
                // A cancelled or non-existent choice leaves txtDbNewPlace unchanged, so a path
                // chosen earlier stays in effect.
                if ((sdir.Length > 0) && Directory.Exists(sdir))
                {
                    txtDbNewPlace.Text = sdir;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmNetworkOperating::lblDbMoveStep_2_LinkClicked()::Error::" + ex.Message +"\n" +
                "See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmNetworkOperating::lblDbMoveStep_2_LinkClicked():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        /// <summary>
        /// The checks nest in a fixed order: both boxes non-empty, source file exists, target
        /// directory exists, and the target has no file of the configured name. If either box is
        /// empty, nothing happens and no message appears. Each failed check after that shows a
        /// warning and writes a log entry. For example, with target directory D and
        /// DatabaseFileName N, the copy goes to Path.Combine(D, N).
        /// </summary>
        private void lblDbMoveStep_3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if ((txtDbCurrentFile.Text.Length > 0) && (txtDbNewPlace.Text.Length > 0))
                {
                    if (File.Exists(txtDbCurrentFile.Text))
                    {
                        if (Directory.Exists(txtDbNewPlace.Text))
                        {
                            if (!File.Exists(System.IO.Path.Combine(txtDbNewPlace.Text, ClsGlobal.cConfig.DatabaseFileName)))
                            {
                                // Passing false means File.Copy throws instead of overwriting if
                                // the target file appears after the check above; the outer catch
                                // then reports it. The source file stays where it is.
                                File.Copy(txtDbCurrentFile.Text, System.IO.Path.Combine(txtDbNewPlace.Text, ClsGlobal.cConfig.DatabaseFileName), false);
                                ClsLog.Instance.LOG_1("frmNetworkOperating::lblDbMoveStep_3_LinkClicked()::Database successfully moved into directory: " + 
                                txtDbNewPlace.Text, ClsGlobal.COMPONENT_CONFIGURATION);
                                //----------------------------------------------------------------
                                // Achtung! Diese Meldungen sind korekt in der DB-Tabelle 
                                // 'LanguageStrings' gespeichert!
                                //----------------------------------------------------------------
                                string sMessage = ClsGlobal.cLanguage.Read("frmNetworkOperating_msgDbSuccessfullyMoved");
                                string sQuestion = ClsGlobal.cLanguage.Read("frmNetworkOperating_msgDoYouWantToUseChoosedDbNow");
                                // Answering No keeps the configuration on the old path even though
                                // the copy now exists.
                                DialogResult iResult = MessageBox.Show(sMessage + "\r\n\r\n" + sQuestion, "Verlog", MessageBoxButtons.YesNo);
                                if (iResult == DialogResult.Yes)
                                {
                                    // The in-memory path points at the copy under the configured
                                    // file name, not at the directory the user picked.
                                    ClsGlobal.cConfig.DatabasePath = System.IO.Path.Combine(txtDbNewPlace.Text, ClsGlobal.cConfig.DatabaseFileName);
                                    // SaveDatabasePath reports failure through its return value,
                                    // which decides between the restart message and the error
                                    // message.
                                    if (ClsGlobal.cConfig.SaveDatabasePath())
                                    {
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmNetworkOperating_msgRebootAppl"), "Verlog", MessageBoxButtons.OK);
                                        ClsLog.Instance.LOG_1("frmNetworkOperating::lblDbMoveStep_3_LinkClicked()::Error::New database: " +
                                        txtDbNewPlace.Text + " will be used after reboot.", ClsGlobal.COMPONENT_CONFIGURATION);
                                    }
                                    else
                                    {
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmNetworkOperating_msgSaveNewDbPathFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        ClsLog.Instance.LOG_ERR("frmNetworkOperating::lblDbMoveStep_3_LinkClicked()::Error::Save of new database is failed!", ClsGlobal.COMPONENT_CONFIGURATION);
                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmNetworkOperating_msgDestDirContainsAlreadyDB"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                ClsLog.Instance.LOG_ERR("frmNetworkOperating::lblDbMoveStep_3_LinkClicked()::Error::Currently used database not found!", ClsGlobal.COMPONENT_CONFIGURATION);
                            }
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmNetworkOperating_msgDestinationDirectoryNotFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ClsLog.Instance.LOG_ERR("frmNetworkOperating::lblDbMoveStep_3_LinkClicked()::Error::Destination directory for database not found!", ClsGlobal.COMPONENT_CONFIGURATION);
                        }
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmNetworkOperating_msgDatabaseNotFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("frmNetworkOperating::lblDbMoveStep_3_LinkClicked()::Error::Currently used database not found!", ClsGlobal.COMPONENT_CONFIGURATION);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmNetworkOperating::lblDbMoveStep_3_LinkClicked()::Error::" + ex.Message +"\n" +
                "See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmNetworkOperating::lblDbMoveStep_3_LinkClicked():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        /// <summary>
        /// Step 1 of the second flow; it only fills txtDbChoosedDb, and nothing is saved until step
        /// 2.
        /// </summary>
        private void lblDbAddStep_1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string sFile = "";
            try
            {
                sFile = ChooseDatabaseFile();
                // ChooseDatabaseFile returns an empty string on cancel or error, so the Length
                // test leaves the previous choice untouched.
                if ((sFile.Length > 0) && File.Exists(sFile))
                {
                    txtDbChoosedDb.Text = sFile;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmNetworkOperating::lblDbAddStep_1_LinkClicked()::Error::" + ex.Message +"\n" +
                "See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmNetworkOperating::lblDbAddStep_1_LinkClicked():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        /// <summary>
        /// Unlike the move flow, this points the configuration at the chosen file without copying
        /// it. An empty txtDbChoosedDb makes the click do nothing.
        /// </summary>
        private void lblDbAddStep_2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (txtDbChoosedDb.Text.Length > 0)
                {
                    if (File.Exists(txtDbChoosedDb.Text))
                    {
                        // The new path is set in memory first, because SaveDatabasePath persists
                        // whatever DatabasePath holds at that moment.
                        ClsGlobal.cConfig.DatabasePath = txtDbChoosedDb.Text;
                        if (ClsGlobal.cConfig.SaveDatabasePath())
                        {
                            // The success message depends on whether the cash register module is
                            // active, so the user gets a different notice in that case.
                            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister))
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmNetworkOperating_msgNewDbSuccessfullyConfiguredAndCashRegisterInUse"), "Verlog", MessageBoxButtons.OK);
                            else
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmNetworkOperating_msgNewDbSuccessfullyConfigured"), "Verlog", MessageBoxButtons.OK);
                            ClsLog.Instance.LOG_1("frmNetworkOperating::lblDbAddStep_2_LinkClicked()::New database: " +
                            txtDbChoosedDb.Text + " successfully configured. Verlog should be rebooted.", ClsGlobal.COMPONENT_CONFIGURATION);
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmNetworkOperating_msgSaveNewDbPathFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            ClsLog.Instance.LOG_ERR("frmNetworkOperating::lblDbMoveStep_3_LinkClicked()::Error::Save of new database is failed!", ClsGlobal.COMPONENT_CONFIGURATION);
                        }
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmNetworkOperating_msgChoosedDbNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("frmNetworkOperating::lblDbAddStep_2_LinkClicked()::Error::Choosed database: " + txtDbChoosedDb.Text + " not found!", ClsGlobal.COMPONENT_CONFIGURATION);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmNetworkOperating::lblDbAddStep_2_LinkClicked()::Error::" + ex.Message +"\n" +
                "See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmNetworkOperating::lblDbAddStep_2_LinkClicked():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        /// <summary>
        /// Returns the picked path, or an empty string if the dialog is cancelled or throws, so
        /// callers only need to test Length.
        /// </summary>
        private string ChooseDatabaseFile()
        {
            string sfilename = "";
            try
            {
                OpenFileDialog fDialog = new OpenFileDialog();
                fDialog.Title = ClsGlobal.cLanguage.Read("frmNetworkOperating_windowChooseTitle");
                fDialog.Filter = "Verlog Database (*.mdb)|*.mdb|All files (*.*)|*.*";
                // FilterIndex is 1-based, so 1 preselects the first pair in Filter, the *.mdb
                // entry.
                fDialog.FilterIndex = 1;
                if (fDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    sfilename = fDialog.FileName;
                }
            }
            catch (Exception ex)
            {
                sfilename = "";
                MessageBox.Show("frmNetworkOperating::ChooseDatabaseFile()::Error::" + ex.Message +"\n" +
                "See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmNetworkOperating::ChooseDatabaseFile():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
            return sfilename;
        }

        #endregion event handlers
        #region helper routines

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false (the finalizer path), managed objects such as components are
            // left alone; base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion helper routines

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds a two-column grid: a 170-pixel right sidebar holding cmdClose, and a left area
        /// with a 60-pixel header above a content table. The content table stacks the move section
        /// (panel12 over tableLayoutPanel4) and the select section (panel1 over tableLayoutPanel6).
        /// Its 572-pixel height minus the fixed rows 20+50+50+20 leaves 432, split 60/40 into 259
        /// and 172, the sizes given to the two step tables. The link handlers and Load are wired
        /// here, and cmdClose becomes CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNetworkOperating));
            this.lblScreenDescription = new Label();
            this.txtDbChoosedDb = new AlgoMaskedTextBox();
            this.lblDbAddStep_2 = new LinkLabel();
            this.lblDbAddStep_1 = new LinkLabel();
            this.lblChooseAnotherDbSubject = new Label();
            this.lblDbMoveStep_3 = new LinkLabel();
            this.lblDbMoveStep_2 = new LinkLabel();
            this.lblDbMoveStep_1 = new Label();
            this.txtDbNewPlace = new AlgoMaskedTextBox();
            this.lblMoveDbSubject = new Label();
            this.txtDbCurrentFile = new AlgoMaskedTextBox();
            this.tableLayoutPanelFirst = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.algoPictureBox1 = new AlgoPictureBox();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.panel12 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.panel1 = new Panel();
            this.pictureBox3 = new PictureBox();
            this.tableLayoutPanel6 = new TableLayoutPanel();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this.cmdClose = new Button();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new Font("Arial Rounded MT Bold", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.ForeColor = Color.FromArgb(117, 131, 154);
            this.lblScreenDescription.Location = new Point(23, 6);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new Size(161, 18);
            this.lblScreenDescription.TabIndex = 34;
            this.lblScreenDescription.Text = "Netzwerk Betrieb---";
            // 
            // txtDbChoosedDb
            // 
            this.txtDbChoosedDb.AlgoErrorAvailable = false;
            this.txtDbChoosedDb.AlgoFilter = "";
            this.txtDbChoosedDb.AlgoIsInputRequired = false;
            this.txtDbChoosedDb.AlgoLanguageStrings = ((Hashtable)(resources.GetObject("txtDbChoosedDb.AlgoLanguageStrings")));
            this.txtDbChoosedDb.AlgoMasked = Mask.None;
            this.txtDbChoosedDb.AlgoPlayErrorSound = true;
            this.txtDbChoosedDb.AlgoToolTipTitle = "Verlog";
            this.txtDbChoosedDb.Anchor = AnchorStyles.Left;
            this.tableLayoutPanel6.SetColumnSpan(this.txtDbChoosedDb, 2);
            this.txtDbChoosedDb.Enabled = false;
            this.txtDbChoosedDb.Location = new Point(13, 39);
            this.txtDbChoosedDb.Name = "txtDbChoosedDb";
            this.txtDbChoosedDb.Size = new Size(631, 21);
            this.txtDbChoosedDb.TabIndex = 5;
            // 
            // lblDbAddStep_2
            // 
            this.lblDbAddStep_2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lblDbAddStep_2.AutoSize = true;
            this.tableLayoutPanel6.SetColumnSpan(this.lblDbAddStep_2, 2);
            this.lblDbAddStep_2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDbAddStep_2.LinkColor = Color.Black;
            this.lblDbAddStep_2.Location = new Point(13, 84);
            this.lblDbAddStep_2.Name = "lblDbAddStep_2";
            this.lblDbAddStep_2.Size = new Size(349, 16);
            this.lblDbAddStep_2.TabIndex = 6;
            this.lblDbAddStep_2.TabStop = true;
            this.lblDbAddStep_2.Text = "Schritt 2 - Hier klicken um die Vorgaben zu  speichern";
            this.lblDbAddStep_2.TextAlign = ContentAlignment.MiddleRight;
            this.lblDbAddStep_2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblDbAddStep_2_LinkClicked);
            // 
            // lblDbAddStep_1
            // 
            this.lblDbAddStep_1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lblDbAddStep_1.AutoSize = true;
            this.tableLayoutPanel6.SetColumnSpan(this.lblDbAddStep_1, 2);
            this.lblDbAddStep_1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDbAddStep_1.LinkColor = Color.Black;
            this.lblDbAddStep_1.Location = new Point(13, 19);
            this.lblDbAddStep_1.Name = "lblDbAddStep_1";
            this.lblDbAddStep_1.Size = new Size(419, 16);
            this.lblDbAddStep_1.TabIndex = 4;
            this.lblDbAddStep_1.TabStop = true;
            this.lblDbAddStep_1.Text = "Schritt 1 - Hier klicken um eine andere Datenbank auszuwählen_";
            this.lblDbAddStep_1.TextAlign = ContentAlignment.MiddleRight;
            this.lblDbAddStep_1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblDbAddStep_1_LinkClicked);
            // 
            // lblChooseAnotherDbSubject
            // 
            this.lblChooseAnotherDbSubject.Font = new Font("Arial", 9.75F, ((FontStyle)((FontStyle.Bold | FontStyle.Underline))), GraphicsUnit.Point, ((byte)(0)));
            this.lblChooseAnotherDbSubject.ForeColor = Color.White;
            this.lblChooseAnotherDbSubject.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblChooseAnotherDbSubject.Location = new Point(57, 16);
            this.lblChooseAnotherDbSubject.Name = "lblChooseAnotherDbSubject";
            this.lblChooseAnotherDbSubject.Size = new Size(400, 21);
            this.lblChooseAnotherDbSubject.TabIndex = 64;
            this.lblChooseAnotherDbSubject.Text = "Eine andere Datenbank auswählen und verwenden";
            this.lblChooseAnotherDbSubject.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblDbMoveStep_3
            // 
            this.lblDbMoveStep_3.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lblDbMoveStep_3.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.lblDbMoveStep_3, 2);
            this.lblDbMoveStep_3.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDbMoveStep_3.LinkColor = Color.Black;
            this.lblDbMoveStep_3.Location = new Point(13, 149);
            this.lblDbMoveStep_3.Name = "lblDbMoveStep_3";
            this.lblDbMoveStep_3.Size = new Size(349, 16);
            this.lblDbMoveStep_3.TabIndex = 3;
            this.lblDbMoveStep_3.TabStop = true;
            this.lblDbMoveStep_3.Text = "Schritt 3 - Hier klicken um die Vorgaben zu  speichern";
            this.lblDbMoveStep_3.TextAlign = ContentAlignment.MiddleRight;
            this.lblDbMoveStep_3.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblDbMoveStep_3_LinkClicked);
            // 
            // lblDbMoveStep_2
            // 
            this.lblDbMoveStep_2.Anchor = AnchorStyles.Left;
            this.lblDbMoveStep_2.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.lblDbMoveStep_2, 2);
            this.lblDbMoveStep_2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDbMoveStep_2.LinkColor = Color.Black;
            this.lblDbMoveStep_2.Location = new Point(13, 79);
            this.lblDbMoveStep_2.Name = "lblDbMoveStep_2";
            this.lblDbMoveStep_2.Size = new Size(421, 16);
            this.lblDbMoveStep_2.TabIndex = 1;
            this.lblDbMoveStep_2.TabStop = true;
            this.lblDbMoveStep_2.Text = "Schritt 2 - Hier klicken um einen neuen Speicherort auszuwählen";
            this.lblDbMoveStep_2.TextAlign = ContentAlignment.MiddleRight;
            this.lblDbMoveStep_2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblDbMoveStep_2_LinkClicked);
            // 
            // lblDbMoveStep_1
            // 
            this.lblDbMoveStep_1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lblDbMoveStep_1.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.lblDbMoveStep_1, 2);
            this.lblDbMoveStep_1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDbMoveStep_1.ForeColor = Color.Black;
            this.lblDbMoveStep_1.Location = new Point(13, 19);
            this.lblDbMoveStep_1.Name = "lblDbMoveStep_1";
            this.lblDbMoveStep_1.Size = new Size(218, 16);
            this.lblDbMoveStep_1.TabIndex = 57;
            this.lblDbMoveStep_1.Text = "Schritt 1 - Aktueller Speicherort_:";
            // 
            // txtDbNewPlace
            // 
            this.txtDbNewPlace.AlgoErrorAvailable = false;
            this.txtDbNewPlace.AlgoFilter = "";
            this.txtDbNewPlace.AlgoIsInputRequired = false;
            this.txtDbNewPlace.AlgoLanguageStrings = ((Hashtable)(resources.GetObject("txtDbNewPlace.AlgoLanguageStrings")));
            this.txtDbNewPlace.AlgoMasked = Mask.None;
            this.txtDbNewPlace.AlgoPlayErrorSound = true;
            this.txtDbNewPlace.AlgoToolTipTitle = "Verlog";
            this.txtDbNewPlace.Anchor = AnchorStyles.Left;
            this.tableLayoutPanel4.SetColumnSpan(this.txtDbNewPlace, 2);
            this.txtDbNewPlace.Enabled = false;
            this.txtDbNewPlace.Location = new Point(13, 104);
            this.txtDbNewPlace.Name = "txtDbNewPlace";
            this.txtDbNewPlace.Size = new Size(631, 21);
            this.txtDbNewPlace.TabIndex = 2;
            // 
            // lblMoveDbSubject
            // 
            this.lblMoveDbSubject.Font = new Font("Arial", 9.75F, ((FontStyle)((FontStyle.Bold | FontStyle.Underline))), GraphicsUnit.Point, ((byte)(0)));
            this.lblMoveDbSubject.ForeColor = Color.White;
            this.lblMoveDbSubject.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblMoveDbSubject.Location = new Point(57, 18);
            this.lblMoveDbSubject.Name = "lblMoveDbSubject";
            this.lblMoveDbSubject.Size = new Size(400, 21);
            this.lblMoveDbSubject.TabIndex = 54;
            this.lblMoveDbSubject.Text = "Datenbank auf einen Netzwerk-Server verschieben";
            this.lblMoveDbSubject.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtDbCurrentFile
            // 
            this.txtDbCurrentFile.AlgoErrorAvailable = false;
            this.txtDbCurrentFile.AlgoFilter = "";
            this.txtDbCurrentFile.AlgoIsInputRequired = false;
            this.txtDbCurrentFile.AlgoLanguageStrings = ((Hashtable)(resources.GetObject("txtDbCurrentFile.AlgoLanguageStrings")));
            this.txtDbCurrentFile.AlgoMasked = Mask.None;
            this.txtDbCurrentFile.AlgoPlayErrorSound = true;
            this.txtDbCurrentFile.AlgoToolTipTitle = "Verlog";
            this.txtDbCurrentFile.Anchor = AnchorStyles.Left;
            this.tableLayoutPanel4.SetColumnSpan(this.txtDbCurrentFile, 2);
            this.txtDbCurrentFile.Enabled = false;
            this.txtDbCurrentFile.Location = new Point(13, 39);
            this.txtDbCurrentFile.Name = "txtDbCurrentFile";
            this.txtDbCurrentFile.Size = new Size(631, 21);
            this.txtDbCurrentFile.TabIndex = 0;
            // 
            // tableLayoutPanelFirst
            // 
            this.tableLayoutPanelFirst.ColumnCount = 2;
            this.tableLayoutPanelFirst.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 170F));
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel3, 0, 2);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel5, 1, 1);
            this.tableLayoutPanelFirst.Dock = DockStyle.Fill;
            this.tableLayoutPanelFirst.Location = new Point(0, 0);
            this.tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
            this.tableLayoutPanelFirst.RowCount = 3;
            this.tableLayoutPanelFirst.RowStyles.Add(new RowStyle(SizeType.Absolute, 1F));
            this.tableLayoutPanelFirst.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            this.tableLayoutPanelFirst.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.Size = new Size(966, 633);
            this.tableLayoutPanelFirst.TabIndex = 11;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = Color.White;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.algoPictureBox1, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblScreenDescription, 1, 1);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(0, 1);
            this.tableLayoutPanel2.Margin = new Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new Size(796, 60);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // algoPictureBox1
            // 
            this.algoPictureBox1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.algoPictureBox1.AutoScale = true;
            this.algoPictureBox1.BackColor = Color.Transparent;
            this.algoPictureBox1.Image = global::Calmeto.Properties.Resources.verlog_logo_500_235;
            this.algoPictureBox1.Location = new Point(301, 3);
            this.algoPictureBox1.Name = "algoPictureBox1";
            this.tableLayoutPanel2.SetRowSpan(this.algoPictureBox1, 2);
            this.algoPictureBox1.Size = new Size(194, 54);
            this.algoPictureBox1.TabIndex = 11;
            this.algoPictureBox1.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = Color.FromArgb(237, 244, 247);
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.panel12, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.panel1, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel6, 1, 4);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(0, 61);
            this.tableLayoutPanel3.Margin = new Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 6;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new Size(796, 572);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // panel12
            // 
            this.panel12.BackColor = Color.FromArgb(117, 131, 154);
            this.panel12.Controls.Add(this.pictureBox1);
            this.panel12.Controls.Add(this.lblMoveDbSubject);
            this.panel12.Dock = DockStyle.Fill;
            this.panel12.Location = new Point(20, 20);
            this.panel12.Margin = new Padding(0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new Size(756, 50);
            this.panel12.TabIndex = 6;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Calmeto.Properties.Resources.export_48_48;
            this.pictureBox1.Location = new Point(3, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(48, 48);
            this.pictureBox1.TabIndex = 61;
            this.pictureBox1.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = Color.White;
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel4.Controls.Add(this.lblDbMoveStep_1, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.txtDbCurrentFile, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.lblDbMoveStep_2, 1, 4);
            this.tableLayoutPanel4.Controls.Add(this.txtDbNewPlace, 1, 5);
            this.tableLayoutPanel4.Controls.Add(this.lblDbMoveStep_3, 1, 7);
            this.tableLayoutPanel4.Dock = DockStyle.Fill;
            this.tableLayoutPanel4.Location = new Point(20, 70);
            this.tableLayoutPanel4.Margin = new Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 10;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new Size(756, 259);
            this.tableLayoutPanel4.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(117, 131, 154);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.lblChooseAnotherDbSubject);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(20, 329);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(756, 50);
            this.panel1.TabIndex = 8;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::Calmeto.Properties.Resources.import_48_48;
            this.pictureBox3.Location = new Point(3, 1);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(48, 48);
            this.pictureBox3.TabIndex = 61;
            this.pictureBox3.TabStop = false;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.BackColor = Color.White;
            this.tableLayoutPanel6.ColumnCount = 4;
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel6.Controls.Add(this.lblDbAddStep_2, 1, 4);
            this.tableLayoutPanel6.Controls.Add(this.txtDbChoosedDb, 1, 2);
            this.tableLayoutPanel6.Controls.Add(this.lblDbAddStep_1, 1, 1);
            this.tableLayoutPanel6.Dock = DockStyle.Fill;
            this.tableLayoutPanel6.Location = new Point(20, 379);
            this.tableLayoutPanel6.Margin = new Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 6;
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new Size(756, 172);
            this.tableLayoutPanel6.TabIndex = 9;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = Color.FromArgb(58, 69, 88);
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel5.Controls.Add(this.cmdClose, 1, 1);
            this.tableLayoutPanel5.Dock = DockStyle.Fill;
            this.tableLayoutPanel5.Location = new Point(796, 1);
            this.tableLayoutPanel5.Margin = new Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanel5, 2);
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 120F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new Size(170, 632);
            this.tableLayoutPanel5.TabIndex = 2;
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = Color.FromArgb(0, 135, 193);
            this.cmdClose.DialogResult = DialogResult.Cancel;
            this.cmdClose.FlatStyle = FlatStyle.Flat;
            this.cmdClose.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.ForeColor = Color.White;
            this.cmdClose.Image = global::Calmeto.Properties.Resources.close_24_24;
            this.cmdClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdClose.Location = new Point(13, 120);
            this.cmdClose.Margin = new Padding(3, 0, 3, 0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new Size(144, 38);
            this.cmdClose.TabIndex = 7;
            this.cmdClose.Text = "Close_";
            this.cmdClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new EventHandler(this.cmdClose_Click);
            // 
            // frmNetworkOperating
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new Size(966, 633);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNetworkOperating";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmNetworkOperating";
            this.Load += new EventHandler(this.frmNetworkOperating_Load);
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code
    }
}

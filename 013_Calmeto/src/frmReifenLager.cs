/*
 * Maintains the list of tyre storage locations. A virtual list view shows every stored location,
 * and a few input fields edit one of them. ReifenLagerDb loads, saves and deletes the rows. On
 * Load, two worker threads hand the label setup and the list fill back to the UI thread through
 * Invoke. Selecting a row copies its values into the fields, including the hidden number box, and
 * Save later reads that box to decide between updating and inserting. A successful save or delete
 * sets dataChanged, and the DataChanged event is raised from the Close button handler when that
 * flag is set.
 */
using Calmeto.Properties;
using Calmeto.Reifenlager;
using BrightIdeasSoftware;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Errors in every handler are shown in a message box and written to the log under the tyre
    /// storage module. Exceptions are not passed on to the caller.
    /// </summary>
    public class frmReifenLager : AlgoForm
    {
        /// <summary>
        /// Raised through FireEventDataChanged from cmdClose_Click, and only when dataChanged is
        /// set.
        /// </summary>
        public event EventHandler<EventArgs> DataChanged;

        /// <summary>
        /// Set to true after a successful save or delete and never reset in this class. One change
        /// during the form's lifetime is therefore enough to raise DataChanged on close.
        /// </summary>
        private bool dataChanged;
        private IContainer components;
        private FastObjectListView lvReifenLager;
        private OLVColumn colName;
        private Label lblLagerBezeichnung;
        private AlgoMaskedTextBox txtLagerBezeichnung;
        /// <summary>
        /// Hidden box that holds the number of the row being edited. A numeric value makes Save
        /// treat the entry as a known number, while empty or non-numeric text makes it insert a new
        /// row.
        /// </summary>
        private TextBox txtReifenLagerNr;
        private Button cmdDelete;
        private Button cmdNew;
        private Button cmdSave;
        private Button cmdClose;
        private AlgoMaskedTextBox txtDescription;
        private Label lblDescription;
        private OLVColumn colDescription;
        private Label label1;
        private AlgoPictureBox algoPictureBox2;
        private OLVColumn colIsFix;
        private Label lblIsFix;
        private CheckBox chkIsFix;

        /// <summary>
        /// Layout is suspended while the designer code builds the controls and resumed once, so the
        /// form is not laid out again for each control added.
        /// </summary>
        public frmReifenLager()
        {
            SuspendLayout();
            InitializeComponent();
            ResumeLayout();
        }

        private void frmReifenLager_Load(object sender, EventArgs e)
        {
            // Both threads call Invoke straight away, so their work runs on the UI thread and not
            // alongside it. The order in which the two delegates arrive is not fixed.
            Thread tr1 = new Thread(SetTextsAlgoMaskedBox)
            {
                Priority = ThreadPriority.Normal
            };
            tr1.Start();
            Thread tr2 = new Thread(SetReifenLagerToListView)
            {
                Priority = ThreadPriority.Normal
            };
            tr2.Start();
            // Sets the cursor into the name field, the only input that CheckFields requires.
            txtLagerBezeichnung.Focus();
            txtLagerBezeichnung.SelectAll();
        }

        /// <summary>
        /// The handler is copied into a local variable before the null check, so the value that was
        /// checked is the same value that is called. An exception thrown by a subscriber is caught
        /// and logged here instead of reaching the Close button.
        /// </summary>
        protected void FireEventDataChanged()
        {
            try
            {
                EventHandler<EventArgs> eh = DataChanged;
                if (eh != null)
                {
                    eh(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmReifenLager::FireEventDataChanged()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmReifenLager::FireEventDataChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
            }
        }

        /// <summary>
        /// Called from the Load thread and called directly after a save or delete. Off the UI
        /// thread, it re-enters itself through Invoke so that control access happens on the owning
        /// thread. Each call rereads all locations from the database and replaces the list
        /// contents.
        /// </summary>
        private void SetReifenLagerToListView()
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new SetReifenLagerToListViewDelegate(SetReifenLagerToListView));
                }
                else
                {
                    lvReifenLager.SuspendLayout();
                    lvReifenLager.Items.Clear();
                    // The items and the virtual size are cleared before SetObjects, so a failing
                    // database read leaves an empty list instead of the old rows.
                    lvReifenLager.VirtualListSize = 0;
                    ReifenLagerDb cdb = new ReifenLagerDb();
                    List<ReifenLager> lErg = cdb.GetAlleLagerorte(ClsGlobal.cConfig.ConnectionString);
                    // The aspect getters are assigned again on each reload and cast every row
                    // object to ReifenLager.
                    colName.AspectGetter = (x) => ((ReifenLager)x).LagerName;
                    colDescription.AspectGetter = (x) => ((ReifenLager)x).Description;
                    // A fixed location is displayed as "JA" and any other as "NEIN".
                    colIsFix.AspectGetter = (x) => ((!((ReifenLager)x).IsFix) ? "NEIN" : "JA");
                    lvReifenLager.SetObjects(lErg);
                    lvReifenLager.ResumeLayout();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmReifenLager::SetReifenLagerToListView()::Error: The Load of avalable Cabins to the table failed!\nSee verlog.log for more details.\n" + ex.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmReifenLager::SetReifenLagerToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
            }
        }

        /// <summary>
        /// Runs through the same Invoke pattern as the list fill and passes the whole form to
        /// ClsGlobal.SetAlgoMaskedBoxMessages.
        /// </summary>
        private void SetTextsAlgoMaskedBox()
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox));
                }
                else
                {
                    ClsGlobal.SetAlgoMaskedBoxMessages(this);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmReifenLager::SetTextsAlgoMaskedBox()::Error: " + ex.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmReifenLager::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
            }
        }

        /// <summary>
        /// Returns true only when the name box reports no error and its text is at most 100
        /// characters. For example, a 101-character name set in code passes the first test but
        /// fails the second. MaxLength on the box limits only typed input. The description field is
        /// not checked here.
        /// </summary>
        private bool CheckFields()
        {
            bool lRet = false;
            try
            {
                if (!txtLagerBezeichnung.AlgoErrorAvailable)
                {
                    if (txtLagerBezeichnung.Text.Length <= 100)
                    {
                        lRet = true;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_1("frmReifenLager::CheckFields():Warning: length of field 'Bezeichnung' is too long!", ClsGlobal.MODULE_REIFENLAGER);
                        MessageBox.Show("Die Bezeichnung des Lagers ist zu lang. Ändern Sie die Bezeichnung und wiederholen Sie den Vorgang!",
                                        "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_1("frmReifenLager::CheckFields():Warning: Name of Warehouse is not entered!", ClsGlobal.MODULE_REIFENLAGER);
                    MessageBox.Show("Geben Sie die Bezeichnung des Lagers ein und wiederholen Sie den Vorgang!",
                                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmReifenLager::CheckFields()::Error: The plausibility check of fields failed!\nSee verlog.log for more details.\n" + ex.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmReifenLager::CheckFields():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
                // Any exception during the check counts as failure, so Save stores nothing.
                lRet = false;
            }
            return lRet;
        }

        /// <summary>
        /// Empties the hidden number box, so the next Save inserts a new row. The IsFix checkbox
        /// keeps its current state.
        /// </summary>
        private void ClearFields()
        {
            try
            {
                txtReifenLagerNr.Text = "";
                txtDescription.Text = "";
                txtLagerBezeichnung.Text = "";
                txtLagerBezeichnung.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmReifenLager::ClearFields()::Error: Clearing of fields failed!\nSee verlog.log for more details.\n" + ex.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmReifenLager::ClearFields():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
            }
        }

        /// <summary>
        /// Only here is DataChanged raised. Because cmdClose is the form's CancelButton, pressing
        /// Escape follows this path too.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            if (dataChanged)
            {
                FireEventDataChanged();
            }
            Close();
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            ClearFields();
        }

        /// <summary>
        /// Example: a selected row with number 7 leaves "7" in the hidden box, so IsNumeric is
        /// true. Exist(7) then decides the IsExisting flag, and Save updates or inserts under
        /// number 7. After New, the box is empty, so the else branch builds a row without a number
        /// and with IsExisting false.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            bool lRet = false;
            try
            {
                if (CheckFields() == true)
                {
                    ClsUtil cUtil = new ClsUtil();
                    ReifenLager rl = new ReifenLager();
                    ReifenLagerDb rldb = new ReifenLagerDb();
                    if (cUtil.IsNumeric(txtReifenLagerNr.Text))
                    {
                        rl.ReifenLagerNr = Convert.ToInt32(txtReifenLagerNr.Text);
                        rl.LagerName = txtLagerBezeichnung.Text;
                        rl.Description = txtDescription.Text;
                        rl.IsFix = chkIsFix.Checked;
                        // Tells Save whether the number is already stored. A number that is no
                        // longer in the database is saved with IsExisting false.
                        if (rldb.Exist(rl.ReifenLagerNr, ClsGlobal.cConfig.ConnectionString) == true)
                        {
                            rl.IsExisting = true;
                        }
                        else
                        {
                            rl.IsExisting = false;
                        }
                        if (rldb.Save(rl, ClsGlobal.cConfig.ConnectionString) == false)
                        {
                            MessageBox.Show("Beim Speichern ist ein Fehler aufgetreten. Die Daten wurden nicht gespeichert!",
                                "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            dataChanged = true;
                            lRet = true;
                        }
                    }
                    else
                    {
                        rl.LagerName = txtLagerBezeichnung.Text;
                        rl.Description = txtDescription.Text;
                        rl.IsFix = chkIsFix.Checked;
                        rl.IsExisting = false;
                        if (rldb.Save(rl, ClsGlobal.cConfig.ConnectionString) == false)
                        {
                            MessageBox.Show("Beim Speichern ist ein Fehler aufgetreten. Die Daten wurden nicht gespeichert!",
                                "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            dataChanged = true;
                            lRet = true;
                        }
                    }
                    // Runs only after a save reported success. The list is reloaded first, then
                    // the fields are emptied for the next entry.
                    if (lRet == true)
                    {
                        SetReifenLagerToListView();
                        // The name field's required flag is off only while ClearFields empties and
                        // focuses it, and is on again for the next input.
                        txtLagerBezeichnung.AlgoIsInputRequired = false;
                        ClearFields();
                        txtLagerBezeichnung.AlgoIsInputRequired = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmReifenLager::cmdSave_Click()::Error: see verlog.log for more details.\n" + ex.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmReifenLager::cmdSave_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
            }
        }

        /// <summary>
        /// Copies the selected row into the edit fields, including its number into the hidden box
        /// that Save relies on. When the selection is cleared, SelectedObject is null and the
        /// fields keep their values. The cursor is reset on both the normal path and the error
        /// path.
        /// </summary>
        private void lvReifenLager_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                ReifenLager rl = (ReifenLager)lvReifenLager.SelectedObject;
                if (rl != null)
                {
                    txtReifenLagerNr.Text = rl.ReifenLagerNr.ToString();
                    txtLagerBezeichnung.Text = rl.LagerName;
                    txtDescription.Text = rl.Description;
                    chkIsFix.Checked = rl.IsFix;
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("frmReifenLager::lvReifenLager_SelectedIndexChanged()::Error: " + ex.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmReifenLager::lvReifenLager_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
            }
        }

        /// <summary>
        /// Checks run in this order: a row must be selected, the row must not be fixed, the user
        /// must confirm, and no open storage entry may use its number. Only then is Delete called,
        /// and any failed check leaves the database unchanged.
        /// </summary>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                ReifenLager rl = (ReifenLager)lvReifenLager.SelectedObject;
                if (rl != null)
                {
                    if (rl.IsFix == true)
                    {
                        MessageBox.Show("Der selektierte Reifenlager ist ein fixer Lager und kann nicht gelöscht werden!!!",
                                "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        if (MessageBox.Show("Möchten Sie die selektierte Zeile wirklich löschen?",
                            "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            ReifenLagerDb rldb = new ReifenLagerDb();
                            if (rldb.ExistOpenEinlagerung(rl.ReifenLagerNr, ClsGlobal.cConfig.ConnectionString) == false)
                            {
                                if (rldb.Delete(rl.ReifenLagerNr, ClsGlobal.cConfig.ConnectionString))
                                {
                                    dataChanged = true;
                                    // The fields are cleared before the reload so the deleted
                                    // row's number does not stay in the hidden box. Otherwise a
                                    // later Save would reuse that number.
                                    ClearFields();
                                    SetReifenLagerToListView();
                                }
                                else
                                {
                                    MessageBox.Show("Beim Löschen der selektierten Zeile ist ein Fehler aufgetreten. Es wurden keine Änderungen gespeichert!",
                                        "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }
                            }
                            else
                            {
                                MessageBox.Show("Dieser Lager wird verwendet. Es sind offene Einlagerungen mit dieser Lager-Nr vorhanden. Es werden keine Änderungen durchgeführt!",
                                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Selektieren Sie die Zeile erneut und wiederholen Sie den Vorgang!",
                                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmReifenLager::cmdDelete_Click()::Error: " + ex.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmReifenLager::cmdDelete_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
            }
        }

        /// <summary>
        /// Disposes the designer component container, if one was created, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the nested table layout and the controls. The name box allows 100 characters,
        /// matching CheckFields, and the description box allows 255. The list runs in virtual mode
        /// with single selection. The Click, SelectedIndexChanged and Load handlers are wired to
        /// the methods above, and cmdClose is set as the form's CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmReifenLager));
            chkIsFix = new CheckBox();
            lblIsFix = new Label();
            txtDescription = new AlgoMaskedTextBox();
            lblDescription = new Label();
            lvReifenLager = new FastObjectListView();
            colName = new OLVColumn();
            colIsFix = new OLVColumn();
            colDescription = new OLVColumn();
            lblLagerBezeichnung = new Label();
            txtLagerBezeichnung = new AlgoMaskedTextBox();
            txtReifenLagerNr = new TextBox();
            label1 = new Label();
            tableLayoutPanelFirst = new TableLayoutPanel();
            tableLayoutPanel2 = new TableLayoutPanel();
            algoPictureBox2 = new AlgoPictureBox();
            tableLayoutPanel3 = new TableLayoutPanel();
            panel12 = new Panel();
            tableLayoutPanel4 = new TableLayoutPanel();
            tableLayoutPanel5 = new TableLayoutPanel();
            cmdClose = new Button();
            cmdDelete = new Button();
            cmdNew = new Button();
            cmdSave = new Button();
            ((ISupportInitialize)lvReifenLager).BeginInit();
            tableLayoutPanelFirst.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((ISupportInitialize)algoPictureBox2).BeginInit();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            SuspendLayout();
            // 
            // chkIsFix
            // 
            chkIsFix.Anchor = AnchorStyles.Left;
            chkIsFix.Font = new Font("Arial", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chkIsFix.ForeColor = Color.Black;
            chkIsFix.Location = new Point(123, 106);
            chkIsFix.Name = "chkIsFix";
            chkIsFix.Size = new Size(22, 18);
            chkIsFix.TabIndex = 112;
            chkIsFix.TextAlign = ContentAlignment.MiddleRight;
            chkIsFix.UseVisualStyleBackColor = true;
            // 
            // lblIsFix
            // 
            lblIsFix.Anchor = AnchorStyles.Left;
            lblIsFix.AutoSize = true;
            lblIsFix.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblIsFix.ForeColor = Color.Black;
            lblIsFix.Location = new Point(3, 107);
            lblIsFix.Name = "lblIsFix";
            lblIsFix.Size = new Size(87, 16);
            lblIsFix.TabIndex = 46;
            lblIsFix.Text = "Unlöschbar?";
            // 
            // txtDescription
            // 
            txtDescription.AlgoErrorAvailable = true;
            txtDescription.AlgoFilter = "";
            txtDescription.AlgoIsInputRequired = true;
            txtDescription.AlgoLanguageStrings = (Hashtable)resources.GetObject("txtDescription.AlgoLanguageStrings");
            txtDescription.AlgoMasked = Mask.None;
            txtDescription.AlgoPlayErrorSound = true;
            txtDescription.AlgoToolTipTitle = "Verlog";
            tableLayoutPanel4.SetColumnSpan(txtDescription, 2);
            txtDescription.Dock = DockStyle.Fill;
            txtDescription.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtDescription.Location = new Point(123, 43);
            txtDescription.MaxLength = 255;
            txtDescription.Multiline = true;
            txtDescription.Name = "txtDescription";
            tableLayoutPanel4.SetRowSpan(txtDescription, 2);
            txtDescription.ScrollBars = ScrollBars.Vertical;
            txtDescription.Size = new Size(504, 54);
            txtDescription.TabIndex = 2;
            // 
            // lblDescription
            // 
            lblDescription.Anchor = AnchorStyles.Left;
            lblDescription.AutoSize = true;
            lblDescription.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblDescription.ForeColor = Color.Black;
            lblDescription.Location = new Point(3, 47);
            lblDescription.Name = "lblDescription";
            lblDescription.Size = new Size(95, 16);
            lblDescription.TabIndex = 45;
            lblDescription.Text = "Beschreibung";
            // 
            // lvReifenLager
            // 
            lvReifenLager.Activation = System.Windows.Forms.ItemActivation.OneClick;
            lvReifenLager.AllColumns.Add(colName);
            lvReifenLager.AllColumns.Add(colIsFix);
            lvReifenLager.AllColumns.Add(colDescription);
            lvReifenLager.CheckBoxes = false;
            lvReifenLager.Columns.AddRange(new ColumnHeader[] { colName, colIsFix, colDescription });
            tableLayoutPanel4.SetColumnSpan(lvReifenLager, 4);
            lvReifenLager.Cursor = Cursors.Default;
            lvReifenLager.Dock = DockStyle.Fill;
            lvReifenLager.EmptyListMsg = "Keine Einträge vorhanden ----";
            lvReifenLager.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lvReifenLager.FullRowSelect = true;
            lvReifenLager.GridLines = true;
            lvReifenLager.HeaderWordWrap = true;
            lvReifenLager.HideSelection = false;
            lvReifenLager.HighlightBackgroundColor = Color.Lime;
            lvReifenLager.HighlightForegroundColor = Color.Black;
            lvReifenLager.IncludeColumnHeadersInCopy = true;
            lvReifenLager.Location = new Point(3, 143);
            lvReifenLager.MultiSelect = false;
            lvReifenLager.Name = "lvReifenLager";
            lvReifenLager.OverlayImage.Alignment = ContentAlignment.MiddleCenter;
            lvReifenLager.OverlayImage.Rotation = 18;
            lvReifenLager.OverlayImage.ShrinkToWidth = true;
            lvReifenLager.OverlayImage.Transparency = 20;
            lvReifenLager.OwnerDrawnHeader = true;
            lvReifenLager.ShowCommandMenuOnRightClick = true;
            lvReifenLager.ShowGroups = false;
            lvReifenLager.ShowItemToolTips = true;
            lvReifenLager.Size = new Size(834, 313);
            lvReifenLager.SortGroupItemsByPrimaryColumn = false;
            lvReifenLager.TabIndex = 3;
            lvReifenLager.UseAlternatingBackColors = true;
            lvReifenLager.UseCellFormatEvents = true;
            lvReifenLager.UseCompatibleStateImageBehavior = false;
            lvReifenLager.UseCustomSelectionColors = true;
            lvReifenLager.UseFiltering = true;
            lvReifenLager.UseHotItem = true;
            lvReifenLager.UseHyperlinks = true;
            lvReifenLager.UseTranslucentHotItem = true;
            lvReifenLager.View = View.Details;
            lvReifenLager.VirtualMode = true;
            lvReifenLager.SelectedIndexChanged += new EventHandler(lvReifenLager_SelectedIndexChanged);
            // 
            // colName
            // 
            colName.AspectName = "colName";
            colName.FillsFreeSpace = true;
            colName.IsEditable = false;
            colName.MaximumWidth = 350;
            colName.MinimumWidth = 60;
            colName.Tag = "colName";
            colName.Text = "Bezeichnung";
            colName.Width = 200;
            // 
            // colIsFix
            // 
            colIsFix.AspectName = "colIsFix";
            colIsFix.HeaderTextAlign = HorizontalAlignment.Center;
            colIsFix.IsEditable = false;
            colIsFix.Tag = "colIsFix";
            colIsFix.Text = "Unlöschbar?";
            colIsFix.TextAlign = HorizontalAlignment.Center;
            colIsFix.Width = 90;
            // 
            // colDescription
            // 
            colDescription.AspectName = "colDescription";
            colDescription.IsEditable = false;
            colDescription.MinimumWidth = 60;
            colDescription.Tag = "colDescription";
            colDescription.Text = "Beschreibung";
            colDescription.Width = 450;
            // 
            // lblLagerBezeichnung
            // 
            lblLagerBezeichnung.Anchor = AnchorStyles.Left;
            lblLagerBezeichnung.AutoSize = true;
            lblLagerBezeichnung.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblLagerBezeichnung.ForeColor = Color.Black;
            lblLagerBezeichnung.Location = new Point(3, 17);
            lblLagerBezeichnung.Name = "lblLagerBezeichnung";
            lblLagerBezeichnung.Size = new Size(91, 16);
            lblLagerBezeichnung.TabIndex = 44;
            lblLagerBezeichnung.Text = "Bezeichnung";
            // 
            // txtLagerBezeichnung
            // 
            txtLagerBezeichnung.AlgoErrorAvailable = true;
            txtLagerBezeichnung.AlgoFilter = "";
            txtLagerBezeichnung.AlgoIsInputRequired = true;
            txtLagerBezeichnung.AlgoLanguageStrings = (Hashtable)resources.GetObject("txtLagerBezeichnung.AlgoLanguageStrings");
            txtLagerBezeichnung.AlgoMasked = Mask.None;
            txtLagerBezeichnung.AlgoPlayErrorSound = true;
            txtLagerBezeichnung.AlgoToolTipTitle = "Verlog";
            txtLagerBezeichnung.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtLagerBezeichnung.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtLagerBezeichnung.Location = new Point(123, 14);
            txtLagerBezeichnung.MaxLength = 100;
            txtLagerBezeichnung.Name = "txtLagerBezeichnung";
            txtLagerBezeichnung.Size = new Size(294, 22);
            txtLagerBezeichnung.TabIndex = 0;
            // 
            // txtReifenLagerNr
            // 
            txtReifenLagerNr.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtReifenLagerNr.Location = new Point(423, 13);
            txtReifenLagerNr.Name = "txtReifenLagerNr";
            txtReifenLagerNr.Size = new Size(59, 22);
            txtReifenLagerNr.TabIndex = 1;
            txtReifenLagerNr.Visible = false;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Left;
            label1.AutoSize = true;
            label1.Font = new Font("Arial Rounded MT Bold", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = Color.FromArgb(117, 131, 154);
            label1.Location = new Point(23, 6);
            label1.Name = "label1";
            label1.Size = new Size(100, 18);
            label1.TabIndex = 21;
            label1.Text = "Reifenlager";
            // 
            // tableLayoutPanelFirst
            // 
            tableLayoutPanelFirst.ColumnCount = 2;
            tableLayoutPanelFirst.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelFirst.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 170F));
            tableLayoutPanelFirst.Controls.Add(tableLayoutPanel2, 0, 1);
            tableLayoutPanelFirst.Controls.Add(tableLayoutPanel3, 0, 2);
            tableLayoutPanelFirst.Controls.Add(tableLayoutPanel5, 1, 1);
            tableLayoutPanelFirst.Dock = DockStyle.Fill;
            tableLayoutPanelFirst.Location = new Point(0, 0);
            tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
            tableLayoutPanelFirst.RowCount = 3;
            tableLayoutPanelFirst.RowStyles.Add(new RowStyle(SizeType.Absolute, 1F));
            tableLayoutPanelFirst.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            tableLayoutPanelFirst.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanelFirst.Size = new Size(1050, 600);
            tableLayoutPanelFirst.TabIndex = 11;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.BackColor = Color.White;
            tableLayoutPanel2.ColumnCount = 5;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.Controls.Add(algoPictureBox2, 2, 1);
            tableLayoutPanel2.Controls.Add(label1, 1, 1);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(0, 1);
            tableLayoutPanel2.Margin = new Padding(0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 4;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.Size = new Size(880, 60);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // algoPictureBox2
            // 
            algoPictureBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            algoPictureBox2.AutoScale = true;
            algoPictureBox2.BackColor = Color.Transparent;
            algoPictureBox2.Image = Resources.verlog_logo_500_235;
            algoPictureBox2.Location = new Point(343, 3);
            algoPictureBox2.Name = "algoPictureBox2";
            tableLayoutPanel2.SetRowSpan(algoPictureBox2, 2);
            algoPictureBox2.Size = new Size(194, 54);
            algoPictureBox2.TabIndex = 11;
            algoPictureBox2.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.BackColor = Color.FromArgb(237, 244, 247);
            tableLayoutPanel3.ColumnCount = 3;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel3.Controls.Add(panel12, 1, 1);
            tableLayoutPanel3.Controls.Add(tableLayoutPanel4, 1, 2);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new Point(0, 61);
            tableLayoutPanel3.Margin = new Padding(0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 4;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel3.Size = new Size(880, 539);
            tableLayoutPanel3.TabIndex = 1;
            // 
            // panel12
            // 
            panel12.BackColor = Color.FromArgb(117, 131, 154);
            panel12.Dock = DockStyle.Fill;
            panel12.Location = new Point(20, 20);
            panel12.Margin = new Padding(0);
            panel12.Name = "panel12";
            panel12.Size = new Size(840, 40);
            panel12.TabIndex = 6;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.BackColor = Color.White;
            tableLayoutPanel4.ColumnCount = 4;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 300F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel4.Controls.Add(lvReifenLager, 0, 6);
            tableLayoutPanel4.Controls.Add(chkIsFix, 1, 4);
            tableLayoutPanel4.Controls.Add(lblLagerBezeichnung, 0, 1);
            tableLayoutPanel4.Controls.Add(lblIsFix, 0, 4);
            tableLayoutPanel4.Controls.Add(txtLagerBezeichnung, 1, 1);
            tableLayoutPanel4.Controls.Add(txtDescription, 1, 2);
            tableLayoutPanel4.Controls.Add(txtReifenLagerNr, 2, 1);
            tableLayoutPanel4.Controls.Add(lblDescription, 0, 2);
            tableLayoutPanel4.Dock = DockStyle.Fill;
            tableLayoutPanel4.Location = new Point(20, 60);
            tableLayoutPanel4.Margin = new Padding(0);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 7;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel4.Size = new Size(840, 459);
            tableLayoutPanel4.TabIndex = 7;
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.BackColor = Color.FromArgb(58, 69, 88);
            tableLayoutPanel5.ColumnCount = 3;
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            tableLayoutPanel5.Controls.Add(cmdClose, 1, 4);
            tableLayoutPanel5.Controls.Add(cmdDelete, 1, 3);
            tableLayoutPanel5.Controls.Add(cmdNew, 1, 1);
            tableLayoutPanel5.Controls.Add(cmdSave, 1, 2);
            tableLayoutPanel5.Dock = DockStyle.Fill;
            tableLayoutPanel5.Location = new Point(880, 1);
            tableLayoutPanel5.Margin = new Padding(0);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 6;
            tableLayoutPanelFirst.SetRowSpan(tableLayoutPanel5, 2);
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 120F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel5.Size = new Size(170, 599);
            tableLayoutPanel5.TabIndex = 2;
            // 
            // cmdClose
            // 
            cmdClose.BackColor = Color.FromArgb(0, 135, 193);
            cmdClose.DialogResult = DialogResult.Cancel;
            cmdClose.FlatStyle = FlatStyle.Flat;
            cmdClose.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cmdClose.ForeColor = Color.White;
            cmdClose.Image = (Image)Properties.Resources.close_24_24;
            cmdClose.ImageAlign = ContentAlignment.MiddleLeft;
            cmdClose.Location = new Point(13, 240);
            cmdClose.Margin = new Padding(3, 0, 3, 0);
            cmdClose.Name = "cmdClose";
            cmdClose.Size = new Size(144, 38);
            cmdClose.TabIndex = 3;
            cmdClose.Text = "&Schließen";
            cmdClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            cmdClose.UseVisualStyleBackColor = false;
            cmdClose.Click += cmdClose_Click;
            // 
            // cmdDelete
            // 
            cmdDelete.BackColor = Color.FromArgb(0, 135, 193);
            cmdDelete.FlatStyle = FlatStyle.Flat;
            cmdDelete.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cmdDelete.ForeColor = Color.White;
            cmdDelete.Image = (Image)Properties.Resources.delete_doc_24_24;
            cmdDelete.ImageAlign = ContentAlignment.MiddleLeft;
            cmdDelete.Location = new Point(13, 200);
            cmdDelete.Margin = new Padding(3, 0, 3, 0);
            cmdDelete.Name = "cmdDelete";
            cmdDelete.Size = new Size(144, 38);
            cmdDelete.TabIndex = 2;
            cmdDelete.Text = "&Löschen";
            cmdDelete.TextImageRelation = TextImageRelation.ImageBeforeText;
            cmdDelete.UseVisualStyleBackColor = false;
            cmdDelete.Click += cmdDelete_Click;
            // 
            // cmdNew
            // 
            cmdNew.BackColor = Color.FromArgb(0, 135, 193);
            cmdNew.FlatStyle = FlatStyle.Flat;
            cmdNew.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cmdNew.ForeColor = Color.White;
            cmdNew.Image = (Image)Properties.Resources.new_doc_32_32;
            cmdNew.ImageAlign = ContentAlignment.MiddleLeft;
            cmdNew.Location = new Point(13, 120);
            cmdNew.Margin = new Padding(3, 0, 3, 0);
            cmdNew.Name = "cmdNew";
            cmdNew.Size = new Size(144, 38);
            cmdNew.TabIndex = 0;
            cmdNew.Text = "&Neu";
            cmdNew.TextImageRelation = TextImageRelation.ImageBeforeText;
            cmdNew.UseVisualStyleBackColor = false;
            cmdNew.Click += cmdNew_Click;
            // 
            // cmdSave
            // 
            cmdSave.BackColor = Color.FromArgb(0, 135, 193);
            cmdSave.FlatStyle = FlatStyle.Flat;
            cmdSave.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cmdSave.ForeColor = Color.White;
            cmdSave.Image = (Image)Properties.Resources.save_24_24;
            cmdSave.ImageAlign = ContentAlignment.MiddleLeft;
            cmdSave.Location = new Point(13, 160);
            cmdSave.Margin = new Padding(3, 0, 3, 0);
            cmdSave.Name = "cmdSave";
            cmdSave.Size = new Size(144, 38);
            cmdSave.TabIndex = 1;
            cmdSave.Text = "S&peichern";
            cmdSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            cmdSave.UseVisualStyleBackColor = false;
            cmdSave.Click += cmdSave_Click;
            // 
            // frmReifenLager
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            CancelButton = cmdClose;
            ClientSize = new Size(1050, 600);
            Controls.Add(tableLayoutPanelFirst);
            DoubleBuffered = true;
            Name = "frmReifenLager";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Verlog [Reifenlager]";
            Load += new EventHandler(frmReifenLager_Load);
            ((ISupportInitialize)lvReifenLager).EndInit();
            tableLayoutPanelFirst.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ((ISupportInitialize)algoPictureBox2).EndInit();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            tableLayoutPanel5.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// These layout containers are created and filled in InitializeComponent and are not used
        /// anywhere else in this class.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanelFirst;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private Panel panel12;
        private TableLayoutPanel tableLayoutPanel5;

        /// <summary>
        /// Parameterless delegates that let the two loading methods pass themselves to Invoke when
        /// called from a worker thread.
        /// </summary>
        private delegate void SetReifenLagerToListViewDelegate();
        private delegate void SetTextsAlgoMaskedBoxDelegate();
    }
}

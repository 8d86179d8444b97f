/*
 * Shows the list of optional program modules and turns each one on or off through the module
 * objects held in ClsGlobal.LoadedVerlogModules. When the form loads, two worker threads marshal
 * back to the UI thread: one loads the localized texts, and the other checks each module library,
 * sets the check boxes, handles modules whose library is missing, and writes the module state to
 * the configuration. Saving copies the check box states into the module objects, persists them and
 * raises OnModuleActivatedEvent. If the cash register box is checked, saving continues with cash
 * register setup: a start receipt in a database transaction, a company name prompt, and in Austria
 * a silent install of the signing client.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using JetOleDb;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Calmeto.Rksv;
using Microsoft.Win32;

namespace Calmeto
{
    /// <summary>
    /// Summary description for frmActivateModules.
    /// </summary>
    public class frmActivateModules : AlgoForm
    {
    #region Set Texts
        /// <summary>
        /// This delegat is used for a thread safe call for the method SetTexts
        /// </summary>
        private delegate void SetTextsDelegate();
    #endregion

        private Button cmdClose;
        private AlgoPictureBox algoPictureBox1;
        /// <summary>
        /// One check box per module. Each box's Checked value is only a pending state until
        /// SaveModuleStates copies it into the matching module object; the accounting, projects and
        /// transport boxes are hidden in the designer.
        /// </summary>
        private CheckBox chkActivatePersonal;
        private CheckBox chkActivateKfz;
        private CheckBox chkActivateTransporte;
        private CheckBox chkActivateTermine;
        private CheckBox chkActivateProjects;
        private CheckBox chkActivateAccounting;
        private CheckBox chkActivateWarehouseManagement;
        private CheckBox chkActivatePartBills;
        private Button cmdSave;
        private Button cmdLicenseInfos;
        private Label lblScreenDescription;
        private CheckBox chkActivateDeliveryNotes;
        private CheckBox chkActivateCashRegister;
        private CheckBox chkActivateRegieBericht;
        private CheckBox chkActivateReifenLager;
        private TableLayoutPanel tableLayoutPanelFirst;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private Panel panel12;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel5;

        /// <summary>
        /// This event is released wenn a module could be activated or deactivated. This is used to move forward to the load main menu
        /// </summary>
        public event ModuleActivatedEventHandler OnModuleActivatedEvent;

        /// <summary>Requireds designer variable.</summary>
        private IContainer components = null;

        /// <summary>
        /// Default constructor
        /// </summary>
        public frmActivateModules()
        {
            // Besides building the controls, this wires every CheckedChanged handler and the Load
            // handler, so setting Checked from code later also runs the styling and exclusion
            // logic.
            InitializeComponent();
        }

        #region Events
        /// <summary>
        /// Both threads immediately Invoke back onto the UI thread, which is busy running this
        /// handler. Their bodies therefore run only after Load returns and messages are pumped
        /// again, and the cash register Enabled setting below is in place before
        /// CheckIsModulActivated may disable that box. The order between the two invoked calls is
        /// not fixed.
        /// </summary>
        private void frmActivateModules_Load(object sender, EventArgs e)
        {
            // The thread exists only to reach CheckIsModulActivated through its InvokeRequired
            // branch; the real work happens on the UI thread.
            Thread threadCheckIsModulActivated = new Thread(CheckIsModulActivated);
            threadCheckIsModulActivated.Priority = ThreadPriority.Normal;
            threadCheckIsModulActivated.Start();

            Thread threadSetTexts = new Thread(SetTexts);
            threadSetTexts.Priority = ThreadPriority.Normal;
            threadSetTexts.Start();

            // The cash register box can only be used where the configuration reports Austria. This
            // is just the starting state: CheckIsModulActivated still disables the box when its
            // library file is missing.
            if (ClsGlobal.cConfig.IsAustria)
                chkActivateCashRegister.Enabled = true; //Es ist für Österrich der Activieren Modul Schalter erlaubt
            else
                chkActivateCashRegister.Enabled = false; //Der Activieren Modul Schalter ist außerhalb von Österreich gesperrt
        }
        #endregion

        /// <summary>
        /// This method fires an event after a modul could be activated or deactivated
        /// </summary>
        protected void FireModuleActivatedEvent()
        {
            // With no subscribers nothing happens. SaveModuleStates calls this right after the
            // module state is written and before any cash register dialogs, so subscribers react
            // before the installation or receipt steps run.
            if (null != OnModuleActivatedEvent)
            {
                //Trigger event after the module states were saved
                OnModuleActivatedEvent();
            }
        }

        #region Set Texts
        /// <summary>
        /// This method sets all texts of the form cntrols from an available language
        /// </summary>
        public override void SetTexts()
        {
            // The whole method, including the marshalled call, is guarded; a failure shows a
            // message box and is logged, but the form stays open with its designer texts.
            try
            {
                //This is used to call the mehtod thread save
                if (InvokeRequired)
                {
                    //Call thread save the same method
                    this.Invoke(new SetTextsDelegate(SetTexts));
                }
                else
                {
                    // Each control is looked up with the prefix "frmActivateModules_" taken from
                    // the designer Name. The message keys read in SaveModuleStates and
                    // HandleRegKasse2016 share that prefix.
                    ClsGlobal.SetTextsRecursively(this, Name + "_");
                }
            }
            catch (Exception ex)
            {
                // The message box appears on whichever thread caught the exception; in the
                // marshalled case that is the UI thread, because the inner call has its own catch.
                MessageBox.Show("frmActivateModules::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details." + "\n" + ex.Message, ClsGlobal.msgBoxTitelVerlog, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmActivateModules::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }
        #endregion

        #region Delegates for threading

        /// <summary>
        /// This delegat is used for a thread safe call
        /// </summary>
        private delegate void SetCheckBoxStateDelegate();

        #endregion

        /// <summary>
        /// Checks for each module whether its library exists and sets the check state of its check box.
        /// Modules without a library are deactivated and their check box is disabled.
        /// </summary>
        private void CheckIsModulActivated()
        {
            // Called on the worker thread, the method re-invokes itself through Invoke and blocks
            // until the UI thread has finished the body; every check box change below therefore
            // happens on the UI thread.
            try
            {
                //This is used to call the mehtod thread save
                if (InvokeRequired)
                {
                    //Call thread save the same method
                    this.Invoke(new SetCheckBoxStateDelegate(CheckIsModulActivated));
                }
                else
                {
                    //Check module library
                    var moduleMemberList = ClsGlobal.cConfig.VerlogModulePath + @"\Verlog_" + ClsGlobal.cConfig.ModulNameAccounting + ".dll";

                    // Each block follows one pattern: the file VerlogModulePath + "\Verlog_" +
                    // module name + ".dll" is tested, for example "C:\M" and "X" give
                    // "C:\M\Verlog_X.dll". If the file exists, the box shows the stored
                    // activation. If it is missing, the box's current value, the designer's
                    // unchecked default unless an earlier step changed it, is pushed into the
                    // module object and the box is locked.
                    if (File.Exists(moduleMemberList))
                    {
                        // Assigning Checked fires CheckedChanged when the value actually changes,
                        // so bold or regular styling is applied here without a separate step.
                        chkActivateAccounting.Checked = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModulNameAccounting);
                    }
                    else
                    {
                        //Set module activation state
                        HandleModulState(ClsGlobal.cConfig.ModulNameAccounting, chkActivateAccounting.Checked);
                        //Disable the activation check box if the module does not exist
                        chkActivateAccounting.Enabled = false;
                    }

                    //Check module library
                    moduleMemberList = ClsGlobal.cConfig.VerlogModulePath + @"\Verlog_" + ClsGlobal.cConfig.ModuleNameAppointments + ".dll";

                    if (File.Exists(moduleMemberList))
                    {
                        chkActivateTermine.Checked = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameAppointments);
                    }
                    else
                    {
                        //Set module activation state
                        HandleModulState(ClsGlobal.cConfig.ModuleNameAppointments, chkActivateTermine.Checked);
                        //Disable the activation check box if the module does not exist
                        chkActivateTermine.Enabled = false;
                    }

                    //Check module library
                    moduleMemberList = ClsGlobal.cConfig.VerlogModulePath + @"\Verlog_" + ClsGlobal.cConfig.ModuleNameKFZ + ".dll";

                    if (File.Exists(moduleMemberList))
                    {
                        // A true value here runs chkActivateKfz_CheckedChanged, which unchecks and
                        // disables the part bill box before that module is examined further down.
                        chkActivateKfz.Checked = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ);
                    }
                    else
                    {
                        //Set module activation state
                        HandleModulState(ClsGlobal.cConfig.ModuleNameKFZ, chkActivateKfz.Checked);
                        //Disable the activation check box if the module does not exist
                        chkActivateKfz.Enabled = false;
                    }

                    //Check module library
                    moduleMemberList = ClsGlobal.cConfig.VerlogModulePath + @"\Verlog_" + ClsGlobal.cConfig.ModuleNameCarTyreWarehouse + ".dll";

                    if (File.Exists(moduleMemberList))
                    {
                        chkActivateReifenLager.Checked = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCarTyreWarehouse);
                    }
                    else
                    {
                        //Set module activation state
                        HandleModulState(ClsGlobal.cConfig.ModuleNameCarTyreWarehouse, chkActivateReifenLager.Checked);
                        //Disable the activation check box if the module does not exist
                        chkActivateReifenLager.Enabled = false;
                    }

                    //Check module library
                    moduleMemberList = ClsGlobal.cConfig.VerlogModulePath + @"\Verlog_" + ClsGlobal.cConfig.ModuleNamePartBill + ".dll";

                    if (File.Exists(moduleMemberList))
                    {
                        // This runs after the Kfz block, so the part bill result wins. If both are
                        // stored as active, Kfz is first checked (part bills unchecked and
                        // disabled), then part bills is checked, which unchecks and disables Kfz
                        // and re-enables part bills through the Kfz handler.
                        chkActivatePartBills.Checked = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNamePartBill);
                    }
                    else
                    {
                        //Set module activation state
                        HandleModulState(ClsGlobal.cConfig.ModuleNamePartBill, chkActivatePartBills.Checked);
                        //Disable the activation check box if the module does not exist
                        chkActivatePartBills.Enabled = false;
                    }

                    //Check module library
                    moduleMemberList = ClsGlobal.cConfig.VerlogModulePath + @"\Verlog_" + ClsGlobal.cConfig.ModuleNameDeliveryNote + ".dll";

                    if (File.Exists(moduleMemberList))
                    {
                        chkActivateDeliveryNotes.Checked = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameDeliveryNote);
                    }
                    else
                    {
                        //Set module activation state
                        HandleModulState(ClsGlobal.cConfig.ModuleNameDeliveryNote, chkActivateDeliveryNotes.Checked);
                        //Disable the activation check box if the module does not exist
                        chkActivateDeliveryNotes.Enabled = false;
                    }

                    //Check module library
                    moduleMemberList = ClsGlobal.cConfig.VerlogModulePath + @"\Verlog_" + ClsGlobal.cConfig.ModuleNameCashRegister + ".dll";

                    if (File.Exists(moduleMemberList))
                    {
                        // The Load handler may already have disabled this box outside Austria.
                        // Here it is only disabled further when the library file is missing; an
                        // existing library never re-enables it.
                        chkActivateCashRegister.Checked = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister);
                    }
                    else
                    {
                        //Set module activation state
                        HandleModulState(ClsGlobal.cConfig.ModuleNameCashRegister, chkActivateCashRegister.Checked);
                        //Disable the activation check box if the module does not exist
                        chkActivateCashRegister.Enabled = false;
                    }

                    //Check module library
                    moduleMemberList = ClsGlobal.cConfig.VerlogModulePath + @"\Verlog_" + ClsGlobal.cConfig.ModuleNameEmployees + ".dll";

                    if (File.Exists(moduleMemberList))
                    {
                        chkActivatePersonal.Checked = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameEmployees);
                    }
                    else
                    {
                        //Set module activation state
                        HandleModulState(ClsGlobal.cConfig.ModuleNameEmployees, chkActivatePersonal.Checked);
                        //Disable the activation check box if the module does not exist
                        chkActivatePersonal.Enabled = false;
                    }

                    //Check module library
                    moduleMemberList = ClsGlobal.cConfig.VerlogModulePath + @"\Verlog_" + ClsGlobal.cConfig.ModuleNameProjects + ".dll";

                    if (File.Exists(moduleMemberList))
                    {
                        chkActivateProjects.Checked = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameProjects);
                    }
                    else
                    {
                        //Set module activation state
                        HandleModulState(ClsGlobal.cConfig.ModuleNameProjects, chkActivateProjects.Checked);
                        //Disable the activation check box if the module does not exist
                        chkActivateProjects.Enabled = false;
                    }

                    //Check module library
                    moduleMemberList = ClsGlobal.cConfig.VerlogModulePath + @"\Verlog_" + ClsGlobal.cConfig.ModuleNameTransporte + ".dll";

                    if (File.Exists(moduleMemberList))
                    {
                        chkActivateTransporte.Checked = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameTransporte);
                    }
                    else
                    {
                        //Set module activation state
                        HandleModulState(ClsGlobal.cConfig.ModuleNameTransporte, chkActivateTransporte.Checked);
                        //Disable the activation check box if the module does not exist
                        chkActivateTransporte.Enabled = false;
                    }

                    //Check module library
                    moduleMemberList = ClsGlobal.cConfig.VerlogModulePath + @"\Verlog_" + ClsGlobal.cConfig.ModuleNameWarehouseManagement + ".dll";

                    if (File.Exists(moduleMemberList))
                    {
                        chkActivateWarehouseManagement.Checked = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement);
                    }
                    else
                    {
                        //Set module activation state
                        HandleModulState(ClsGlobal.cConfig.ModuleNameWarehouseManagement, chkActivateWarehouseManagement.Checked);
                        //Disable the activation check box if the module does not exist
                        chkActivateWarehouseManagement.Enabled = false;
                    }

                    //Check module library
                    moduleMemberList = ClsGlobal.cConfig.VerlogModulePath + @"\Verlog_" + ClsGlobal.cConfig.ModuleNameRegie + ".dll";

                    if (File.Exists(moduleMemberList))
                    {
                        chkActivateRegieBericht.Checked = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameRegie);
                    }
                    else
                    {
                        //Set module activation state
                        HandleModulState(ClsGlobal.cConfig.ModuleNameRegie, chkActivateRegieBericht.Checked);
                        //Disable the activation check box if the module does not exist
                        chkActivateRegieBericht.Enabled = false;
                    }

                    //Save modul state to config file
                    ClsGlobal.cConfig.WriteModuleState();
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the remaining module checks. WriteModuleState is then not
                // reached, so states pushed for earlier missing libraries stay only in memory.
                MessageBox.Show("frmActivateModules::CheckIsModulActivated()::Error: Check of module state faild!\nSee verlog.log for more details.\n" + ex.Message, ClsGlobal.msgBoxTitelVerlog, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmActivateModules::CheckIsModulActivated()::Error: " + ex.Message, ClsGlobal.COMPONENT_VERLOG);
            }
        }

        /// <summary>
        /// Modifies the visual state of the module check boxes
        /// </summary>
        /// <param name="checkBox_">The check box representing the module</param>
        private void HandleModuleCheckBox(CheckBox checkBox_)
        {
            // Checked adds bold to the existing style and uses the same blue as the buttons'
            // background. Unchecked resets to Regular, which also drops any other style flags the
            // font had.
            if (checkBox_.Checked)
            {
                //Set font style to bold
                checkBox_.Font = new Font(checkBox_.Font, checkBox_.Font.Style | FontStyle.Bold);
                //Set font color to blue
                checkBox_.ForeColor = Color.FromArgb(0, 135, 193);
            }
            else
            {
                //Set font style to regular
                checkBox_.Font = new Font(checkBox_.Font, FontStyle.Regular);
                //Set font color to black
                checkBox_.ForeColor = Color.Black;
            }
        }

        #region CheckedChanged

        /// <summary>
        /// These handlers only restyle their own box; only the Kfz and part bill handlers change
        /// other boxes.
        /// </summary>
        private void chkActivatePersonal_CheckedChanged(object sender, EventArgs e)
        {
            HandleModuleCheckBox(chkActivatePersonal);
        }

        private void chkActivateTermine_CheckedChanged(object sender, EventArgs e)
        {
            HandleModuleCheckBox(chkActivateTermine);
        }

        private void chkActivateProjects_CheckedChanged(object sender, EventArgs e)
        {
            HandleModuleCheckBox(chkActivateProjects);
        }

        private void chkActivateAccounting_CheckedChanged(object sender, EventArgs e)
        {
            HandleModuleCheckBox(chkActivateAccounting);
        }

        private void chkActivateWarehouseManagement_CheckedChanged(object sender, EventArgs e)
        {
            HandleModuleCheckBox(chkActivateWarehouseManagement);
        }

        /// <summary>
        /// Kfz and part bills exclude each other: checking either unchecks and disables the other,
        /// and unchecking it enables the other again.
        /// </summary>
        private void chkActivatePartBills_CheckedChanged(object sender, EventArgs e)
        {
            HandleModuleCheckBox(chkActivatePartBills);
            //If a user activates the part bill module, the kfz module is deactivated and locked.
            if (chkActivatePartBills.Checked)
            {
                // Checked is cleared before Enabled is set. If Kfz was checked, clearing it runs
                // the Kfz handler, which sets this part bill box's Enabled to true, a side effect
                // that does not undo the lock applied to Kfz on the next line.
                chkActivateKfz.Checked = false;
                chkActivateKfz.Enabled = false;
            }
            else
            {
                // Only enables the Kfz box; it stays unchecked until the user checks it again.
                chkActivateKfz.Enabled = true;
            }

        }

        private void chkActivateDeliveryNotes_CheckedChanged(object sender, EventArgs e)
        {
            HandleModuleCheckBox(chkActivateDeliveryNotes);
        }

        private void chkActivateCashRegister_CheckedChanged(object sender, EventArgs e)
        {
            HandleModuleCheckBox(chkActivateCashRegister);
        }

        /// <summary>
        /// Mirror of the part bill handler, keeping at most one of the two modules checked.
        /// </summary>
        private void chkActivateKfz_CheckedChanged(object sender, EventArgs e)
        {
            HandleModuleCheckBox(chkActivateKfz);

            //If a user activates the kfz module, the part bill module is deactivated and locked.
            if (chkActivateKfz.Checked)
            {
                // If part bills was checked, this runs its handler, which enables Kfz (already
                // enabled because the user just clicked it) before part bills is locked on the
                // next line.
                chkActivatePartBills.Checked = false;
                chkActivatePartBills.Enabled = false;
            }
            else
            {
                chkActivatePartBills.Enabled = true;
            }
        }

        private void chkActivateTransporte_CheckedChanged(object sender, EventArgs e)
        {
            HandleModuleCheckBox(chkActivateTransporte);
        }
        private void cmdClose_Click(object sender, EventArgs e)
        {
            // The form's CancelButton is this button, so Escape lands here too. Box changes not
            // saved are discarded; module objects keep only what was already pushed into them.
            Close();
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            // Saving does not close the form, so the user can save several times.
            SaveModuleStates();
        }

        #endregion

        /// <summary>
        /// This methode handles saving the states of the modules
        /// </summary>
        private void SaveModuleStates()
        {
            // The result of each HandleModulState call is collected here; a module not found or
            // not licensed makes its call return false but does not stop the following calls.
            bool updateModuleErfolg = true;

            // The Kfz and part bill states are written first, and the hidden accounting, projects
            // and transport modules are not written here at all; they keep whatever
            // CheckIsModulActivated or earlier code set.
            try
            {

                //Set the state of each module into the static object this state is read by any other module or part of Verlog
                updateModuleErfolg = HandleModulState(ClsGlobal.cConfig.ModuleNameKFZ, chkActivateKfz.Checked);
                // The &= operator still evaluates every call, so all modules are updated even
                // after one has failed.
                updateModuleErfolg &= HandleModulState(ClsGlobal.cConfig.ModuleNamePartBill, chkActivatePartBills.Checked);
                updateModuleErfolg &= HandleModulState(ClsGlobal.cConfig.ModuleNameDeliveryNote, chkActivateDeliveryNotes.Checked);
                updateModuleErfolg &= HandleModulState(ClsGlobal.cConfig.ModuleNameCashRegister, chkActivateCashRegister.Checked);
                updateModuleErfolg &= HandleModulState(ClsGlobal.cConfig.ModuleNameEmployees, chkActivatePersonal.Checked);
                updateModuleErfolg &= HandleModulState(ClsGlobal.cConfig.ModuleNameAppointments, chkActivateTermine.Checked);
                updateModuleErfolg &= HandleModulState(ClsGlobal.cConfig.ModuleNameRegie, chkActivateRegieBericht.Checked);
                updateModuleErfolg &= HandleModulState(ClsGlobal.cConfig.ModuleNameCarTyreWarehouse, chkActivateReifenLager.Checked);
                updateModuleErfolg &= HandleModulState(ClsGlobal.cConfig.ModuleNameWarehouseManagement, chkActivateWarehouseManagement.Checked);

                //Save the state of the modules in the configuration file
                String msg = "";
                // Only a successful write continues to the event and the cash register steps; on
                // failure nothing else happens apart from the error log and message.
                if (ClsGlobal.cConfig.WriteModuleState())
                {
                    //fire module activated event, because the state of a module has changed
                    FireModuleActivatedEvent();

                    // The cash register steps run on every save while this box is checked, not
                    // only when the box has just been switched on.
                    if (chkActivateCashRegister.Checked)
                    {
                        // When the fiscal register status is RKSV_NOT_ACTIV, HandleRegKasse2016
                        // may create a start receipt and asks for the company name itself.
                        // Otherwise only the company name is checked and requested.
                        if (ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_NOT_ACTIV)
                        {
                            //Neue Version der RegKasse 22.09.2016
                            HandleRegKasse2016();
                        }
                        else
                        {
                            // Its return value is not checked, so a cancelled name prompt still
                            // leads on to the country check and success messages below.
                            CheckAndSetCompanyName();
                        }

                        ClsLog.Instance.LOG_1(@"frmActivateModules::SaveModuleStates()::Modul CashBox activated.", ClsGlobal.COMPONENT_VERLOG);

                        // The module state has already been written by now. This branch decides
                        // only about the signing client installation and which message appears.
                        if (ClsGlobal.cConfig.IsAustria)
                        {
                            ClsLog.Instance.LOG_1(@"frmActivateModules::SaveModuleStates()::Allowed, country is Austria. Country: " + ClsGlobal.cConfig.Country, ClsGlobal.COMPONENT_VERLOG);

                            // Installation is attempted only when neither registry key is found;
                            // an existing client skips straight to the success message.
                            if (!IsASignClientInstalled())
                            {
                                MessageBox.Show(
                                    "Verlog verwendet die SmartCard von der Firma A-Trust. Um die Registrierkasse verwenden zu können wird jetzt der aSignClient von der Firma A-Trust installiert.",
                                    ClsGlobal.msgBoxTitelVerlog, MessageBoxButtons.OK, MessageBoxIcon.Information);

                                // The installer path comes from configuration; without the file
                                // the user only gets a notice and the module remains activated.
                                if (File.Exists(ClsGlobal.cConfig.ASignClientPath))
                                {
                                    ClsLog.Instance.LOG_1(
                                        @"frmActivateModules::SaveModuleStates()::Installer for aSignClient found. Path: " + ClsGlobal.cConfig.ASignClientPath, ClsGlobal.COMPONENT_VERLOG);
                                    Cursor = Cursors.WaitCursor;

                                    // The process is started directly through p.StartInfo; the
                                    // separate ProcessStartInfo object is never attached.
                                    Process p = new Process();
                                    ProcessStartInfo info = new ProcessStartInfo();

                                    p.StartInfo.FileName = ClsGlobal.cConfig.ASignClientPath;
                                    // The "/S" argument and the hidden window style ask the
                                    // installer for a silent run without its own window.
                                    p.StartInfo.Arguments = "/S";
                                    p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                                    p.Start();

                                    // WaitForExit blocks the UI thread until the installer ends,
                                    // so the form does not repaint meanwhile; the wait cursor set
                                    // above signals this.
                                    p.WaitForExit();
                                    Cursor = Cursors.Default;

                                    // Only exit code 0 counts as success; any other code leads to
                                    // the failure message, although the installer did run.
                                    if (p.ExitCode == 0)
                                    {
                                        msg = "Die Software für Ihre Signatureinheit wurde erfolgreich installiert." + Environment.NewLine + Environment.NewLine +
                                              "ACHTUNG:" + Environment.NewLine +
                                              "Sie müssen Ihren Rechner neustarten damit die Installation abgeschlossen werden kann." + Environment.NewLine +
                                              "Anschließend, müssen Sie die Registrierkasse beim Finanzamt anmelden (siehe Dokumentation)." + Environment.NewLine + Environment.NewLine +
                                              ClsGlobal.cLanguage.Read("frmActivateModules_msgSaveDataSuccessfully");
                                        ClsLog.Instance.LOG_1(
                                            @"frmActivateModules::SaveModuleStates()::aSignClient successfully installed. Module successfully activated", ClsGlobal.COMPONENT_VERLOG);

                                        MessageBox.Show(msg, ClsGlobal.msgBoxTitelVerlog, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    else
                                    {
                                        // After a failed install the module stays active in the
                                        // configuration; only the log and the message report the
                                        // problem.
                                        ClsLog.Instance.LOG_ERR(
                                            @"frmActivateModules::SaveModuleStates()::Installation of aSignClient failed!!!", ClsGlobal.COMPONENT_VERLOG);

                                        MessageBox.Show(@"Die Software für Ihre Signatureinheit wurde nicht erfolgreich installiert. Sie können Ihre Signatureinheit nicht verwenden. Kontaktieren Sie Calmeto-Support!!!",
                                            ClsGlobal.msgBoxTitelVerlog, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }
                                else
                                {
                                    ClsLog.Instance.LOG_ERR(
                                        @"frmActivateModules::SaveModuleStates()::Installation of aSignClient failed. The installer not found. Path: " +
                                        ClsGlobal.cConfig.ASignClientPath, ClsGlobal.COMPONENT_VERLOG);
                                    // Shown with the information icon although it reports a
                                    // failure.
                                    MessageBox.Show(@"Das Installationsprogramm für aSignClient wurde nicht gefunden. Die Software wurde nicht installiert. Sie können Ihre Signatureinheit nicht verwendet. Kontaktieren Sie Calmeto-Support!!!",
                                        ClsGlobal.msgBoxTitelVerlog, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            else
                            {
                                // Same success text as the non-cash register path, used when the
                                // signing client is already present.
                                msg = ClsGlobal.cLanguage.Read("frmActivateModules_msgSaveDataSuccessfully");
                                ClsLog.Instance.LOG_1(
                                    @"frmActivateModules::SaveModuleStates()::aSignClient is already installed. New installation not neccessary.", ClsGlobal.COMPONENT_VERLOG);
                                MessageBox.Show(msg, ClsGlobal.msgBoxTitelVerlog, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            // Outside Austria the state is still saved with the cash register
                            // active; the user only receives a notice that the module is meant for
                            // Austria.
                            msg = "Das Modul Registrierkasse ist gültig nur für Österreich." + Environment.NewLine + ClsGlobal.cLanguage.Read("frmActivateModules_msgSaveDataSuccessfully");
                            ClsLog.Instance.LOG_1(@"frmActivateModules::SaveModuleStates()::Country is not Austria. Country: " + ClsGlobal.cConfig.Country, ClsGlobal.COMPONENT_VERLOG);
                            MessageBox.Show(msg, ClsGlobal.msgBoxTitelVerlog, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmActivateModules_msgSaveDataSuccessfully"), ClsGlobal.msgBoxTitelVerlog, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR(@"frmActivateModules::SaveModuleStates()::Current module state could not be updated in the configuration!", ClsGlobal.COMPONENT_VERLOG);
                    MessageBox.Show(@"Der Status der einzelnen Module könnte in der Konfiguration nicht aktualisiert werden!", ClsGlobal.msgBoxTitelVerlog, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmActivateModules::SaveModuleStates()::Error: Save of module states failed!\nSee verlog.log for more details." + "\n" + ex.Message, ClsGlobal.msgBoxTitelVerlog, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmActivateModules::SaveModuleStates()::Error: " + ex.Message, ClsGlobal.COMPONENT_VERLOG);
            }

            // The cursor is reset here as well because an exception can be thrown after the
            // installer branch set the wait cursor.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Returns true when either of two keys under HKEY_LOCAL_MACHINE exists: the plain SOFTWARE
        /// path or the one under Wow6432Node. Only existence is checked, not values or version.
        /// </summary>
        private bool IsASignClientInstalled()
        {
            bool result = false;
            bool found32 = false;
            bool found64 = false;

            //Check for 32 bit version
            using (RegistryKey key32 = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\A-Trust GmbH\a.sign Client\"))
            {
                // OpenSubKey returns null for a missing key, and the using block disposes a key
                // that was found.
                if (key32 != null)
                    found32 = true;
            }

            //Check for 64 bit version
            using (RegistryKey key64 = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\A-Trust GmbH\a.sign Client\"))
            {
                if (key64 != null)
                    found64 = true;
            }

            // Equivalent to found32 || found64: for example, only the Wow6432Node key present
            // gives true.
            if (!found32 && !found64)
                result = false;
            else
                result = true;

            return result;
        }

        /// <summary>
        /// Returns true when a company name is already stored or has just been saved, and false
        /// when the user enters nothing or the configuration save fails.
        /// </summary>
        private bool CheckAndSetCompanyName()
        {
            bool r = false;

            //Company name not set yet -> ask the user for it
            if (ClsGlobal.cConfig.CompanyName.Trim().Length <= 0)
            {
                // An empty result means the user gave no input; nothing is saved and the method
                // returns false.
                String msg = CreateCompanyName();

                // A whitespace-only entry passes this test because only the stored value is
                // trimmed, not the new input.
                if (msg.Length > 0)
                {
                    // The name is placed in the in-memory configuration before the save, so it
                    // stays there even if the save below fails and the transaction is rolled back.
                    ClsGlobal.cConfig.CompanyName = msg;
                    //Save Company Name to configuration
                    var conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                    // This transaction belongs to its own connection from GetConnection and is
                    // separate from the one opened in HandleRegKasse2016.
                    var trans = conn.BeginTransaction();

                    bool c = false;

                    // Save and CreateGlobalId share the same connection and transaction, so both
                    // are committed or rolled back together.
                    if (ClsGlobal.cConfig.Save(conn, trans))
                    {
                        // A failed global id is only logged: the method still reports success and
                        // commits the saved company name.
                        if (!ClsGlobal.cConfig.CreateGlobalId(conn, trans, false))
                            ClsLog.Instance.LOG_ERR(@"frmActivateModuls::CheckAndSetCompanyName()::globalid could not be created and saved!", ClsGlobal.COMPONENT_CONFIGURATION);

                        r = true; //success!
                        c = true;
                        ClsLog.Instance.LOG_1(@"frmActivateModuls::CheckAndSetCompanyName()::Company name successfull saved.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR(@"frmActivateModuls::CheckAndSetCompanyName()::Save company name failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }

                    // Commit happens only when Save succeeded, so a failed save leaves the
                    // database unchanged.
                    if (c)
                        trans.Commit();
                    else
                        trans.Rollback();
                }
            }
            else
            {
                //Already set, no more information required
                r = true;
            }

            // Callers decide whether to continue on false; HandleRegKasse2016 does,
            // CheckAndSetCompanyName's caller in SaveModuleStates does not.
            return r;
        }

        /// <summary>
        /// Creates the first receipt for this cash register when the DEP table has no entries for
        /// CashRegisterUniqueNr. All database work goes through one transaction, committed only
        /// when every step succeeded and a receipt was actually built.
        /// </summary>
        private void HandleRegKasse2016()
        {
            var conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
            var trans = conn.BeginTransaction();

            bool e = false;

            Dep dep = new Dep();
            bool createStartReceipt = false;

            // A non-empty DEP table means a start receipt already exists, so none of the following
            // steps run.
            if (dep.IsDepTableEmpty(ClsGlobal.cConfig.CashRegisterUniqueNr, conn, trans))
            {
                // Without a company name no start receipt is created, and the method ends with a
                // rollback and the failure message.
                bool m = CheckAndSetCompanyName();

                if (m)
                {
                    createStartReceipt = true;

                    GtSpeicherstand gt = new GtSpeicherstand();
                    // The stored counters supply the next bill number and the running total used
                    // for the start receipt.
                    gt.Load(ClsGlobal.cConfig.CashRegisterUniqueNr, conn, trans);

                    // The start receipt takes the next cash bill number and the current total from
                    // the loaded counter state and is stamped with the current time.
                    CashRegisterStartReceipt startReceipt = new CashRegisterStartReceipt
                    {
                        CashBillNr = gt.NextCashBillNr,
                        CreationDate = DateTime.Now,
                        KassenIdentNr = ClsGlobal.cConfig.CashRegisterUniqueNr,
                        ReceiptTitel = "Startbeleg",
                        SumAllCashBills = gt.Speicherstand
                    };

                    // Each step runs only when the previous one returned true; the first false
                    // leaves e false, so the whole transaction is rolled back.
                    if (gt.SaveCashBillNr(ClsGlobal.cConfig.CashRegisterUniqueNr, startReceipt.CashBillNr, conn, trans))
                    {
                        if (startReceipt.Save(conn, trans))
                        {
                            WriteDep wDep = new WriteDep();
                            // Only after the receipt row exists is it added to the DEP; this order
                            // matches the nesting of the checks.
                            if (wDep.InsertStartReceiptToDep(startReceipt, conn, trans))
                            {
                                // The results of the two CreateIfNotExist calls are not checked;
                                // they run in the same transaction and are committed with the
                                // rest.
                                Jahresbeleg jahresbeleg = new Jahresbeleg();
                                jahresbeleg.CreateIfNotExist(conn, trans);

                                Monatsbeleg monatsbeleg = new Monatsbeleg();
                                monatsbeleg.CreateIfNotExist(conn, trans);

                                // Reached only when the bill number, the receipt and the DEP entry
                                // were all saved.
                                e = true;
                            }
                        }
                    }
                }
                else
                {
                    e = false;
                }
            }
            else
            {
                // An existing DEP is treated as success without creating anything, which leads to
                // the plain success message below.
                e = true;
                createStartReceipt = false;
            }

            // Three outcomes: the receipt was built with every step successful (commit), the DEP
            // already existed (rollback of an empty transaction), or a step or the company name
            // failed (rollback).
            if (e)
            {
                if (createStartReceipt)
                {
                    // Commit is the only path that keeps the bill number, receipt and DEP entry
                    // written above.
                    trans.Commit();
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmActivateModules_msgSaveDataAndStartReceiptSuccessfullyCreated"), ClsGlobal.msgBoxTitelVerlog, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Nothing was written in this case, so the rollback only closes the
                    // transaction.
                    trans.Rollback();
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmActivateModules_msgSaveDataSuccessfully"), ClsGlobal.msgBoxTitelVerlog, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                // Any partial writes, for example a saved bill number whose receipt insert failed,
                // are discarded together.
                trans.Rollback();

                MessageBox.Show(ClsGlobal.cLanguage.Read("frmActivateModules_msgSaveDataSuccessfullyStartReceiptCreationFailed"), ClsGlobal.msgBoxTitelVerlog, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Returns the entered name cut to at most 100 characters, or an empty string when nothing
        /// was entered.
        /// </summary>
        private String CreateCompanyName()
        {
            String r = "";

            string inputValue = "";
            String msg = @"Geben Sie bitte die vollständige Name Ihres Unternehmens ein.";

            // Only the text the user entered is used; the dialog result does not affect what is
            // returned.
            var dr = InputBox.ShowDialog(ClsGlobal.msgBoxTitelVerlog, msg, out inputValue);

            // Null or empty input leaves the result empty, which the caller treats as "no name
            // given".
            if (String.IsNullOrEmpty(inputValue))
            {
            }
            else
            {
                // cut to 100 characters
                if (inputValue.Length > 100)
                    r = inputValue.Substring(0, 100);
                else
                    r = inputValue;
            }

            // For example, 120 entered characters give the first 100; 40 characters are returned
            // unchanged.
            return r;
        }
        /// <summary>
        /// Sets the Activated flag of the first licensed entry in ClsGlobal.LoadedVerlogModules
        /// whose Name matches exactly and returns true. A module that is not loaded or has no valid
        /// license leaves every flag unchanged and returns false.
        /// </summary>
        private bool HandleModulState(string nameVerlogModule_, bool state_)
        {
            bool r = false;

            try
            {
                // found stops the loop after the first licensed match; an unlicensed match does
                // not set it, so the search continues through the rest of the list.
                bool found = false;
                ClsModule clsIterateModul;

                //Go thrue all loaded modules and check if the current module is found.
                //If the module is found the activation state is set.
                for (int i = 0; (i < ClsGlobal.LoadedVerlogModules.Count) && !found; i++)
                {
                    // The cast assumes every entry in the list is a ClsModule; any other type
                    // throws and is caught below.
                    clsIterateModul = (ClsModule)ClsGlobal.LoadedVerlogModules[i];

                    // String.Equals compares case-sensitively, so the name must match the
                    // configured module name exactly.
                    if (clsIterateModul.Name.Equals(nameVerlogModule_))
                    {
                        // Without an allowed license the requested state is discarded and only
                        // logged, regardless of whether it asked for on or off.
                        if (clsIterateModul.AllowedLicense)
                        {
                            clsIterateModul.Activated = state_;
                            found = true;
                            r = true;
                        }
                        else
                        {
                            // No message box appears here; SaveModuleStates also does not report a
                            // rejected module to the user.
                            ClsLog.Instance.LOG_ERR(@"frmActivateModules::HandleModulState()::License for module: " + nameVerlogModule_ + " is not valid. State for this module can not be set to: " + state_.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception shows a message per module, so several failing modules on one save
                // can produce several message boxes.
                MessageBox.Show("frmActivateModules::HandleModulState()::Error: Save of module (" + nameVerlogModule_ + ") state failed!\nSee verlog.log for more details." + "\n" + ex.Message, ClsGlobal.msgBoxTitelVerlog, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmActivateModules::HandleModulState()::Error: " + ex.Message, ClsGlobal.COMPONENT_VERLOG);
            }

            // False covers both "not found or not licensed" and "exception thrown".
            return r;
        }
        /// <summary>
        /// Opens the license viewer with the user application data folder as its base path;
        /// failures are only logged, with no message to the user.
        /// </summary>
        private void cmdLicenseInfos_Click(object sender, EventArgs e)
        {
            try
            {
                // A new licensing object is created on each click and given the shared log
                // instance.
                ClsLicensing cLicensing = new ClsLicensing(ClsLog.Instance);
                cLicensing.ApplicationPath = ClsGlobal.cConfig.UserApplicationDataFolder;

                cLicensing.ShowLicenseViewer();
            }
            catch (Exception ex)
            {
                // Logged under the configuration component, as in SetTexts, with the full
                // exception text.
                ClsLog.Instance.LOG_ERR("frmActivateModules::cmdLicenseInfos_Click():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        /// <summary>
        /// Restyles only; the report module has no exclusion rule with other modules.
        /// </summary>
        private void chkActivateRegieBericht_CheckedChanged(object sender, EventArgs e)
        {
            HandleModuleCheckBox(chkActivateRegieBericht);
        }

        /// <summary>
        /// Restyles only; the tyre storage module is not affected by the Kfz and part bill
        /// exclusion.
        /// </summary>
        private void chkActivateReifenLager_CheckedChanged(object sender, EventArgs e)
        {
            HandleModuleCheckBox(chkActivateReifenLager);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class disposes the controls
            // themselves.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for the Windows Form Designer support.
        /// Do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmActivateModules));
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.algoPictureBox1 = new Calmeto.AlgoPictureBox();
            this.chkActivateReifenLager = new System.Windows.Forms.CheckBox();
            this.chkActivatePersonal = new System.Windows.Forms.CheckBox();
            this.chkActivateAccounting = new System.Windows.Forms.CheckBox();
            this.chkActivateProjects = new System.Windows.Forms.CheckBox();
            this.chkActivateRegieBericht = new System.Windows.Forms.CheckBox();
            this.chkActivateTransporte = new System.Windows.Forms.CheckBox();
            this.chkActivateTermine = new System.Windows.Forms.CheckBox();
            this.chkActivateKfz = new System.Windows.Forms.CheckBox();
            this.chkActivateCashRegister = new System.Windows.Forms.CheckBox();
            this.chkActivateDeliveryNotes = new System.Windows.Forms.CheckBox();
            this.chkActivatePartBills = new System.Windows.Forms.CheckBox();
            this.chkActivateWarehouseManagement = new System.Windows.Forms.CheckBox();
            this.cmdLicenseInfos = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Location = new System.Drawing.Point(23, 5);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(158, 19);
            this.lblScreenDescription.TabIndex = 13;
            this.lblScreenDescription.Text = "Module aktivieren---";
            this.lblScreenDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // algoPictureBox1
            // 
            this.algoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.algoPictureBox1.AutoScale = true;
            this.algoPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("algoPictureBox1.Image")));
            this.algoPictureBox1.Location = new System.Drawing.Point(227, 3);
            this.algoPictureBox1.Name = "algoPictureBox1";
            this.tableLayoutPanel2.SetRowSpan(this.algoPictureBox1, 2);
            this.algoPictureBox1.Size = new System.Drawing.Size(194, 54);
            this.algoPictureBox1.TabIndex = 12;
            this.algoPictureBox1.TabStop = false;
            // 
            // chkActivateReifenLager
            // 
            this.chkActivateReifenLager.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkActivateReifenLager.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkActivateReifenLager.Image = global::Calmeto.Properties.Resources.icoTire_24_241;
            this.chkActivateReifenLager.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkActivateReifenLager.Location = new System.Drawing.Point(3, 174);
            this.chkActivateReifenLager.Name = "chkActivateReifenLager";
            this.chkActivateReifenLager.Size = new System.Drawing.Size(298, 32);
            this.chkActivateReifenLager.TabIndex = 4;
            this.chkActivateReifenLager.Text = "Modul Reifenlager aktiviert";
            this.chkActivateReifenLager.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkActivateReifenLager.UseVisualStyleBackColor = true;
            this.chkActivateReifenLager.CheckedChanged += new System.EventHandler(this.chkActivateReifenLager_CheckedChanged);
            // 
            // chkActivatePersonal
            // 
            this.chkActivatePersonal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkActivatePersonal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkActivatePersonal.Image = global::Calmeto.Properties.Resources.icoPersonal_24_241;
            this.chkActivatePersonal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkActivatePersonal.Location = new System.Drawing.Point(3, 14);
            this.chkActivatePersonal.Name = "chkActivatePersonal";
            this.chkActivatePersonal.Size = new System.Drawing.Size(298, 32);
            this.chkActivatePersonal.TabIndex = 0;
            this.chkActivatePersonal.Text = "Modul Personal aktiviert ---";
            this.chkActivatePersonal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkActivatePersonal.UseVisualStyleBackColor = true;
            this.chkActivatePersonal.CheckedChanged += new System.EventHandler(this.chkActivatePersonal_CheckedChanged);
            // 
            // chkActivateAccounting
            // 
            this.chkActivateAccounting.AutoSize = true;
            this.chkActivateAccounting.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkActivateAccounting.Image = global::Calmeto.Properties.Resources.icoAccounting_32_32_32;
            this.chkActivateAccounting.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkActivateAccounting.Location = new System.Drawing.Point(307, 213);
            this.chkActivateAccounting.Name = "chkActivateAccounting";
            this.chkActivateAccounting.Size = new System.Drawing.Size(234, 32);
            this.chkActivateAccounting.TabIndex = 11;
            this.chkActivateAccounting.Text = "Modul Buchhaltung aktiviert ---";
            this.chkActivateAccounting.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkActivateAccounting.UseVisualStyleBackColor = true;
            this.chkActivateAccounting.Visible = false;
            this.chkActivateAccounting.CheckedChanged += new System.EventHandler(this.chkActivateAccounting_CheckedChanged);
            // 
            // chkActivateProjects
            // 
            this.chkActivateProjects.AutoSize = true;
            this.chkActivateProjects.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkActivateProjects.Image = global::Calmeto.Properties.Resources.icoProjects_32_32_32;
            this.chkActivateProjects.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkActivateProjects.Location = new System.Drawing.Point(3, 213);
            this.chkActivateProjects.Name = "chkActivateProjects";
            this.chkActivateProjects.Size = new System.Drawing.Size(210, 32);
            this.chkActivateProjects.TabIndex = 5;
            this.chkActivateProjects.Text = "Modul Projekte aktiviert ---";
            this.chkActivateProjects.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkActivateProjects.UseVisualStyleBackColor = true;
            this.chkActivateProjects.Visible = false;
            this.chkActivateProjects.CheckedChanged += new System.EventHandler(this.chkActivateProjects_CheckedChanged);
            // 
            // chkActivateRegieBericht
            // 
            this.chkActivateRegieBericht.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkActivateRegieBericht.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkActivateRegieBericht.Image = ((System.Drawing.Image)(resources.GetObject("chkActivateRegieBericht.Image")));
            this.chkActivateRegieBericht.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkActivateRegieBericht.Location = new System.Drawing.Point(307, 134);
            this.chkActivateRegieBericht.Name = "chkActivateRegieBericht";
            this.chkActivateRegieBericht.Size = new System.Drawing.Size(298, 32);
            this.chkActivateRegieBericht.TabIndex = 9;
            this.chkActivateRegieBericht.Text = "Modul Regiebericht aktiviert";
            this.chkActivateRegieBericht.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkActivateRegieBericht.UseVisualStyleBackColor = true;
            this.chkActivateRegieBericht.CheckedChanged += new System.EventHandler(this.chkActivateRegieBericht_CheckedChanged);
            // 
            // chkActivateTransporte
            // 
            this.chkActivateTransporte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkActivateTransporte.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkActivateTransporte.Image = global::Calmeto.Properties.Resources.icoTransporte_32_32_32;
            this.chkActivateTransporte.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkActivateTransporte.Location = new System.Drawing.Point(307, 174);
            this.chkActivateTransporte.Name = "chkActivateTransporte";
            this.chkActivateTransporte.Size = new System.Drawing.Size(298, 32);
            this.chkActivateTransporte.TabIndex = 10;
            this.chkActivateTransporte.Text = "Modul Transporte aktiviert ---";
            this.chkActivateTransporte.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkActivateTransporte.UseVisualStyleBackColor = true;
            this.chkActivateTransporte.Visible = false;
            this.chkActivateTransporte.CheckedChanged += new System.EventHandler(this.chkActivateTransporte_CheckedChanged);
            // 
            // chkActivateTermine
            // 
            this.chkActivateTermine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkActivateTermine.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkActivateTermine.Image = global::Calmeto.Properties.Resources.icoTermine_24_241;
            this.chkActivateTermine.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkActivateTermine.Location = new System.Drawing.Point(3, 54);
            this.chkActivateTermine.Name = "chkActivateTermine";
            this.chkActivateTermine.Size = new System.Drawing.Size(298, 32);
            this.chkActivateTermine.TabIndex = 1;
            this.chkActivateTermine.Text = "Modul Termine aktiviert ---";
            this.chkActivateTermine.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkActivateTermine.UseVisualStyleBackColor = true;
            this.chkActivateTermine.CheckedChanged += new System.EventHandler(this.chkActivateTermine_CheckedChanged);
            // 
            // chkActivateKfz
            // 
            this.chkActivateKfz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkActivateKfz.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkActivateKfz.Image = ((System.Drawing.Image)(resources.GetObject("chkActivateKfz.Image")));
            this.chkActivateKfz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkActivateKfz.Location = new System.Drawing.Point(307, 94);
            this.chkActivateKfz.Name = "chkActivateKfz";
            this.chkActivateKfz.Size = new System.Drawing.Size(298, 32);
            this.chkActivateKfz.TabIndex = 8;
            this.chkActivateKfz.Text = "Modul KFZ aktiviert ---";
            this.chkActivateKfz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkActivateKfz.UseVisualStyleBackColor = true;
            this.chkActivateKfz.CheckedChanged += new System.EventHandler(this.chkActivateKfz_CheckedChanged);
            // 
            // chkActivateCashRegister
            // 
            this.chkActivateCashRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkActivateCashRegister.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkActivateCashRegister.Image = ((System.Drawing.Image)(resources.GetObject("chkActivateCashRegister.Image")));
            this.chkActivateCashRegister.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkActivateCashRegister.Location = new System.Drawing.Point(3, 134);
            this.chkActivateCashRegister.Name = "chkActivateCashRegister";
            this.chkActivateCashRegister.Size = new System.Drawing.Size(298, 32);
            this.chkActivateCashRegister.TabIndex = 3;
            this.chkActivateCashRegister.Text = "Modul Registrierkasse aktiviert ---";
            this.chkActivateCashRegister.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkActivateCashRegister.UseVisualStyleBackColor = true;
            this.chkActivateCashRegister.CheckedChanged += new System.EventHandler(this.chkActivateCashRegister_CheckedChanged);
            // 
            // chkActivateDeliveryNotes
            // 
            this.chkActivateDeliveryNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkActivateDeliveryNotes.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkActivateDeliveryNotes.Image = global::Calmeto.Properties.Resources.icoDeliveryNote_24_241;
            this.chkActivateDeliveryNotes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkActivateDeliveryNotes.Location = new System.Drawing.Point(3, 94);
            this.chkActivateDeliveryNotes.Name = "chkActivateDeliveryNotes";
            this.chkActivateDeliveryNotes.Size = new System.Drawing.Size(298, 32);
            this.chkActivateDeliveryNotes.TabIndex = 2;
            this.chkActivateDeliveryNotes.Text = "Modul Lieferscheine aktiviert ---";
            this.chkActivateDeliveryNotes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkActivateDeliveryNotes.UseVisualStyleBackColor = true;
            this.chkActivateDeliveryNotes.CheckedChanged += new System.EventHandler(this.chkActivateDeliveryNotes_CheckedChanged);
            // 
            // chkActivatePartBills
            // 
            this.chkActivatePartBills.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkActivatePartBills.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkActivatePartBills.Image = global::Calmeto.Properties.Resources.partBillBlack_24_24;
            this.chkActivatePartBills.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkActivatePartBills.Location = new System.Drawing.Point(307, 54);
            this.chkActivatePartBills.Name = "chkActivatePartBills";
            this.chkActivatePartBills.Size = new System.Drawing.Size(298, 32);
            this.chkActivatePartBills.TabIndex = 7;
            this.chkActivatePartBills.Text = "Modul Teilrechnungen aktiviert ---";
            this.chkActivatePartBills.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkActivatePartBills.UseVisualStyleBackColor = true;
            this.chkActivatePartBills.CheckedChanged += new System.EventHandler(this.chkActivatePartBills_CheckedChanged);
            // 
            // chkActivateWarehouseManagement
            // 
            this.chkActivateWarehouseManagement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkActivateWarehouseManagement.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkActivateWarehouseManagement.Image = global::Calmeto.Properties.Resources.lager_24_24;
            this.chkActivateWarehouseManagement.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkActivateWarehouseManagement.Location = new System.Drawing.Point(307, 14);
            this.chkActivateWarehouseManagement.Name = "chkActivateWarehouseManagement";
            this.chkActivateWarehouseManagement.Size = new System.Drawing.Size(298, 32);
            this.chkActivateWarehouseManagement.TabIndex = 6;
            this.chkActivateWarehouseManagement.Text = "Modul Lagerverwaltung aktiviert ---";
            this.chkActivateWarehouseManagement.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkActivateWarehouseManagement.UseVisualStyleBackColor = true;
            this.chkActivateWarehouseManagement.CheckedChanged += new System.EventHandler(this.chkActivateWarehouseManagement_CheckedChanged);
            // 
            // cmdLicenseInfos
            // 
            this.cmdLicenseInfos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdLicenseInfos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdLicenseInfos.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdLicenseInfos.ForeColor = System.Drawing.Color.White;
            this.cmdLicenseInfos.Image = global::Calmeto.Properties.Resources.licenseInfo_24_24;
            this.cmdLicenseInfos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdLicenseInfos.Location = new System.Drawing.Point(13, 160);
            this.cmdLicenseInfos.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdLicenseInfos.Name = "cmdLicenseInfos";
            this.cmdLicenseInfos.Size = new System.Drawing.Size(144, 38);
            this.cmdLicenseInfos.TabIndex = 1;
            this.cmdLicenseInfos.Text = "License info";
            this.cmdLicenseInfos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdLicenseInfos.UseVisualStyleBackColor = false;
            this.cmdLicenseInfos.Click += new System.EventHandler(this.cmdLicenseInfos_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.ForeColor = System.Drawing.Color.White;
            this.cmdClose.Image = global::Calmeto.Properties.Resources.close_24_24;
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Location = new System.Drawing.Point(13, 200);
            this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(144, 38);
            this.cmdClose.TabIndex = 2;
            this.cmdClose.Text = "Close_";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSave.ForeColor = System.Drawing.Color.White;
            this.cmdSave.Image = global::Calmeto.Properties.Resources.save_24_24;
            this.cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSave.Location = new System.Drawing.Point(13, 120);
            this.cmdSave.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(144, 38);
            this.cmdSave.TabIndex = 0;
            this.cmdSave.Text = "Save_";
            this.cmdSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSave.UseVisualStyleBackColor = false;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // tableLayoutPanelFirst
            // 
            this.tableLayoutPanelFirst.ColumnCount = 2;
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel3, 0, 2);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel5, 1, 1);
            this.tableLayoutPanelFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFirst.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
            this.tableLayoutPanelFirst.RowCount = 3;
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(818, 407);
            this.tableLayoutPanelFirst.TabIndex = 11;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.algoPictureBox1, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblScreenDescription, 1, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 1);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(648, 60);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.panel12, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 1, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 61);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(648, 346);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(20, 20);
            this.panel12.Margin = new System.Windows.Forms.Padding(0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(608, 40);
            this.panel12.TabIndex = 6;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.chkActivateAccounting, 1, 6);
            this.tableLayoutPanel4.Controls.Add(this.chkActivateReifenLager, 0, 5);
            this.tableLayoutPanel4.Controls.Add(this.chkActivateTransporte, 1, 5);
            this.tableLayoutPanel4.Controls.Add(this.chkActivateRegieBericht, 1, 4);
            this.tableLayoutPanel4.Controls.Add(this.chkActivateProjects, 0, 6);
            this.tableLayoutPanel4.Controls.Add(this.chkActivatePersonal, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.chkActivateKfz, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.chkActivateTermine, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.chkActivatePartBills, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.chkActivateDeliveryNotes, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.chkActivateWarehouseManagement, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.chkActivateCashRegister, 0, 4);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(20, 60);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 8;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(608, 266);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel5.Controls.Add(this.cmdClose, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.cmdLicenseInfos, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.cmdSave, 1, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(648, 1);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 5;
            this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanel5, 2);
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(170, 406);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // frmActivateModules
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(818, 407);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmActivateModules";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmActivateModules";
            this.Load += new System.EventHandler(this.frmActivateModules_Load);
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

/*
 * Loads the configuration, discovers plug-in assemblies and runs the update workflow for the main
 * form. LoadConfig stores the configuration singleton in ClsGlobal.cConfig and sets the plug-in
 * folders beside the executable. LoadVerlogDLLs and LoadVerlogModules read those folders, so
 * LoadConfig must run first. The two loaders create instances of public classes deriving from
 * VerlogDLL or VerlogModule, register them in ClsGlobal lists and route their events to this form.
 * A timer ensures cash-register receipts exist when RKSV is off. Updates flow from
 * CheckForServerUpdates through the controller's events to a tray balloon, an update window and a
 * download, sharing state in form fields.
 */
namespace Calmeto
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using updateSystemDotNet.appEventArgs;
    using updateSystemDotNet.Core.Types;

    public partial class frmMain : AlgoForm
    {
        /// <summary>
        /// Scans the DLL folder (top level only) for verlogDLL_*.dll. It loads each assembly and
        /// creates one instance of every public class whose direct base class is named VerlogDLL,
        /// subscribing dllInObj_DLLEvent and appending it to ClsGlobal.LoadedVerlogDLLs. A missing
        /// folder is only logged as an error, and no exception leaves the method.
        /// </summary>
        private void LoadVerlogDLLs()
        {
            if(Directory.Exists(ClsGlobal.cConfig.VerlogDllPath))
            {
                DirectoryInfo dirInfo     = new DirectoryInfo(ClsGlobal.cConfig.VerlogDllPath);
                FileInfo[]    dirFilesArr = dirInfo.GetFiles("verlogDLL_*.dll", SearchOption.TopDirectoryOnly);

                foreach (FileInfo file in dirFilesArr)
                {
                    // The try wraps each file separately. A file that fails to load or to list its
                    // types is logged and the loop moves on to the next file. Instances already
                    // created from the same file before a later failure stay registered.
                    try
                    {
                        Assembly    asm     = Assembly.LoadFile(file.FullName);
                        VerlogDLL   dllInObj = null;

                        foreach (Type typ in asm.GetTypes())
                        {
                            // Non-classes and non-public types are skipped first, so interfaces
                            // and value types never reach the BaseType check below.
                            if (!typ.IsClass || typ.IsNotPublic) continue;

                            // Matching uses only the simple name of the immediate base class. A
                            // class two levels below VerlogDLL is not picked up. A class deriving
                            // from some other type named VerlogDLL also matches, and its failing
                            // cast below ends in the per-file catch.
                            if (typ.BaseType.Name.Equals("VerlogDLL"))
                            {
                                // Activator.CreateInstance needs a public parameterless
                                // constructor. An abstract class, or one without such a
                                // constructor, throws here and is logged by the catch for this
                                // file.
                                object objDll = Activator.CreateInstance(typ);
                                dllInObj = (VerlogDLL)objDll;
                                // Every plug-in's events go to the one handler dllInObj_DLLEvent,
                                // which tells them apart only by their StateInfo.
                                dllInObj.DLLEvent += new DLLEventHandler(dllInObj_DLLEvent);
                                ClsGlobal.LoadedVerlogDLLs.Add(dllInObj);
                                ClsLog.Instance.LOG_1("frmMain::LoadVerlogDLLs(): Verlog DLL: " + dllInObj.NameVerlogDLL + " loaded.", ClsGlobal.COMPONENT_VERLOG);
                            }
                        }
                    }
                    catch(Exception ex)
                    {
                        ClsLog.Instance.LOG_ERR("An Exception occurred while trying to load the Verlog functionality dll's " + file.FullName + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
                    }
                }
                // Written after the loop however many files loaded or failed.
                ClsLog.Instance.LOG_1("frmMain::LoadVerlogDLLs(): Loading of Verlog functionalities is finished.", ClsGlobal.COMPONENT_VERLOG);
            }
            else
            {
                ClsLog.Instance.LOG_ERR("frmMain::LoadVerlogDLLs(): Verlog DLL directory: " + ClsGlobal.cConfig.VerlogDllPath + " not exist!", ClsGlobal.COMPONENT_VERLOG);
            }
        }

        /// <summary>
        /// Same scan as LoadVerlogDLLs, but for the module folder and classes deriving from
        /// VerlogModule. Each instance gets the application path, then checks its license. Only
        /// instances reporting IsLicenseValid are wrapped in a ClsModule, given their stored
        /// activation state and added to ClsGlobal.LoadedVerlogModules. Unlicensed modules are
        /// logged and dropped.
        /// </summary>
        private void LoadVerlogModules()
        {
            if (Directory.Exists(ClsGlobal.cConfig.VerlogModulePath))
            {
                DirectoryInfo dirInfo     = new DirectoryInfo(ClsGlobal.cConfig.VerlogModulePath);
                // The file-name case is not checked (the module files are named Verlog_M_*.dll).
                FileInfo[]    dirFilesArr = Array.FindAll(dirInfo.GetFiles("*.dll", SearchOption.TopDirectoryOnly), f => f.Name.StartsWith("verlog_m_", StringComparison.OrdinalIgnoreCase));
                // Declared outside the loop and set back to null after each registration, so every
                // licensed module gets a fresh ClsModule wrapper.
                ClsModule     objModule   = null;

                foreach (FileInfo file in dirFilesArr)
                {
                    try
                    {
                        Assembly      asm       = Assembly.LoadFile(file.FullName);
                        VerlogModule  moduleObj = null;

                        foreach (Type typ in asm.GetTypes())
                        {
                            if (!typ.IsClass || typ.IsNotPublic) continue;

                            if (typ.BaseType.Name.Equals("VerlogModule"))
                            {
                                object objModul = Activator.CreateInstance(typ);
                                moduleObj = (VerlogModule)objModul;
                                // The path is assigned before CheckLicense is called, and
                                // IsLicenseValid is read only after that call.
                                moduleObj.ApplicationPath = ClsGlobal.cConfig.ApplicationPath;
                                moduleObj.CheckLicense();
                                if (moduleObj.IsLicenseValid)
                                {
                                    // The event handler is attached only after the license check,
                                    // so events raised during CheckLicense do not reach
                                    // moduleObj_VerlogModuleEvent.
                                    moduleObj.ModuleEvent += new ModuleEventHandler(moduleObj_VerlogModuleEvent);
                                    objModule = new ClsModule();
                                    objModule.ObjectModule = moduleObj;
                                    objModule.AllowedLicense = moduleObj.IsLicenseValid;
                                    if (objModule.AllowedLicense)
                                    {
                                        // License and activation are kept apart. Activated holds
                                        // whatever the configuration's activation list returns for
                                        // this module's name, so the name is the key linking the
                                        // module to its stored status.
                                        objModule.Activated = ClsGlobal.cConfig.GetModuleStatusFromModuleActivationStatusList(moduleObj.NameVerlogModule);
                                        objModule.Name      = moduleObj.NameVerlogModule;
                                        ClsGlobal.LoadedVerlogModules.Add(objModule);
                                        ClsLog.Instance.LOG_1("frmMain::LoadVerlogModules(): Verlog Module: " + objModule.Name + " loaded.", ClsGlobal.COMPONENT_VERLOG);
                                    }
                                    else
                                    {
                                        ClsLog.Instance.LOG_1("frmMain::LoadVerlogModules(): Verlog Module: " + objModule.Name + " is not allowed. Module not loaded!!!", ClsGlobal.COMPONENT_VERLOG);
                                    }
                                    // Cleared so the next matching type in the loop never touches
                                    // a wrapper already placed in the list.
                                    objModule = null;
                                }
                                else
                                {
                                    ClsLog.Instance.LOG_1("frmMain::LoadVerlogModules(): Verlog Module: " + moduleObj.NameVerlogModule + " not loaded!", ClsGlobal.COMPONENT_VERLOG);
                                }
                            }
                        }
                    }
                    catch (ReflectionTypeLoadException rtlEx)
                    {
                        foreach (var e in rtlEx.LoaderExceptions)
                        {
                            ClsLog.Instance.LOG_ERR("frmMain::LoadVerlogModules()::An Exception (ReflectionTypeLoadException) occurred while trying to load the Verlog modules " + file.FullName + "\n" + e.Message.ToString(), ClsGlobal.COMPONENT_VERLOG);
                        }
                    }
                    catch(Exception ex)
                    {
                        ClsLog.Instance.LOG_ERR("frmMain::LoadVerlogModules()::An Exception occurred while trying to load the Verlog modules " + file.FullName + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
                    }
                }
                ClsLog.Instance.LOG_1("frmMain::LoadVerlogModules(): Loading of Verlog modules is finished.", ClsGlobal.COMPONENT_VERLOG);
            }
            else
            {
                ClsLog.Instance.LOG_ERR("frmMain::LoadVerlogModules(): Verlog Module directory: " + ClsGlobal.cConfig.VerlogModulePath + " not exist!", ClsGlobal.COMPONENT_VERLOG);
            }
        }

        /// <summary>
        /// Returns true only when the configuration reports a successful read. In that case it also
        /// sets the log level, loads the language file and, in full-screen mode, sizes the form to
        /// the working area. On a failed read it checks, in order, for a missing database file, a
        /// suspected damaged database, or else a generic failure. It shows the matching message
        /// box, logs it and returns false. Any exception also yields false after a message box and
        /// a log entry.
        /// </summary>
        private bool LoadConfig()
        {
            bool bResult = false;

            try
            {
                // Loading the configuration
                ClsGlobal.cConfig = ClsConfiguration.Instance;
                ClsSplashScreen.UdpateStatusText("Read configuration...");
                // Both plug-in folders are set relative to the executable's folder, whatever the
                // read status, replacing any value the configuration held. Example: started from
                // <startup>, the loaders scan <startup>\DLL and <startup>\Module.
                ClsGlobal.cConfig.VerlogDllPath = Application.StartupPath + "\\DLL";
                ClsGlobal.cConfig.VerlogModulePath = Application.StartupPath + "\\Module";
                if (ClsGlobal.cConfig.ConfigurationSuccessfullyRead)
                {
                    // Applied before the language is loaded, so the success entry below is already
                    // filtered by the configured level.
                    ClsLog.Instance.LogLevel = ClsGlobal.cConfig.LogLevel;
                    // loading the language
                    ClsGlobal.cLanguage = ClsLanguage.Instance;
                    ClsGlobal.cLanguage.AddLanguage(ClsGlobal.cConfig.LanguageFile);

                    if (ClsGlobal.cConfig.FullScreenMode)
                    {
                        // Manual placement at 0,0 with the working-area size of the screen
                        // currently holding the form, then maximized. The working area leaves out
                        // the taskbar.
                        this.StartPosition = FormStartPosition.Manual;
                        this.Location      = new System.Drawing.Point(0, 0);
                        this.Size          = Screen.FromControl(this).WorkingArea.Size;
                        this.WindowState   = FormWindowState.Maximized;
                    }

                    ClsLog.Instance.LOG_1("frmMain::LoadConfig(): Verlog configuration successfully read.", ClsGlobal.COMPONENT_VERLOG);
                    bResult = true;
                }
                else
                {
                    // The file check comes first, so a missing database is reported as missing
                    // even if the damage flag is also set. The generic message appears only when
                    // neither condition applies.
                    if(!File.Exists(ClsGlobal.cConfig.DatabasePath))
                    {
                        MessageBox.Show("Die Datenbank wurde nicht gefunden!" + Environment.NewLine + Environment.NewLine + "Wenn Sie Verlog in einem Netzwerk verwenden, überprüfen Sie die Netzwerkeinstellungen." + Environment.NewLine + Environment.NewLine + "Die Applikation wird geschlossen.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        ClsLog.Instance.LOG_ERR("frmMain::LoadConfig(): The verlog database not found. Check database path or network environment! The application will be closed.", ClsGlobal.COMPONENT_VERLOG);
                    }
                    else if(ClsGlobal.cConfig.SuspicionDatabaseDamaged)
                    {
                        MessageBox.Show("Ihre Datenbank scheint defekt zu sein!" + Environment.NewLine + Environment.NewLine + "Die Applikation wird geschlossen.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        ClsLog.Instance.LOG_ERR("frmMain::LoadConfig(): The verlog database is maybe damaged! The application will be closed.", ClsGlobal.COMPONENT_VERLOG);
                    }
                    else
                    {
                        MessageBox.Show("frmMain::LoadConfig::Error: Read of Verlog configuration failed. The Application will be closed!","Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        ClsLog.Instance.LOG_ERR("frmMain::LoadConfig(): Read of Verlog configuration failed! The application will be closed.", ClsGlobal.COMPONENT_VERLOG);
                    }
                    bResult = false;
                }
            }
            catch (Exception ex)
            {
                // The user sees only the exception message and the log gets the full text. The
                // result is false, exactly as for a failed read.
                MessageBox.Show("frmMain::LoadConfig()::Error: The Verlog configuration could not be read!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmMain::LoadConfig():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Sets the flag and disables the timer, so the splash interval is handled once.
        /// </summary>
        private void OnSplashScreenTimerEvent(object sender, EventArgs e)
        {
            bSplashScreenTimerOccured = true;
            splashScreenTimer.Enabled = false;
        }

        /// <summary>
        /// Each tick repeats the receipt check at the timer's interval. The check itself decides
        /// whether anything is created.
        /// </summary>
        private void CashRegisterTimer_Tick(object sender, EventArgs e)
        {
            CheckCashRegisterReceipts();
        }

        /// <summary>
        /// Does nothing while RKSV is active. Otherwise it ensures the yearly receipt, then the
        /// monthly one, exists. If no daily receipt exists for this register's unique number and
        /// connection string, it resets the stored daily sales amount. Because the daily receipt is
        /// only checked here, the reset repeats on every tick until Exist returns true. A failed
        /// reset is only logged.
        /// </summary>
        private void CheckCashRegisterReceipts()
        {
            //Check if receipts are created if RKSV is not activ:
            if(!ClsGlobal.cConfig.IsRksvActiv)
            {
                Jahresbeleg jBeleg = new Jahresbeleg();
                jBeleg.CreateIfNotExist();

                Monatsbeleg mBeleg = new Monatsbeleg();
                mBeleg.CreateIfNotExist();

                Tagesbeleg tBeleg = new Tagesbeleg();
                if (!tBeleg.Exist(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.ConnectionString))
                {//reset 
                    GtSpeicherstand _Speicherontobj = new GtSpeicherstand();
                    if (!_Speicherontobj.ResetTagesSpeicherStand(ClsGlobal.cConfig.ConnectionString))
                        ClsLog.Instance.LOG_1("frmMain::CheckCashRegisterReceipts()::Daily sales amount could not be reseted!", ClsGlobal.COMPONENT_CASH_REGISTER);
                }
            }
        }

        /// <summary>
        /// DE: Event Handler für das Event der verschiedenen Verlog Funktionen
        /// EN: Event Handler for the events of the verlog functionalities
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dllInObj_DLLEvent(object sender, ClsDllEventArgs e)
        {
            try
            {
                // A language change is only logged here; no text is reloaded by this handler.
                if (e.StateInfo == ClsDllEventArgs.DllEventState.LanguageChanged)
                {
                    ClsLog.Instance.LOG_1("frmMain::dllInObj_DLLEvent(): language changed: " + e.StateInfo.ToString() + " Message: " + e.Message, ClsGlobal.COMPONENT_VERLOG);
                }
                if (e.StateInfo == ClsDllEventArgs.DllEventState.ActivateDbBackupChanged)
                {
                    // The backup-option change, open-bills change and refresh request all rebuild
                    // the info center through InitInfoCenter before logging.
                    InitInfoCenter();
                    ClsLog.Instance.LOG_1("frmMain::dllInObj_DLLEvent(): the option 'activateDbBackup' is changed: " + e.StateInfo.ToString() + " Message: " + e.Message, ClsGlobal.COMPONENT_VERLOG);
                }
                if (e.StateInfo == ClsDllEventArgs.DllEventState.OpenBillsChanged)
                {
                    InitInfoCenter();
                    ClsLog.Instance.LOG_1("frmMain::dllInObj_DLLEvent()::StateInfo: " + e.StateInfo.ToString() + " Message: " + e.Message, ClsGlobal.COMPONENT_VERLOG);
                }
                if (e.StateInfo == ClsDllEventArgs.DllEventState.RefreshInfoCenter)
                {
                    InitInfoCenter();
                    ClsLog.Instance.LOG_1("frmMain::dllInObj_DLLEvent()::StateInfo: " + e.StateInfo.ToString() + " Message: " + e.Message, ClsGlobal.COMPONENT_VERLOG);
                }
                else
                {
                    ClsLog.Instance.LOG_1("frmMain::dllInObj_DLLEvent(): unhandled event!\n" + e.StateInfo.ToString() + " Message: " + e.Message, ClsGlobal.COMPONENT_VERLOG);
                }
            }
            catch(Exception ex)
            {
                // Any exception, including one from InitInfoCenter, is shown and logged here, so
                // it never propagates back into the plug-in that raised the event.
                MessageBox.Show("frmMain::dllInObj_DLLEvent()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmMain::dllInObj_DLLEvent():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
            }
        }

        /// <summary>
        /// Handles an event only when the sender's immediate base class is named VerlogModule, the
        /// same rule used when loading. Other senders are ignored without a log entry. License
        /// states are logged, RefreshInfoCenter rebuilds the info center, and any other state logs
        /// the message.
        /// </summary>
        private void moduleObj_VerlogModuleEvent(object sender, ClsModuleEventArgs e)
        {
            try
            {
                // A null sender makes GetType throw, which ends in the error box and log entry
                // below.
                Type typeObjSender = sender.GetType();
                if (typeObjSender.BaseType.Name == "VerlogModule")
                {
                    if (e.StateInfo == ClsModuleEventArgs.ModuleEventState.NotLicenced)
                    {
                        ClsLog.Instance.LOG_1("frmMain::moduleObj_VerlogModuleEvent()::Module is not activated! Message: " + e.Message, ClsGlobal.COMPONENT_VERLOG);
                    }
                    else if (e.StateInfo == ClsModuleEventArgs.ModuleEventState.LicencePassed)
                    {
                        ClsLog.Instance.LOG_1("frmMain::moduleObj_VerlogModuleEvent()::License for this module is passed! Message: " + e.Message, ClsGlobal.COMPONENT_VERLOG);
                    }
                    if (e.StateInfo == ClsModuleEventArgs.ModuleEventState.RefreshInfoCenter)
                    {
                        InitInfoCenter();
                        ClsLog.Instance.LOG_1("frmMain::moduleObj_VerlogModuleEvent()::StateInfo: " + e.StateInfo.ToString() + " Message: " + e.Message, ClsGlobal.COMPONENT_VERLOG);
                    }
                    else
                    {
                        ClsLog.Instance.LOG_1("frmMain::moduleObj_VerlogModuleEvent()::Message: " + e.Message, ClsGlobal.COMPONENT_VERLOG);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmMain::moduleObj_VerlogModuleEvent()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmMain::moduleObj_VerlogModuleEvent():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
            }
        }

        /// <summary>
        /// The flag is set before the check starts. This lets the completion handler report an
        /// error or "no updates" with a message box. Checks started while the flag is false only
        /// log these outcomes.
        /// </summary>
        private void lnkCheckForUpdates_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            manuellCheckForUpdates = true;
            CheckForServerUpdates();
        }

        /// <summary>
        /// Marshals itself onto the UI thread when called from another thread. It then starts an
        /// asynchronous check unless one is already running. updateProcessIsRunning is the guard
        /// and is cleared only in the completion handler. Both controller handlers are attached on
        /// each start, and each removes itself when it runs.
        /// </summary>
        private void CheckForServerUpdates()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    CheckForServerUpdatesDelegate del = new CheckForServerUpdatesDelegate(CheckForServerUpdates);
                    // Invoke blocks the calling thread until the UI thread has run this method.
                    // The empty array matches the parameterless delegate.
                    this.Invoke(del, new object[] {});
                }
                else
                {
                    if(!updateProcessIsRunning)
                    {
                        // Set before the asynchronous call, so a second click during a running
                        // check takes the else branch and shows the "already running" message.
                        updateProcessIsRunning = true;
                        verlogUpdateController.checkForUpdatesCompleted += new updateSystemDotNet.checkForUpdatesCompletedEventHandler(verlogUpdateController_checkForUpdatesCompleted);
                        verlogUpdateController.updateFound              += new updateSystemDotNet.updateFoundEventHandler(verlogUpdateController_updateFound);
                        verlogUpdateController.checkForUpdatesAsync();
                        ClsLog.Instance.LOG_1("frmMain::CheckForServerUpdates():: Check for updates is started ...", ClsGlobal.COMPONENT_VERLOG);
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmMain_msgUpdateSearchingIsRunning"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ClsLog.Instance.LOG_ERR("frmMain::CheckForServerUpdates():searching of updates runs already im background!", ClsGlobal.COMPONENT_VERLOG);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmMain::CheckForServerUpdates()::Error: Check for updates failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmMain::CheckForServerUpdates():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
            }
        }

        /// <summary>
        /// Removes itself, then logs the outcome. For a manual check it shows either the error or
        /// the "no updates" box, clearing manuellCheckForUpdates in those two cases. When an update
        /// was found (Result true) the result is only logged, and the manual flag stays set.
        /// </summary>
        private void verlogUpdateController_checkForUpdatesCompleted(object sender, checkForUpdatesCompletedEventArgs e)
        {
            try
            {
                // remove the event handler:
                verlogUpdateController.checkForUpdatesCompleted -= new updateSystemDotNet.checkForUpdatesCompletedEventHandler(verlogUpdateController_checkForUpdatesCompleted);

                if (e.Error != null)
                {
                    ClsLog.Instance.LOG_ERR("frmMain::verlogUpdateController_checkForUpdatesCompleted()::Error: " + e.Error.Message, ClsGlobal.COMPONENT_VERLOG);
                    if(manuellCheckForUpdates)
                    {
                        manuellCheckForUpdates = false;
                        MessageBox.Show("Es ist ein Fehler aufgetreten." + Environment.NewLine + Environment.NewLine + e.Error.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    if (e.Result == true)
                    {
                        ClsLog.Instance.LOG_1("frmMain::verlogUpdateController_checkForUpdatesCompleted()::New update found.", ClsGlobal.COMPONENT_VERLOG);
                    }
                    else
                    {
                        ClsLog.Instance.LOG_1("frmMain::verlogUpdateController_checkForUpdatesCompleted()::No updates found.", ClsGlobal.COMPONENT_VERLOG);
                        if(manuellCheckForUpdates)
                        {
                            manuellCheckForUpdates = false;
                            MessageBox.Show("Es wurden keine neue Updates gefunden.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                // Reached after both error and success, so a new check can start after any
                // outcome. The catch clears the guard as well, so an exception here cannot leave
                // it set.
                updateProcessIsRunning = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmMain::verlogUpdateController_checkForUpdatesCompleted()::Error::See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmMain::verlogUpdateController_checkForUpdatesCompleted():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
                updateProcessIsRunning = false;
            }
        }

        /// <summary>
        /// First, for an activated product whose data was transmitted, it asks the server to check
        /// the application data. If installation is allowed, it builds the update texts for each
        /// package whose custom field matches the common or specific identifier, then shows the
        /// run-update button and a tray balloon. Non-matching packages are logged and skipped.
        /// Without permission only a warning balloon appears.
        /// </summary>
        private void verlogUpdateController_updateFound(object sender, updateFoundEventArgs e)
        {
            try
            {
                // remove the event handler:
                verlogUpdateController.updateFound -= new updateSystemDotNet.updateFoundEventHandler(verlogUpdateController_updateFound);

                // check product activation:
                if (ClsGlobal.cConfig.IsProductActivated == true)
                {
                    // check application data:
                    if(ClsGlobal.cConfig.IsDataTransmitted == true)
                    {
                        // The server check only logs its result; it has no effect on whether the
                        // update is offered below.
                        AlgoServerCommunication algoSrvComm = new AlgoServerCommunication();
                        if (algoSrvComm.CheckApplicationData() == true)
                        {
                            ClsLog.Instance.LOG_1("frmMain::verlogUpdateController_updateFound(object, EventArgs)::ApplicationData successfully received.", ClsGlobal.COMPONENT_VERLOG);
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("frmMain::verlogUpdateController_updateFound(object, EventArgs)::Receive of applicationData is failed!", ClsGlobal.COMPONENT_VERLOG);
                        }
                    }
                }

                // check if update installation is allowed:
                if (ClsGlobal.cConfig.IsUpdateInstallationAllowed == true)
                {
                    // Packages come from the controller's currentUpdateResult. Each item is also
                    // used as a key into e.Result.Changelogs, so the same package objects must
                    // appear there.
                    foreach (var item in verlogUpdateController.currentUpdateResult.newUpdatePackages)
                    {
                        // check if this update is the verlog kind of update and not an update for verlog module:
                        string sVerlogKindOfUpdate = "";
                        // If reading or casting the field throws, the kind stays empty and the
                        // error is logged. The package then goes through the same identifier
                        // comparison with that empty kind.
                        try
                        {
                            sVerlogKindOfUpdate = (string)item.customFields["VerlogFieldKindOfUpdate"];
                        }
                        catch (Exception ex)
                        {
                            sVerlogKindOfUpdate = "";
                            ClsLog.Instance.LOG_ERR("frmMain::verlogUpdateController_updateFound(): Customer field 'VerlogFieldKindOfUpdate' not found in Update. Update will not be installed.\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
                        }
                        // Only the package's value is trimmed. string.Equals is ordinal and
                        // case-sensitive, so " Common " matches an identifier "Common" but
                        // "common" does not.
                        if (sVerlogKindOfUpdate.Trim().Equals(ClsGlobal.cConfig.UpdateCommonIdentifier) ||
                            sVerlogKindOfUpdate.Trim().Equals(ClsGlobal.cConfig.UpdateSpecificIdentifier))
                        {
                            Version currentVersion = new Version(Application.ProductVersion);
                            string sCurrentVersion = currentVersion.Major.ToString() +
                                                        "." + currentVersion.Minor.ToString() +
                                                        "." + currentVersion.Build.ToString() +
                                                        "." + currentVersion.Revision.ToString();

                            // messageOnTop is rebuilt for each matching package, while
                            // messageTextBox is appended to. With several matching packages, the
                            // header reflects the last one and the changelog text collects a
                            // section per package.
                            messageOnTop = ClsGlobal.cLanguage.Read("frmMain_msgUpdateAvailable") + "\n\r\n\r";
                            messageOnTop = messageOnTop + ClsGlobal.cLanguage.Read("frmMain_msgCurrentVersion") + " " + sCurrentVersion + "\n\r";
                            System.Text.StringBuilder sbChangeLog = new System.Text.StringBuilder();
                            sbChangeLog.AppendLine();
                            sbChangeLog.AppendLine(string.Format(ClsGlobal.cLanguage.Read("frmMain_msgChangesInVersion") + " {0}:", item.releaseInfo.Version));
                            sbChangeLog.AppendLine(e.Result.Changelogs[item].germanChanges);
                            sbChangeLog.AppendLine();
                            string sNewUpdateVersion = e.Result.newUpdatePackages[e.Result.newUpdatePackages.Count - 1].releaseInfo.Version;
                            messageOnTop = messageOnTop + ClsGlobal.cLanguage.Read("frmMain_msgNewVersion") + " " + sNewUpdateVersion + "\n\r\n\r";
                            messageTextBox = messageTextBox + sbChangeLog.ToString() + "\n\r\n\r";
                            messageInstallQuestion = ClsGlobal.cLanguage.Read("frmMain_msgQuestionInstallUpdate");
                            ClsLog.Instance.LOG_1("frmMain::verlogUpdateController_updateFound()::Update is available. Current version: " + sCurrentVersion + " new version: " + sNewUpdateVersion, ClsGlobal.COMPONENT_VERLOG);

                            // The button, the balloon click and the tray-icon click all lead to
                            // ShowScreenUpdateAvailable with the three message fields set above.
                            cmdRunUpdate.Visible = true;

                            notifyIconVerlogUpdate.BalloonTipText  = ClsGlobal.cLanguage.Read("frmMain_msgUpdateAvailableBalloon");
                            notifyIconVerlogUpdate.BalloonTipTitle = ClsGlobal.cLanguage.Read("generally_program_name");
                            notifyIconVerlogUpdate.Text            = ClsGlobal.cLanguage.Read("frmMain_msgUpdateAvailableShortMessage");
                            notifyIconVerlogUpdate.BalloonTipClicked += new EventHandler(notifyIconVerlogUpdate_BalloonTipClicked);
                            notifyIconVerlogUpdate.Click += new EventHandler(NotifyIconVerlogUpdate_Click);
                            notifyIconVerlogUpdate.Visible = true;
                            notifyIconVerlogUpdate.ShowBalloonTip(5000);
                        }
                        else
                        {
                            ClsLog.Instance.LOG_1("frmMain::verlogUpdateController_updateFound(): Update is not common and not specific update for this application. Update will be ignored!", ClsGlobal.COMPONENT_VERLOG);
                        }
                    }
                }
                else
                {
                    // Without install permission only a warning balloon is shown. No click
                    // handlers are attached and the run-update button is not touched, so the
                    // update window cannot be reached from here.
                    notifyIconVerlogUpdate.BalloonTipIcon  = ToolTipIcon.Warning;
                    notifyIconVerlogUpdate.BalloonTipText  = "Das neue Update für Ihre Rechnungssoftware ist zum Download bereit.";
                    notifyIconVerlogUpdate.BalloonTipText  = notifyIconVerlogUpdate.BalloonTipText + Environment.NewLine + Environment.NewLine + "INFO: Sie haben keine Berechtigung die Updates zu installieren!";
                    notifyIconVerlogUpdate.BalloonTipText  = notifyIconVerlogUpdate.BalloonTipText + Environment.NewLine + Environment.NewLine + "Bei Fragen kontaktieren Sie Support von Calmeto e.U.";
                    notifyIconVerlogUpdate.BalloonTipTitle = ClsGlobal.cLanguage.Read("generally_program_name");
                    notifyIconVerlogUpdate.Text            = ClsGlobal.cLanguage.Read("frmMain_msgUpdateAvailableShortMessage");
                    notifyIconVerlogUpdate.Visible = true;
                    notifyIconVerlogUpdate.ShowBalloonTip(5000);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmMain::verlogUpdateController_updateFound()::Error::See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmMain::verlogUpdateController_updateFound():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
            }
        }

        /// <summary>
        /// Brings the form back to the taskbar in normal window state and keeps the tray icon
        /// visible. It does not open the update window.
        /// </summary>
        private void NotifyIconVerlogUpdate_Click(object sender, EventArgs e)
        {
            this.ShowInTaskbar = true;
            notifyIconVerlogUpdate.Visible = true;
            this.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Removes itself first, even when installing is not allowed, so a balloon click is handled
        /// once. With permission it hides the tray icon and opens the update window using the
        /// messages stored by the update-found handler.
        /// </summary>
        private void notifyIconVerlogUpdate_BalloonTipClicked(object sender, EventArgs e)
        {
            notifyIconVerlogUpdate.BalloonTipClicked -= new EventHandler(notifyIconVerlogUpdate_BalloonTipClicked);
            if (ClsGlobal.cConfig.IsUpdateInstallationAllowed == true)
            {
                notifyIconVerlogUpdate.Click -= new EventHandler(notifyIconVerlogUpdate_Click);
                notifyIconVerlogUpdate.Visible = false;
                // The thread exists only to call ShowScreenUpdateAvailable. That method marshals
                // back to the UI thread with Invoke, so this thread blocks until the window is
                // shown and then ends. The message fields are read when the thread runs.
                Thread updateGUI_Thread = new Thread(delegate()
                    {
                        ShowScreenUpdateAvailable(messageOnTop, messageTextBox, messageInstallQuestion);
                    });
                updateGUI_Thread.Start();
            }
        }

        /// <summary>
        /// Same path as the balloon click, for a plain click on the tray icon. This handler is
        /// detached before the window opens, so further icon clicks do not open it again.
        /// </summary>
        private void notifyIconVerlogUpdate_Click(object sender, EventArgs e)
        {
            if (ClsGlobal.cConfig.IsUpdateInstallationAllowed == true)
            {
                notifyIconVerlogUpdate.Click -= new EventHandler(notifyIconVerlogUpdate_Click);
                notifyIconVerlogUpdate.Visible = false;
                Thread updateGUI_Thread = new Thread(delegate()
                    {
                        ShowScreenUpdateAvailable(messageOnTop, messageTextBox, messageInstallQuestion);
                    });
                updateGUI_Thread.Start();
            }
        }

        /// <summary>
        /// The form button takes the same path and also detaches the tray-icon click handler, so
        /// the window is not reopened from the tray afterwards.
        /// </summary>
        private void cmdRunUpdate_Click(object sender, EventArgs e)
        {
            if (ClsGlobal.cConfig.IsUpdateInstallationAllowed == true)
            {
                notifyIconVerlogUpdate.Click -= new EventHandler(notifyIconVerlogUpdate_Click);
                notifyIconVerlogUpdate.Visible = false;
                Thread updateGUI_Thread = new Thread(delegate ()
                {
                    ShowScreenUpdateAvailable(messageOnTop, messageTextBox, messageInstallQuestion);
                });
                updateGUI_Thread.Start();
            }
        }

        /// <summary>
        /// Re-invokes itself on the UI thread with the same three strings when called from a worker
        /// thread. On the UI thread it opens a non-modal frmUpdateAvailable owned by this form and
        /// subscribes OnInstallUpdateEvent. It then raises the update-available event carrying the
        /// texts; the window is shown before the event is raised.
        /// </summary>
        private void ShowScreenUpdateAvailable(string messageOnTop, string messageTextBox, string messageInstallQuestion)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    ShowScreenUpdateAvailableDelegate del = new ShowScreenUpdateAvailableDelegate(ShowScreenUpdateAvailable);
                    this.Invoke(del, new object[] { messageOnTop, messageTextBox, messageInstallQuestion });
                }
                else
                {
                    frmUpdateAvailable frmUpdateAvailable_ = new frmUpdateAvailable();
                    frmUpdateAvailable_.Owner = this;
                    frmUpdateAvailable_.OnInstallUpdateEvent += new InstallUpdateEventHandler(OnInstallUpdateEvent);
                    frmUpdateAvailable_.Show();
                    UpdateAvailableEventArgs updateAvailableEventArgs = new UpdateAvailableEventArgs(messageOnTop, messageTextBox, messageInstallQuestion);
                    FireUpdateAvailableEvent(updateAvailableEventArgs);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmMain::ShowScreenUpdateAvailable()::Error::See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmMain::ShowScreenUpdateAvailable():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
            }
        }

        /// <summary>
        /// If the user chose to install (Result true), it attaches the completion and progress
        /// handlers, shows the progress bar and starts the download. Otherwise it only logs the
        /// cancel. The handlers are attached before downloadUpdates is called, so reports from the
        /// first moment of the download reach them.
        /// </summary>
        private void OnInstallUpdateEvent(object sender, UpdateInstallCustomerResultEventArgs e)
        {
            try
            {
                if (e.Result == true)
                {
                    ClsLog.Instance.LOG_1("frmMain::verlogUpdateController_updateFound()::The user choosed the option 'Install update'.", ClsGlobal.COMPONENT_VERLOG);
                    // Download the updates:
                    verlogUpdateController.downloadUpdatesCompleted       += new updateSystemDotNet.downloadUpdatesCompletedEventHandler(verlogUpdateController_downloadUpdatesCompleted);
                    verlogUpdateController.downloadUpdatesProgressChanged += new updateSystemDotNet.downloadUpdatesProgressChangedEventHandler(verlogUpdateController_downloadUpdatesProgressChanged);
                    prgDownloadProgress.Visible = true;
                    verlogUpdateController.downloadUpdates();
                }
                else
                {
                    ClsLog.Instance.LOG_1("frmMain::verlogUpdateController_updateFound()::The user choosed the option 'Cancel update'.", ClsGlobal.COMPONENT_VERLOG);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmUpdateAvailable::OnUpdateAvailableEvent()::Error::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmUpdateAvailable::OnUpdateAvailableEvent():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
            }
        }

        /// <summary>
        /// ProgressBar.Value throws ArgumentOutOfRangeException outside its Minimum to Maximum
        /// range, by default 0 to 100. A percentage beyond that range therefore ends in the error
        /// box and log entry below.
        /// </summary>
        private void verlogUpdateController_downloadUpdatesProgressChanged(object sender, downloadUpdatesProgressChangedEventArgs e)
        {
            try
            {
                prgDownloadProgress.Value = e.ProgressPercentage;
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmMain::verlogUpdateController_downloadUpdatesProgressChanged()::Error::See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmMain::verlogUpdateController_downloadUpdatesProgressChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
            }
        }
    }
}

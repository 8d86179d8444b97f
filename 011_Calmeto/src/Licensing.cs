/*
 * Checks and manages the application's licence file through the LicProtector library. The results
 * of each check are kept in fields that callers read through the properties. The file also defines
 * an event-argument type that carries a module state and a message. Each operation reads a key
 * from ClsLicensingReadKey into _sReadKey; where it goes on to the library, it creates its own
 * LicProtectorDLL313 object, prepares it against verlog.lic under applicationPath and normally
 * ends with Quit. CheckVerlogLicense runs the main product check and also sets
 * ClsGlobal.SW_STATE_MSG, while IsModuleLicenseValid and AddModule work on single modules.
 * StartProtect, IsModuleLicenseValid and AddModule all overwrite _licenseValid, so LicenseValid
 * reflects whichever of them ran last.
 */
using System;
using System.IO;
using System.Security;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using LicProtector;

namespace Calmeto
{
    /// <summary>
    /// State is not reset between calls, so a field that a later call does not write keeps its
    /// value from an earlier call. For example, the error properties are left unchanged when the
    /// licence file is missing.
    /// </summary>
    public class ClsLicensing
    {
        /// <summary>
        /// Replaced with a fresh key at the start of each operation, and converted to an unmanaged
        /// BSTR only for the library's prepare call.
        /// </summary>
        SecureString _sReadKey;
        /// <summary>
        /// The three error fields stay empty until a library status is recorded. They then hold the
        /// enum name, the library's message for that status, and both combined as "Returncode:
        /// &lt;name&gt;. &lt;message&gt;".
        /// </summary>
        private string _retErrCode = "";
        private string _retErrMessage = "";
        private string _retErrFullMessage = "";

        /// <summary>
        /// Written by StartProtect from the prepare status only, and by IsModuleLicenseValid and
        /// AddModule from their own return values.
        /// </summary>
        private bool _licenseValid = false;
        /// <summary>
        /// Set to true only by StartProtect, when both PrepareAndCheck and ValidatesYes return
        /// Err_Ok; no shown code sets it back to false.
        /// </summary>
        private bool _isProductActivated = false;

        private string _componentName = "LicenseModul";

        /// <summary>
        /// Every method logs through this without a null check, so the logger passed to the
        /// constructor has to be non-null.
        /// </summary>
        private ClsLog _cLog = null;

        private string applicationPath = "";
        private string applicationConfigFilePath = "";

        /// <summary>
        /// Stays empty unless StartProtect reaches the fully validated branch and GetInstCode
        /// returns without throwing.
        /// </summary>
        private string instCode = "";

        public ClsLicensing(ClsLog cLog)
        {
            _cLog = cLog;
        }
        /// <summary>
        /// Not the same as StartProtect's return value: a demo outcome makes StartProtect return
        /// true while this stays false.
        /// </summary>
        public bool LicenseValid
        {
            get
            {
                return _licenseValid;
            }
        }

        public bool IsProductActivated
        {
            get
            {
                return _isProductActivated;
            }
        }

        /// <summary>
        /// Holds the enum name of the last recorded status, for example "Err_Demo", and is empty
        /// before any status has been recorded.
        /// </summary>
        public string ErrCode
        {
            get
            {
                return _retErrCode;
            }
        }
        public string ErrMessage
        {
            get
            {
                return _retErrMessage;
            }
        }
        public string ErrFullMessage
        {
            get
            {
                return _retErrFullMessage;
            }
        }
        public string ComponentName
        {
            get
            {
                return _componentName;
            }
        }
        /// <summary>
        /// Directory that "verlog.lic" is combined with. If it is left empty, Path.Combine yields
        /// just "verlog.lic", which is then resolved against the process's current directory.
        /// </summary>
        public string ApplicationPath
        {
            set
            {
                applicationPath = value;
            }
        }
        public string ApplicationConfigFilePath
        {
            set
            {
                applicationConfigFilePath = value;
            }
        }

        public string InstCode
        {
            get
            {
                return instCode;
            }
        }

        /// <summary>
        /// Callers learn the outcome through LicenseValid, IsProductActivated, InstCode, the error
        /// properties and ClsGlobal.SW_STATE_MSG, all of which StartProtect sets. StartProtect
        /// swallows its own exceptions from its main block, so this handler sees only exceptions
        /// raised outside that block.
        /// </summary>
        public void CheckVerlogLicense()
        {
            try
            {
                bool retVal = StartProtect();
            }
            catch (Exception ex)
            {
                _cLog.LOG_ERR("ClsLicensing::CheckVerlogLicense():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// StartProtect in einer eigenen Klasse für die Module
        /// Davon ausgehen dass das Registersetting gemacht wurde und diese aus der Config_Glob kommen
        /// </summary>
        private bool StartProtect()
        {
            // retVal is the method's result, while _licenseValid is derived separately from
            // errCode, and the two can differ. If PrepareAndCheck returns Err_Demo, retVal is true
            // but IsLicensePassed gives false.
            bool retVal = false;
            string serial = "";
            // Stores the executable's startup folder globally. The licence file below is still
            // located through applicationPath, not through this value.
            ClsGlobal._tmpApplicationPath = Application.StartupPath;

            // cConfig is assigned here because the virtual-machine gate below reads its
            // DisableImages flag.
            ClsGlobal.cConfig = ClsConfiguration.Instance;

            LicProtectorDLL313 licProtObj = null;
            // Starts at Err_InternalError, so if the virtual-machine branch is taken or an
            // exception occurs before PrepareAndCheck returns, IsLicensePassed yields false.
            LPStatusDLL313 errCode = LPStatusDLL313.Err_InternalError;

            ClsLicensingReadKey cLicRKey = new ClsLicensingReadKey();

            _sReadKey = cLicRKey.ReadKey;

            try
            {
                licProtObj = new LicProtectorDLL313();
                licProtObj.SecurityLevel = 1;
                licProtObj.SetLanguage("0");
                licProtObj.SetRegisterLanguages("1;2");

                licProtObj.CheckSysdateChanged = true;

                // Gives the library its registration settings (image path, product and demo
                // labels, contact details and activation notice) before the licence is checked.
                licProtObj.SetRegisterSettings("images\\verlog_main_menu.jpg", true, true, "Calmeto", "Verlog Demo Version",
                                               false, true, "support@vendor.example", "", false, "+43 000 0000000", true,
                                               "+43 (0)000/00 00 000", "Ihre Aktivierungsinformationen wurden an unsere Lizenzierungsstelle gesendet. " + 
                                               "Erlauben Sie uns bitte 1 bis 2 Arbeitstage für die Versendung von Freischaltungsinformationen.", 1, "https://www.vendor.example","https://www.vendor.example","",1,1,"support@vendor.example",false);

                // Default status text. It remains in place when PrepareAndCheck returns anything
                // other than Err_Ok or Err_Demo, or when an exception interrupts the check.
                ClsGlobal.SW_STATE_MSG = "LIZENZ NICHT GÜLTIG";

                // Copies the secure key into an unmanaged BSTR, from which PtrToStringBSTR builds
                // the managed string that the library call needs.
                IntPtr tmpIntPtr = Marshal.SecureStringToBSTR(_sReadKey);

                Int32 isOnVM = licProtObj.RunsOnVirtualMachine();
                // The licence is checked only when RunsOnVirtualMachine returns 0 or the
                // configuration's DisableImages flag is set. Otherwise the else branch denies use
                // without touching the error properties.
                if (isOnVM == 0 || ClsGlobal.cConfig.DisableImages)
                {
                    // "WLU001" is the module id that ValidatesYes queries below, so the two
                    // literals must match. serial is filled through the ref parameter.
                    errCode = licProtObj.PrepareAndCheck(Path.Combine(applicationPath, "verlog.lic"),
                                                         Marshal.PtrToStringBSTR(tmpIntPtr),
                                                         "WLU001",
                                                         "", true, false,
                                                         ref serial);
                    // Zeroes and frees the unmanaged BSTR once the library has its string.
                    Marshal.ZeroFreeBSTR(tmpIntPtr);

                    // A prepare result of Err_Ok hands the decision to ValidatesYes. Err_Ok there
                    // marks the product as licensed and activated, Err_Demo and Err_Module_No both
                    // give "DEMO VERSION" with true, and Err_InvalidModule or any other status
                    // gives "USAGE NOT ALLOWED" with false.
                    if (errCode == LPStatusDLL313.Err_Ok)
                    {
                        int ret = (int)licProtObj.ValidatesYes("WLU001");

                        if (ret == (int)LPStatusDLL313.Err_Ok)
                        {
                            // GetInstCode has its own catch so that a failure there is only logged
                            // and does not skip setting the activation flag, the status text and
                            // retVal.
                            try
                            {
                                instCode = licProtObj.GetInstCode(LPCopyProtectDLL313.LPCopyProtect_CPU);
                            }
                            catch (Exception ex)
                            {
                                _cLog.LOG_ERR("ClsLicensing::StartProtect()::Error message: " + ex.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            _isProductActivated = true;
                            _cLog.LOG_1("ClsLicensing::StartProtect()::Application license successfully validated. Module is Yes. Product is registered.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            ClsGlobal.SW_STATE_MSG = "LIZENZIERT";
                            retVal = true;
                        }
                        else if (ret == (int)LPStatusDLL313.Err_Demo)
                        {
                            _cLog.LOG_1("ClsLicensing::StartProtect()::Application license successfully validated. It's a demo version and module is Yes.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            ClsGlobal.SW_STATE_MSG = "DEMO VERSION";
                            retVal = true;
                        }
                        else if (ret == (int)LPStatusDLL313.Err_Module_No)
                        {
                            _cLog.LOG_1("ClsLicensing::StartProtect()::Application license successfully validated but the module is No!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            ClsGlobal.SW_STATE_MSG = "DEMO VERSION";
                            retVal = true;
                        }
                        else if (ret == (Int32)LPStatusDLL313.Err_InvalidModule)
                        {
                            _cLog.LOG_1("ClsLicensing::StartProtect()::Module seems to be not a module of type 4!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            ClsGlobal.SW_STATE_MSG = "USAGE NOT ALLOWED";
                            retVal = false;
                        }
                        else
                        {
                            _cLog.LOG_1("ClsLicensing::StartProtect()::Application license validation is failed. Usage of module not allowed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            ClsGlobal.SW_STATE_MSG = "USAGE NOT ALLOWED";
                            retVal = false;
                        }
                    }
                    else if (errCode == LPStatusDLL313.Err_Demo)
                    {
                        _cLog.LOG_1("ClsLicensing::StartProtect()::Application license successfully validated, it’s a demo version.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        ClsGlobal.SW_STATE_MSG = "DEMO VERSION";
                        retVal = true;
                    }
                    // These fields record the PrepareAndCheck status, not the ValidatesYes one. If
                    // ValidatesYes returns Err_Module_No, ErrCode still reads "Err_Ok".
                    _retErrCode = errCode.ToString();
                    _retErrMessage = licProtObj.GetErrorMessage(errCode);
                    _retErrFullMessage = "Returncode: " + _retErrCode + ". " + _retErrMessage;
                }
                else
                {
                    // The error properties keep values from earlier calls on this branch, and
                    // errCode stays Err_InternalError.
                    _cLog.LOG_1("Application runs on virtual machine! Usage is not allowed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    ClsGlobal.SW_STATE_MSG = "USAGE NOT ALLOWED";
                    retVal = false;
                }
            }
            catch (Exception)
            {
            }
            // Any exception caught above is dropped without logging, and retVal and errCode keep
            // whatever they held when it was thrown. This line then derives validity from the
            // prepare status alone, so a failed ValidatesYes after a successful prepare still
            // yields true here.
            _licenseValid = IsLicensePassed(errCode);
            // Reached after the try block, whether or not an exception was caught.
            licProtObj.Quit();

            return retVal;
        }
        /// <summary>
        /// Validiert das vorhandene License File auf einzelne Module
        /// </summary>
        public bool IsModuleLicenseValid(string nameOfProduct_, string moduleID_)
        {
            // Uses PrepareAdvanced instead of PrepareAndCheck and checks the caller's module id.
            // Only Err_Ok and Err_Demo from ValidatesYes count as valid; unlike StartProtect,
            // Err_Module_No returns false.
            LicProtectorDLL313 licProtObj = null;
            bool retVal = false;
            LPStatusDLL313 errCode = LPStatusDLL313.Err_Ok;
            string licenseFile = Path.Combine(applicationPath, "verlog.lic");
            ClsLicensingReadKey cLicRKey = new ClsLicensingReadKey();

            _sReadKey = cLicRKey.ReadKey;

            try
            {
                // A missing file returns false, and only logs; the error properties are left as
                // they were.
                if (File.Exists(licenseFile))
                {
                    licProtObj = new LicProtectorDLL313();
                    licProtObj.SecurityLevel = 1;

                    IntPtr tmpIntPtr = Marshal.SecureStringToBSTR(_sReadKey);

                    errCode = licProtObj.PrepareAdvanced(licenseFile, Marshal.PtrToStringBSTR(tmpIntPtr));
                    // A prepare failure records its status and returns false without calling
                    // ValidatesYes.
                    if (errCode != LPStatusDLL313.Err_Ok)
                    {
                        _retErrCode = errCode.ToString();
                        _retErrMessage = licProtObj.GetErrorMessage(errCode);
                        _retErrFullMessage = "Returncode: " + _retErrCode + ". " + _retErrMessage;
                        _cLog.LOG_ERR("ClsLicensing::IsModuleLicenseValid()::Error is occured::Error-Nr: " + _retErrCode + " Error Message: " + _retErrMessage, ClsGlobal.COMPONENT_VERLOG_LIB);
                        retVal = false;
                    }
                    else
                    {
                        // moduleID_ is passed straight through, and an id that is not in the file
                        // comes back as Err_ModuleNotFound.
                        errCode = licProtObj.ValidatesYes(moduleID_);
                        if (errCode == LPStatusDLL313.Err_Ok)
                        {
                            _cLog.LOG_1("ClsLicensing::IsModuleLicenseValid()::Modul " + nameOfProduct_ + " successfully validated, module is yes.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            retVal = true;
                        }
                        else if (errCode == LPStatusDLL313.Err_Demo)
                        {
                            _cLog.LOG_1("ClsLicensing::IsModuleLicenseValid()::Modul " + nameOfProduct_ + " successfully validated, it’s a demo version and Module is Yes.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            retVal = true;
                        }
                        else if (errCode == LPStatusDLL313.Err_Module_No)
                        {
                            _cLog.LOG_1("ClsLicensing::IsModuleLicenseValid()::Modul " + nameOfProduct_ + " successfully validated, but the Module is No.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            retVal = false;
                        }
                        else if (errCode == LPStatusDLL313.Err_InvalidModule)
                        {
                            _cLog.LOG_ERR("ClsLicensing::IsModuleLicenseValid()::Error::Modul " + nameOfProduct_ + ". Used Module-Id seems to be not a Module of type 4.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            retVal = false;
                        }
                        else if (errCode == LPStatusDLL313.Err_ModuleNotFound)
                        {
                            _cLog.LOG_ERR("ClsLicensing::IsModuleLicenseValid()::Error::Modul " + nameOfProduct_ + ". Used Module-Id not found in the license file.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            retVal = false;
                        }
                        else
                        {
                            _cLog.LOG_ERR("ClsLicensing::IsModuleLicenseValid()::Error::Modul " + nameOfProduct_ + ". validation failed, usage of module not allowed.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            retVal = false;
                        }
                        // Here the recorded status is the ValidatesYes one, so for Err_Demo the
                        // result is true and ErrCode reads "Err_Demo".
                        _retErrCode = errCode.ToString();
                        _retErrMessage = licProtObj.GetErrorMessage(errCode);
                        _retErrFullMessage = "Returncode: " + _retErrCode + ". " + _retErrMessage;

                        if (retVal)
                            _cLog.LOG_1("ClsLicensing::IsModuleLicenseValid()::Result::Error-Nr: " + _retErrCode + " Error Message: " + _retErrMessage, ClsGlobal.COMPONENT_VERLOG_LIB);
                        else
                            _cLog.LOG_ERR("ClsLicensing::IsModuleLicenseValid()::Result::Error-Nr: " + _retErrCode + " Error Message: " + _retErrMessage, ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                    licProtObj.Quit();
                }
                else
                {
                    _cLog.LOG_1("ClsLicensing::IsModuleLicenseValid()::Modul " + nameOfProduct_ + ". License is not available. Module will be deactivated!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    retVal = false;
                }
            }
            catch (Exception ex)
            {
                // Quit is skipped on this path. The method returns whatever retVal held when the
                // exception was thrown: false unless a success branch had already been taken.
                _cLog.LOG_ERR("ClsLicensing::IsModuleLicenseValid()::Error::Modul " + nameOfProduct_ + ". Error validating licence. Error-Message: " + ex.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            // Overwrites the shared flag, so a module check replaces the product result that
            // LicenseValid reported after StartProtect.
            _licenseValid = retVal;
            return retVal;
        }

        /// <summary>
        /// Fügt ein neues Modul dem lic File hinzu!
        /// </summary>
        public bool AddModule(string moduleId, string moduleName, int moduleType, int licenses, 
                              bool isDemo, DateTime expires, int numOfDays, DateTime maxDate, 
                              string tag, bool allowDeactivate, int webActivation)
        {
            // Adds a module to verlog.lic after preparing the library with the stored key, passing
            // every argument through unchanged to the library's AddModule.
            LicProtectorDLL313 licProtObj = null;

            bool retVal = false;
            LPStatusDLL313 errCode = LPStatusDLL313.Err_Ok;
            string licenseFile = Path.Combine(applicationPath, "verlog.lic");
            ClsLicensingReadKey cLicRKey = new ClsLicensingReadKey();

            _sReadKey = cLicRKey.ReadKey;

            try
            {
                // Without the licence file there is nothing to add to, so the method returns false
                // and only logs.
                if (File.Exists(licenseFile))
                {
                    licProtObj = new LicProtectorDLL313();
                    licProtObj.SecurityLevel = 1;

                    IntPtr tmpIntPtr = Marshal.SecureStringToBSTR(_sReadKey);

                    errCode = licProtObj.PrepareAdvanced(licenseFile, Marshal.PtrToStringBSTR(tmpIntPtr));
                    if (errCode != LPStatusDLL313.Err_Ok)
                    {
                        _retErrCode = errCode.ToString();
                        _retErrMessage = licProtObj.GetErrorMessage(errCode);
                        _retErrFullMessage = "Returncode: " + _retErrCode + ". " + _retErrMessage;
                        _cLog.LOG_ERR("ClsLicensing::AddModule()::Error is occured::Error-Nr: " + _retErrCode + " Error Message: " + _retErrMessage, ClsGlobal.COMPONENT_VERLOG_LIB);
                        retVal = false;
                    }
                    else
                    {
                        // moduleType, expires, numOfDays, maxDate and webActivation are not
                        // checked here, and the library reports bad values as
                        // Err_ModuleParamIsNotValid.
                        errCode = licProtObj.AddModule(moduleId, moduleName, moduleType, licenses, isDemo, expires, numOfDays, maxDate, tag, allowDeactivate, webActivation);
                        if (errCode == LPStatusDLL313.Err_Ok)
                        {
                            _cLog.LOG_1("ClsLicensing::AddModule()::Module " + moduleName + " successfully added.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            retVal = true;
                        }
                        else if (errCode == LPStatusDLL313.Err_ModuleAlreadyExists)
                        {
                            _cLog.LOG_1("ClsLicensing::AddModule()::Module " + moduleName + " already exists!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            retVal = true;
                        }
                        else if (errCode == LPStatusDLL313.Err_ModuleParamIsNotValid)
                        {
                            _cLog.LOG_1("ClsLicensing::AddModule()::Add module " + moduleName + " is failed. One or more parameters are invalid.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            retVal = false;
                        }
                        else if (errCode == LPStatusDLL313.Err_ModuleTypeNotExists)
                        {
                            _cLog.LOG_ERR("ClsLicensing::AddModule()::Error::Add module " + moduleName + " is failed. This module type does not exists!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            retVal = false;
                        }
                        else if (errCode == LPStatusDLL313.Err_ModuleCannotBeCreated)
                        {
                            _cLog.LOG_ERR("ClsLicensing::AddModule()::Error::Add module " + moduleName + " is failed. There are no licenseProtector licenses to create that module!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            retVal = false;
                        }
                        else
                        {
                            _cLog.LOG_ERR("ClsLicensing::AddModule()::Error::Add module " + moduleName + " is failed. The operation was not successful!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            retVal = false;
                        }
                        // Records the AddModule status, so after a duplicate ErrCode reads
                        // "Err_ModuleAlreadyExists" even though the method returns true.
                        _retErrCode = errCode.ToString();
                        _retErrMessage = licProtObj.GetErrorMessage(errCode);
                        _retErrFullMessage = "Returncode: " + _retErrCode + ". " + _retErrMessage;

                        if (retVal)
                            _cLog.LOG_1("ClsLicensing::AddModule()::Result::Error-Nr: " + _retErrCode + " Error Message: " + _retErrMessage, ClsGlobal.COMPONENT_VERLOG_LIB);
                        else
                            _cLog.LOG_ERR("ClsLicensing::AddModule()::Result::Error-Nr: " + _retErrCode + " Error Message: " + _retErrMessage, ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                    licProtObj.Quit();
                }
                else
                {
                    _cLog.LOG_1("ClsLicensing::AddModule()::Add module " + moduleName + " is failed. License is not available!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    retVal = false;
                }
            }
            catch (Exception ex)
            {
                _cLog.LOG_ERR("ClsLicensing::AddModule()::Error::Add module " + moduleName + ". Error validating licence. Error-Message: " + ex.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            // Like the module check, this overwrites the shared validity flag with the add result.
            _licenseValid = retVal;
            return retVal;
        }


        /// <summary>
        /// Check if return values in function StartProtect are passed
        /// Check errCode of Validate function.
        /// </summary>
        private bool IsLicensePassed(LPStatusDLL313 errCode_)
        {
            // Maps a prepare status to a validity flag: only Err_Ok gives true. Err_Demo,
            // Err_InternalError and every other value give false.
            bool licenseValid = false;

            try
            {
                switch (errCode_)
                {
                    case LPStatusDLL313.Err_Ok:
                        licenseValid = true;
                        break;

                    default:
                        licenseValid = false;
                        break;
                }
            }
            catch (Exception ex)
            {
                _cLog.LOG_ERR("ClsLicensing::Evaluation(errCode):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                licenseValid = false;
            }

            return licenseValid;
        }

        /// <summary>
        /// Anzeige der Lizenzierung der einzelnen Module oder gültigkeit
        /// </summary>
        public void ShowLicenseViewer()
        {
            // Opens the library's licence viewer for verlog.lic; if the file is missing, it only
            // logs.
            LicProtectorDLL313 licProtObj = null;

            LPStatusDLL313 errCode = LPStatusDLL313.Err_Ok;

            try
            {
                string licenseFile = Path.Combine(applicationPath, "verlog.lic");
                if (File.Exists(licenseFile))
                {
                    licProtObj = new LicProtectorDLL313();

                    ClsLicensingReadKey cLicRKey = new ClsLicensingReadKey();

                    _sReadKey = cLicRKey.ReadKey;

                    licProtObj.SecurityLevel = 1;
                    IntPtr tmpIntPtr = Marshal.SecureStringToBSTR(_sReadKey);

                    // The viewer is requested after PrepareAdvanced whatever status it returns.
                    // None of the three returned statuses changes the flow or the error
                    // properties.
                    errCode = licProtObj.PrepareAdvanced(licenseFile, Marshal.PtrToStringBSTR(tmpIntPtr));
                    // The arguments are passed to the library as they stand.
                    errCode = licProtObj.SetLicViewerButton(3, 0);
                    errCode = licProtObj.ShowLicViewer();

                    licProtObj.Quit();
                }
                else
                {
                    _cLog.LOG_1("ClsLicensing::ShowLicenseViewer()::License file not found!!! License information can not be shown.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                _cLog.LOG_ERR("ClsLicensing::ShowLicenseViewer()::Error: " + ex.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
    }

    /// <summary>
    /// Event data pairing a module state with a message; both are fixed by the constructor and
    /// exposed read-only.
    /// </summary>
    public class ClsModuleEventArgs : EventArgs
    {
        /// <summary>
        /// None is the field default; the constructor always replaces it with the state it is
        /// given.
        /// </summary>
        public enum ModuleEventState { Ok, DataChanged, Closed, Error, NotLicenced, LicencePassed, None, RefreshInfoCenter };

        private ModuleEventState _state = ModuleEventState.None;
        private string _msg = "";

        public ClsModuleEventArgs(ModuleEventState mes_, string msg_)
        {
            _state = mes_;
            _msg = msg_;
        }

        public ModuleEventState StateInfo
        {
            get
            {
                return _state;
            }
        }

        public string Message
        {
            get
            {
                return _msg;
            }
        }
    }
}

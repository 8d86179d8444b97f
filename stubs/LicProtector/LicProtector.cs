// Stand-in for the licence library that 011 Licensing.cs (ClsLicensing) calls: LicProtectorDLL313,
// LPStatusDLL313, LPCopyProtectDLL313, with only the members the project calls.
// It ALWAYS REFUSES: no licence file is read, no key is made or accepted, and no setting, file or
// date makes a check pass. PrepareAndCheck and PrepareAdvanced answer Err_InternalError (this
// stand-in has no licence engine), ValidatesYes answers Err_ModuleNotFound, AddModule answers
// Err_ModuleCannotBeCreated; none of them ever answers Err_Ok or Err_Demo.
using System;

namespace LicProtector
{
    /// <summary>Result of every call of the licence library.</summary>
    public enum LPStatusDLL313
    {
        Err_Ok = 0,
        Err_Demo,
        Err_Module_No,
        Err_InvalidModule,
        Err_ModuleNotFound,
        Err_InternalError,
        Err_ModuleAlreadyExists,
        Err_ModuleParamIsNotValid,
        Err_ModuleTypeNotExists,
        Err_ModuleCannotBeCreated
    }

    /// <summary>Kind of installation code asked for by GetInstCode.</summary>
    public enum LPCopyProtectDLL313
    {
        LPCopyProtect_CPU
    }

    /// <summary>
    /// The licence object. Settings are kept but change nothing: every check refuses.
    /// </summary>
    public class LicProtectorDLL313
    {
        private string language = "0";

        public int SecurityLevel { get; set; }

        public bool CheckSysdateChanged { get; set; }

        public LPStatusDLL313 SetLanguage(string language)
        {
            this.language = language ?? "0";
            return LPStatusDLL313.Err_Ok;
        }

        public LPStatusDLL313 SetRegisterLanguages(string languages)
        {
            return LPStatusDLL313.Err_Ok;
        }

        /// <summary>Settings of the registration dialog; there is no dialog here, so they are ignored.</summary>
        public LPStatusDLL313 SetRegisterSettings(string image, bool b1, bool b2, string company, string title,
                                                  bool b3, bool b4, string mail, string s1, bool b5, string phone, bool b6,
                                                  string fax, string activationText, int i1, string url1, string url2, string s2,
                                                  int i2, int i3, string mail2, bool b7)
        {
            return LPStatusDLL313.Err_Ok;
        }

        /// <summary>0: no virtual machine detected (the check is not what refuses here).</summary>
        public int RunsOnVirtualMachine()
        {
            return 0;
        }

        /// <summary>Always refuses: there is no licence engine, so no licence file is ever accepted.</summary>
        public LPStatusDLL313 PrepareAndCheck(string licFile, string readKey, string moduleId, string s, bool b1, bool b2, ref string serial)
        {
            serial = "";
            return LPStatusDLL313.Err_InternalError;
        }

        /// <summary>Always refuses, like PrepareAndCheck.</summary>
        public LPStatusDLL313 PrepareAdvanced(string licFile, string readKey)
        {
            return LPStatusDLL313.Err_InternalError;
        }

        /// <summary>Always refuses: no module is ever found licensed.</summary>
        public LPStatusDLL313 ValidatesYes(string moduleId)
        {
            return LPStatusDLL313.Err_ModuleNotFound;
        }

        /// <summary>No installation code is made.</summary>
        public string GetInstCode(LPCopyProtectDLL313 kind)
        {
            return "";
        }

        /// <summary>Always refuses: no module can be added to a licence.</summary>
        public LPStatusDLL313 AddModule(string moduleId, string moduleName, int moduleType, int licenses, bool isDemo,
                                        DateTime expires, int numOfDays, DateTime maxDate, string tag, bool allowDeactivate,
                                        int webActivation)
        {
            return LPStatusDLL313.Err_ModuleCannotBeCreated;
        }

        public LPStatusDLL313 SetLicViewerButton(int button, int state)
        {
            return LPStatusDLL313.Err_Ok;
        }

        /// <summary>There is no licence to show.</summary>
        public LPStatusDLL313 ShowLicViewer()
        {
            return LPStatusDLL313.Err_InternalError;
        }

        public LPStatusDLL313 Quit()
        {
            return LPStatusDLL313.Err_Ok;
        }

        /// <summary>A text for each status, in German when SetLanguage chose "0", else in English.</summary>
        public string GetErrorMessage(LPStatusDLL313 status)
        {
            bool german = language == "0";
            switch (status)
            {
                case LPStatusDLL313.Err_Ok:
                    return german ? "Kein Fehler." : "No error.";
                case LPStatusDLL313.Err_Demo:
                    return german ? "Demoversion." : "Demo version.";
                case LPStatusDLL313.Err_Module_No:
                    return german ? "Das Modul ist nicht freigeschaltet." : "The module is not activated.";
                case LPStatusDLL313.Err_InvalidModule:
                    return german ? "Ungültiges Modul." : "Invalid module.";
                case LPStatusDLL313.Err_ModuleNotFound:
                    return german ? "Das Modul ist in der Lizenz nicht vorhanden." : "The module is not in the licence.";
                case LPStatusDLL313.Err_InternalError:
                    return german ? "Die Lizenz kann nicht geprüft werden (keine Lizenzprüfung vorhanden)." : "The licence cannot be checked (no licence engine available).";
                case LPStatusDLL313.Err_ModuleAlreadyExists:
                    return german ? "Das Modul ist bereits vorhanden." : "The module already exists.";
                case LPStatusDLL313.Err_ModuleParamIsNotValid:
                    return german ? "Ein Parameter des Moduls ist ungültig." : "A module parameter is invalid.";
                case LPStatusDLL313.Err_ModuleTypeNotExists:
                    return german ? "Diesen Modultyp gibt es nicht." : "This module type does not exist.";
                case LPStatusDLL313.Err_ModuleCannotBeCreated:
                    return german ? "Das Modul kann nicht angelegt werden." : "The module cannot be created.";
                default:
                    return (german ? "Unbekannter Status: " : "Unknown status: ") + status.ToString();
            }
        }
    }
}

namespace Interop.LicProtector
{
    // 011 ClsCheckDatabaseUpdate.28.cs imports this namespace (the interop name of the same library)
    // without using a type from it; this type only makes the namespace exist.
    internal static class NamespaceMarker
    {
    }
}

using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Base of the licensed modules (Module\verlog_m_*.dll). The main window creates each public
    /// class derived directly from this one, sets ApplicationPath, calls CheckLicense and loads
    /// the module only when IsLicenseValid. The module reports back through ModuleEvent.
    /// </summary>
    public class VerlogModule : UserControl
    {
        private string _nameVerlogModule = "";
        private string _moduleName = "";
        private string _applicationPath = "";
        // Stays false until a module's CheckLicense has found a valid licence.
        private bool _isLicenseValid = false;

        /// <summary>
        /// Raised by the module (OnModuleEvent) to tell the main window about its state.
        /// </summary>
        public event ModuleEventHandler ModuleEvent;

        public VerlogModule()
        {
        }

        /// <summary>
        /// The key of the module: one of the cConfig.ModuleName* values.
        /// </summary>
        public string NameVerlogModule
        {
            get { return _nameVerlogModule; }
            set { _nameVerlogModule = value; }
        }

        /// <summary>
        /// The module's own name.
        /// </summary>
        public string ModuleName
        {
            get { return _moduleName; }
            set { _moduleName = value; }
        }

        /// <summary>
        /// The folder of the program.
        /// </summary>
        public string ApplicationPath
        {
            get { return _applicationPath; }
            set { _applicationPath = value; }
        }

        /// <summary>
        /// The result of the last CheckLicense.
        /// </summary>
        public bool IsLicenseValid
        {
            get { return _isLicenseValid; }
            set { _isLicenseValid = value; }
        }

        /// <summary>
        /// Checks the module's licence and sets IsLicenseValid. The modules override it; without
        /// a check no licence is valid.
        /// </summary>
        public virtual void CheckLicense()
        {
        }

        /// <summary>
        /// Raises ModuleEvent with the given state.
        /// </summary>
        protected void OnModuleEvent(ClsModuleEventArgs e)
        {
            ModuleEventHandler handler = ModuleEvent;
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// Opens the module's main window. The modules override it.
        /// </summary>
        public new virtual void Show()
        {
        }

        /// <summary>
        /// Opens the module's second entry. By default Show.
        /// </summary>
        public virtual void ShowAlternate()
        {
            Show();
        }

        /// <summary>
        /// Opens the module with the given object (a document); existingObject tells whether the
        /// object is already stored. By default Show.
        /// </summary>
        public virtual void ShowAlternate(object obj, bool existingObject)
        {
            Show();
        }
    }
}

/*
 * Holds one module's settings: a VerlogModule object, its name, whether it is activated, whether
 * the license allows it, and an application path. All of these are exposed as read/write
 * properties, with no checks between them.
 */
namespace Calmeto
{
    public class ClsModule
    {
        private VerlogModule _objModul;
        private string _applicationPath;
        //Name des Moduls
        private string _name;
        private bool _activated;
        //freigegeben in der Lizenz
        private bool _licenseAllowed;

        /// <summary>
        /// Default state is an empty name and path, both flags false, and a new VerlogModule, so
        /// ObjectModule is not null.
        /// </summary>
        public ClsModule()
        {
            _objModul = new VerlogModule();
            _name = "";
            _activated = false;
            _licenseAllowed = false;
            _applicationPath = "";
        }
     

        /// <summary>
        /// Does not set _applicationPath, so ApplicationPath stays null until it is assigned.
        /// </summary>
        public ClsModule(VerlogModule objModule_, string name_, bool activated_, bool licenseAllowed_)
        {
            _objModul = objModule_;
            _name = name_;
            _licenseAllowed = licenseAllowed_;
            _activated = activated_;
        }

        public string ApplicationPath { get => _applicationPath; set => _applicationPath = this == null ? value : value; }
        public VerlogModule ObjectModule { get => _objModul; set => _objModul = value; }
        public string Name { get => _name; set => _name = value; }
        public bool Activated { get => _activated; set => _activated = value; }
        public bool AllowedLicense { get => _licenseAllowed; set => _licenseAllowed = value; }
    }

}

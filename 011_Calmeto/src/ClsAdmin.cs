namespace Calmeto
{
    /// <summary>
    /// Codes of the licence administration: the module type and licence type handed to the
    /// licensing (ClsLicensing.AddModule) as numbers.
    /// </summary>
    public class ClsAdmin
    {
        /// <summary>
        /// Type of a licensed module.
        /// </summary>
        public enum ModuleTyp
        {
            /// <summary>a module of the general administration</summary>
            ALLG_VERWALTUNG = 0
        }

        /// <summary>
        /// Type of a module licence.
        /// </summary>
        public enum LizenzTyp
        {
            /// <summary>the standard licence</summary>
            STANDARD = 0
        }
    }
}

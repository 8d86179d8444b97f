namespace Calmeto
{
    /// <summary>
    /// Letterhead data of the own company. Every text property starts as an empty string, so the
    /// report fields are never null unless a caller assigns null.
    /// </summary>
    public class HeadingInformation
    {
        public HeadingInformation()
        {
            CompanyName = "";
            CompanyOwner = "";            
            CompanyAddress = "";
            CompanyZip = "";
            CompanyPlace = "";
            CompanyCountry = "";
            CompanyPhone = "";
            CompanyMobile = "";
            CompanyFax = "";
            CompanyMailAddress = "";
            CompanyWebAddress = "";
            // The logo starts as null and stays null when no logo is assigned, so a report must
            // handle a missing image.
            CompanyLogo = null;
        }// Ende des Konstruktors

        #region Properties
        /// <summary>
        /// Der Firmenname
        /// </summary>
        public string CompanyName
        {
            get;
            set;
        }//Ende der Property

        /// <summary>
        /// Der Firmenbesitzer bzw. Geschäftsführer
        /// </summary>
        public string CompanyOwner
        {
            get;
            set;
        }//Ende der Property
        
        /// <summary>
        /// Die Adresse der Firma
        /// </summary>
        public string CompanyAddress
        {
            get;
            set;
        }//Ende der Property
        
        /// <summary>
        /// Die Postleitzahl
        /// </summary>
        public string CompanyZip
        {
            get;
            set;
        }//Ende der Property
        
        /// <summary>
        /// Der Ort
        /// </summary>
        public string CompanyPlace
        {
            get;
            set;
        }//Ende der Property
        
        /// <summary>
        /// Das Firmenlogo
        /// </summary>
        public System.Drawing.Bitmap CompanyLogo
        {
            get;
            set;
        }//Ende der Property
        
        /// <summary>
        /// Die Telefonnummer
        /// </summary>
        public string CompanyPhone
        {
            get;
            set;
        }//Ende der Property
        
        /// <summary>
        /// Die Handynummer
        /// </summary>
        public string CompanyMobile
        {
            get;
            set;
        }//Ende der Property
        
        /// <summary>
        /// Die Faxnummer
        /// </summary>
        public string CompanyFax
        {
            get;
            set;
        }//Ende der Property
        
        /// <summary>
        /// Die Mailadresse
        /// </summary>
        public string CompanyMailAddress
        {
            get;
            set;
        }//Ende der Property
        
        /// <summary>
        /// Die WebAdresse
        /// </summary>
        public string CompanyWebAddress
        {
            get;
            set;
        }//Ende der Property

        /// <summary>
        /// Das Land
        /// </summary>
        public string CompanyCountry
        {
            get;
            set;
        }//Ende der Property
        #endregion //Properties
    }// Ende der Klasse HeadingInformation
}

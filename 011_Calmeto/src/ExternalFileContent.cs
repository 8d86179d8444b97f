/*
 * Holds one customer record with contact, billing and delivery address details plus a list of
 * ExternalFilePosition items, and stores it in an XML file or loads it from one through
 * XmlSerializer. HandleExternalFileContent is bound to one file path when it is constructed.
 * SaveExternalFileContent writes a whole ExternalFileContent object to that path, and
 * ReadExternalFileContent builds a new one from it. Serialization covers the public read/write
 * properties, so the XML element names come from the property names rather than the field names.
 * Saving reports failure by logging and returning false, while reading lets exceptions reach the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Calmeto
{
    /// <summary>
    /// Every string field starts as empty rather than null, so callers can read any text property
    /// of a new instance without null checks.
    /// </summary>
    public class ExternalFileContent
    {
        private bool printDocument;
        private string customerName = "";
        private string salutation = "";
        private string contactPerson = "";
        private string title = "";
        private string uidNumber = "";
        private string comment = "";
        private string address = "";
        private string zip = "";
        private string place = "";
        private string country = "";
        private string deliveryAddress = "";
        private string deliveryZip = "";
        private string deliveryPlace = "";
        private string deliveryCountry = "";
        private string telCompany = "";
        private string fax = "";
        /// <summary>
        /// telCompany and telMobil are exposed as PhoneCompany and PhoneMobile, and those property
        /// names are what appear in the XML.
        /// </summary>
        private string telMobil = "";
        private string mailAddress = "";
        private string webAddress = "";
        private List<ExternalFilePosition> positionList;

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create the object when
        /// reading. It also sets positionList to an empty list, so a new instance never starts with
        /// a null list.
        /// </summary>
        public ExternalFileContent()
        {
            printDocument = false;
            customerName = "";
            salutation = "";
            contactPerson = "";
            title = "";
            uidNumber = "";
            comment = "";
            address = "";
            zip = "";
            place = "";
            country = "";
            deliveryAddress = "";
            deliveryZip = "";
            deliveryPlace = "";
            deliveryCountry = "";
            telCompany = "";
            fax = "";
            telMobil = "";
            mailAddress = "";
            webAddress = "";
            positionList = new List<ExternalFilePosition>();
        }

        public bool PrintDocument
        {
            get { return printDocument; }
            set { printDocument = value; }
        }

        public string Salutation
        {
            get { return salutation; }
            set { salutation = value; }
        }

        public string CustomerName
        {
            get { return customerName; }
            set { customerName = value; }
        }

        public string ContactPerson
        {
            get { return contactPerson; }
            set { contactPerson = value; }
        }

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        public string UIDNumber
        {
            // A stored "-" is reported as an empty string. Because the serializer writes through
            // this getter, a value of "-" is saved as empty and reads back as empty rather than
            // "-".
            get  { if (uidNumber.Equals("-")) return ""; else return uidNumber; }
            set  { uidNumber = value; }
        }

        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        public string Zip
        {
            get { return zip; }
            set { zip = value; }
        }

        public string Place
        {
            get { return place; }
            set { place = value; }
        }

        public string Country
        {
            get { return country; }
            set { country = value; }
        }

        public string DeliveryAddress
        {
            get { return deliveryAddress; }
            set { deliveryAddress = value; }
        }

        public string DeliveryZip
        {
            get { return deliveryZip; }
            set { deliveryZip = value; }
        }

        public string DeliveryPlace
        {
            get { return deliveryPlace; }
            set { deliveryPlace = value; }
        }

        public string DeliveryCountry
        {
            get { return deliveryCountry; }
            set { deliveryCountry = value; }
        }

        public string PhoneCompany
        {
            get { return telCompany; }
            set { telCompany = value; }
        }

        public string Fax
        {
            get { return fax; }
            set { fax = value; }
        }

        public string PhoneMobile
        {
            get { return telMobil; }
            set { telMobil = value; }
        }

        public string MailAddress
        {
            get { return mailAddress; }
            set { mailAddress = value; }
        }

        public string WebAddress
        {
            get { return webAddress; }
            set { webAddress = value; }
        }

        public List<ExternalFilePosition> PositionList
        {
            get { return positionList; }
            // The setter accepts any list, including null, and replaces the one created by the
            // constructor.
            set { positionList = value; }
        }
    }

    [Serializable]
    public class HandleExternalFileContent
    {
        private string fileName;

        public HandleExternalFileContent(string fileName)
        {
            // The path is stored once and used by both saving and reading. Nothing about it is
            // checked until one of them runs.
            this.fileName = fileName;
        }

        /// <summary>
        /// Returns true once the object has been written. Any exception, such as one from an
        /// invalid path or denied access, is logged with ClsGlobal.COMPONENT_VERLOG_LIB and turned
        /// into false.
        /// </summary>
        public bool SaveExternalFileContent(ExternalFileContent externalFileContent)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(ExternalFileContent));
                // FileMode.Create makes a new file or truncates an existing one, so any previous
                // content at the path is replaced rather than appended to.
                FileStream writeStream = new FileStream(fileName, FileMode.Create);
                serializer.Serialize(writeStream, externalFileContent);
                writeStream.Close();
                return true;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("HandleExternalFileContent::SaveExternalFileContent::Error: " + ex.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
                return false;
            }
        }

        /// <summary>
        /// Unlike saving, this has no try/catch. A missing file or XML that does not match
        /// ExternalFileContent raises an exception straight to the caller.
        /// </summary>
        public ExternalFileContent ReadExternalFileContent()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(ExternalFileContent));
            StreamReader streamReader = new StreamReader(fileName);
            // Deserialize returns object, so the result is cast. The returned instance is new and
            // unrelated to any object passed earlier to SaveExternalFileContent.
            ExternalFileContent newExternalFileContent = ((ExternalFileContent)serializer.Deserialize(streamReader));
            streamReader.Close();
            return newExternalFileContent;
        }
    }
}

/*
 * Saves an XmlConfiguration object to the file path given at construction and reads it back, using
 * XmlSerializer both ways. SaveXmlConfiguration logs any failure and returns false, while
 * ReadXmlConfiguration has no handler, so its errors reach the caller.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;

namespace Calmeto
{
	[Serializable]
	public class HandleXmlConfiguration
	{
        private string configFileName;

        public HandleXmlConfiguration(String xmlFile)
        {
            configFileName = xmlFile;
        }

        public Boolean SaveXmlConfiguration(XmlConfiguration xmlConfiguration)
        {
            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(XmlConfiguration));
                // FileMode.Create truncates an existing file or creates a new one, so each save
                // replaces the whole previous content.
                FileStream fileStream = new FileStream(configFileName, FileMode.Create);
                xmlSerializer.Serialize(fileStream, xmlConfiguration);
                fileStream.Close();

                return true;
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("HandleXmlConfiguration::SaveXmlConfiguration::Error: " + exp.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
                return false;
            }

        }

        public XmlConfiguration ReadXmlConfiguration()
        {
            
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(XmlConfiguration));
            // A missing file or malformed XML throws here instead of returning null.
            StreamReader reader = new StreamReader(configFileName);
            XmlConfiguration xmlConfiguration = (XmlConfiguration)xmlSerializer.Deserialize(reader);
            reader.Close();
            return xmlConfiguration;
        }
        	  
    }
}

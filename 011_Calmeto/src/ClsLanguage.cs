/*
 * Loads key/value text from XML language files into one shared table and returns the values by
 * key. Several files can be added in turn, and all their entries go into the same Hashtable. Read
 * returns an empty string for anything that was not loaded. ResetLanguageObject drops the shared
 * instance, so the next Instance access starts with an empty table.
 */
using System.Collections;
using System.IO;
using System.Xml;

namespace Calmeto
{
    //----------------------------------------------------------------
    // Klasse zum lesen der Sprachdatei die die Applikation anwendet
    //----------------------------------------------------------------
    public class ClsLanguage
    {
        #region Attribute


        // singeleton instance
        private static ClsLanguage _instance = null;
        XmlTextReader _xmlTextReader = null;
        /// <summary>
        /// Keys are element names. Hashtable.Add rejects duplicates, so when a name repeats, the
        /// value from the first file loaded is the one kept.
        /// </summary>
        Hashtable _entryTable = null;

        #endregion


        #region Properties
        //---------------------------------------------
        // Singeleton: Read Only
        public static ClsLanguage Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new ClsLanguage();

                return _instance;
            }
        }
        #endregion

        #region Methods

        //--------------------------------------------
        private ClsLanguage()
        {
            _entryTable = new Hashtable();
        }

        // mit dieser Methode wird die Sprachdatei der Eintrag zu der Hashtable hinzugefügt
        public void AddLanguage(string languageFile_)
        {
            if (File.Exists(languageFile_))
            {
                _xmlTextReader = new XmlTextReader(languageFile_);
                // With no resolver set, the reader does not fetch external resources such as a
                // referenced DTD.
                _xmlTextReader.XmlResolver = null;
                string element_name = "";
                string element_value = "";

                // Each Text node is paired with the most recent Element name, so
                // <Lang><Title>Hello</Title></Lang> stores Title = Hello.
                while (_xmlTextReader.Read())
                {
                    switch (_xmlTextReader.NodeType)
                    {
                        case XmlNodeType.Element:
                            element_name = _xmlTextReader.Name.ToString();
                            break;

                        case XmlNodeType.Text:
                            element_value = _xmlTextReader.Value.ToString();
                            break;
                    }
                    if (element_name.Length > 0 && element_value.Length > 0)
                    {
                        try
                        {
                            _entryTable.Add(element_name, element_value);
                        }
                        catch (System.Exception exp_)
                        {
                            ClsLog.Instance.LOG_ERR("ClsLanguage::AddLanguage:\n" + ClsGlobal.ExpToString(exp_), ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                        // Both parts are cleared after each attempt so the next pair starts fresh,
                        // including after a duplicate key has been logged.
                        element_name = "";
                        element_value = "";
                    }
                }
            }
        }
        /// <summary>
        /// Returns an empty string when the key was never added or holds null; a null key makes
        /// ContainsKey throw, which is logged and also yields an empty string.
        /// </summary>
        public string Read(string key_name_)
        {
            string ret = "";
            try
            {
                // kann nur gefunden werden wenn auch hinzugefügt
                if (_entryTable.ContainsKey(key_name_))
                {
                    if (_entryTable[key_name_] != null)
                        ret = _entryTable[key_name_].ToString();
                    else
                        ret = "";
                }
            }
            catch (System.Exception exp_)
            {
                ret = "";
                ClsLog.Instance.LOG_ERR("ClsLanguage::Read:\n" + ClsGlobal.ExpToString(exp_), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return ret;
        }

        /// <summary>
        /// Clears only the static reference: the next Instance call builds a new, empty table that
        /// must be filled again through AddLanguage.
        /// </summary>
        public void ResetLanguageObject()
        {
            _instance = null;
        }

        #endregion

    }
}

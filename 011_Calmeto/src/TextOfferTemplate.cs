/*
 * Manages RTF text offer templates listed in a plain-text config file as name=path lines. One
 * instance describes one template. It can append its entry to the config file, remove that entry,
 * write or delete the template file, and read every valid entry back as new instances.
 * TemplateConfigFile must be set before the config methods run. Setting TemplateDirectory also
 * creates that directory. Most errors are logged and reported through the return value rather than
 * thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Calmeto
{
    public class TextOfferTemplate
    {
        #region prop

            private String templateName;
            private String templatePath;
            private String templateConfigFile;
            private String templateDirectory;
            

        #endregion

        public TextOfferTemplate()
        {
            templateName = "";
            templatePath = "";
            templateDirectory = "";
            templateConfigFile = "";
        }

        /// <summary>
        /// Leaves TemplateConfigFile and TemplateDirectory null, unlike the default constructor.
        /// Instances returned by GetAllTemplates are built this way, so their config file must be
        /// set before SaveNewConfigEntry or DeleteConfigEntry is used.
        /// </summary>
        public TextOfferTemplate(String name, String path)
        {
            templateName = name;
            templatePath = path;
        }

        public String TemplateName
        {
            get
            {
                return templateName;
            }
            set { 
                templateName = value; 

            }
        }
        public String TemplatePath
        {
            get
            {
                return templatePath;
            }
            set
            {
                templatePath = value;
            }
        }

        public String TemplateConfigFile
        {
            get
            {
                return templateConfigFile;
            }
            set
            {
                templateConfigFile = value;
            }
        }
        public String TemplateDirectory
        {
            get
            {
                return templateDirectory;
            }
            // Assigning the directory creates it on disk immediately.
            set
            {
                templateDirectory = value;
                CreateTemplateDirectory(templateDirectory);
            }
        }

        /// <summary>
        /// Returns true only when the directory was newly created. An existing directory and a
        /// logged failure both return false.
        /// </summary>
        private Boolean CreateTemplateDirectory(String templateDir)
        {

            Boolean ret = false;
            try
            {
                if (!Directory.Exists(templateDir))
                {
                    // Try to create the directory

                    DirectoryInfo di = Directory.CreateDirectory(templateDir);

                    ret = true;

                }

            }
            catch (Exception exp)
            {

                ClsLog.Instance.LOG_ERR("TextOfferTemplate::CreateTemplateDirectory():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return ret;
        }

        /// <summary>
        /// Appends only when the config file already exists and never creates it. Entries are not
        /// checked for duplicates, so saving twice writes the line twice.
        /// </summary>
        public Boolean SaveNewConfigEntry()
        {
            Boolean ret = false;
            try
            {
                if(File.Exists(templateConfigFile))
                {
                    using (StreamWriter fos = File.AppendText(templateConfigFile))
                    {
                        fos.WriteLine(templateName + "=" + templatePath);
                        ret = true;
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("TextOfferTemplate::Save()::Template config file don't exist. New text offer template can not be added!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("TextOfferTemplate::Save():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return ret;
        }


        /// <summary>
        /// Replaces the template file with the given text and returns false only if a step throws.
        /// </summary>
        public Boolean WriteFileContent(String templateContent)
        {
            Boolean ret = false;
            try
            {
                if (File.Exists(TemplatePath))
                {
                    File.Delete(TemplatePath);
                }

                StreamWriter sw = new StreamWriter(TemplatePath);
                sw.Write(templateContent);
                sw.Close();
                ret = true;
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("TextOfferTemplate::WriteFileContent():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return ret;
        }

        /// <summary>
        /// Copies every line except exact, case-sensitive matches of name=path to a temporary file,
        /// which then replaces the config file. All identical lines are removed, while a line that
        /// differs only by spaces is kept. A missing config file throws and returns false.
        /// </summary>
        public Boolean DeleteConfigEntry()
        {
            Boolean ret = true;
            try
            {
                string tmpFile = Path.GetTempFileName();
                
                String templateEntry = templateName + "=" + templatePath;

                using (var sr = new StreamReader(templateConfigFile))
                {
                    using (var sw = new StreamWriter(tmpFile))
                    {
                        String line = "";
                        while ((line = sr.ReadLine()) != null)
                        {
                            if(line != templateEntry) //only not the same line which is for delete will be copy
                            {
                                sw.WriteLine(line);
                            }
                        }
                    }
                }

                // The old file is deleted first because File.Move fails when the destination
                // exists.
                File.Delete(templateConfigFile);
                File.Move(tmpFile, templateConfigFile);
                
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("TextOfferTemplate::DeleteConfigEntry():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Also returns true when the file does not exist. Only an exception gives false.
        /// </summary>
        public Boolean DeleteTemplateFile()
        {
            Boolean ret = false;
            try
            {
                if (File.Exists(TemplatePath))
                {
                    File.Delete(TemplatePath);
                }
                ret = true;
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("TextOfferTemplate::DeleteTemplateFile():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);

            }
            return ret;
        }

        /// <summary>
        /// Reads the config file of this instance. Blank lines are skipped, and each remaining line
        /// is split on '='. An entry is added only when its path exists and has an .rtf extension
        /// in any case. Other entries are logged and skipped. A missing config file gives an empty
        /// list, while an exception during reading gives null.
        /// </summary>
        public List<TextOfferTemplate> GetAllTemplates()
        {
            List<TextOfferTemplate> templates = new List<TextOfferTemplate>();
            String              line = "";
            char[] delimiterChars = { '=' };
            if (File.Exists(templateConfigFile))
            {
                StreamReader reader = new StreamReader(templateConfigFile);
                try
                {
                    while ((line = reader.ReadLine()) != null)
                    {
                        
                        if (!line.Trim().Equals(""))
                        {
                            String[] words = line.Split(delimiterChars);
                            // Only the first two fields are used, so an '=' inside a name shifts
                            // the path. For example, "a=b=c" yields name "a" and path "b".
                            if (words.Length > 1 && words[0] != null && words[1] != null)
                            {
                                if (File.Exists(words[1]))
                                {
                                    // For example, "Standard=D:\T\std.RTF" is accepted, because
                                    // ".RTF" lowercased equals ".rtf".
                                    if (Path.GetExtension(words[1]).ToLower() == ".rtf")
                                    {
                                        templates.Add(new TextOfferTemplate(words[0], words[1]));
                                    }
                                    else
                                    {
                                        ClsLog.Instance.LOG_ERR("TextOfferTemplate::GetAllTemplates()::File: " + words[1] + " is not RTF file. For templates are only RTF files allowed. Template can not be added!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    }

                                }
                                else
                                {
                                    ClsLog.Instance.LOG_ERR("TextOfferTemplate::GetAllTemplates()::File: " + words[1] + " not exist. Template can not be added!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                }

                            }
                        }
               
                    }
                }
                catch (Exception exp)
                {
                    ClsLog.Instance.LOG_ERR("TextOfferTemplate::GetAllTemplates():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                    templates = null;
                }
                finally
                {
                    if (reader != null)
                    {
                        reader.Close();
                    }
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("TextOfferTemplate::GetAllTemplates()::Template config file: " + templateConfigFile + " not exist!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return templates;
        }

        /// <summary>
        /// Lists and other displays that use ToString show the template name.
        /// </summary>
        public override String ToString()
        {
            return templateName;
        }
    }
}

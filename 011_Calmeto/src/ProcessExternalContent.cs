/*
 * Processes one external file named at construction. RunProcess checks that the file exists, hands
 * it to ProcessExternalFile, and deletes it through ClsUtil only when that processing succeeds.
 * Failures are reported through the return value plus ErrorMessage, which holds the missing-file
 * text, the processor's own message or an exception message. A separate helper lists files
 * matching a pattern in a directory, optionally including subfolders.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;


namespace Calmeto
{
    public class ProcessExternalContent
    {      
        private string externalFile = "";
        /// <summary>
        /// Stays empty on success; it is only assigned on failure paths and is not cleared between
        /// runs.
        /// </summary>
        private string errMessage = "";

        public ProcessExternalContent(string externalFile)
        {
            this.externalFile = externalFile;
        }
        public string ExternalFile
        {
            get
            {
                return externalFile;
            }
            set
            {
                externalFile = value;
            }
        }
        public string ErrorMessage
        {
            get
            {
                return errMessage;
            }
        }
        public bool RunProcess()
        {
            bool b = true;
            try
            {
                if (File.Exists(externalFile))
                {
                    ProcessExternalFile processExternalFile = new ProcessExternalFile(externalFile);
                    b = processExternalFile.Run();
                    // The file is deleted only after a successful run, so a file whose processing
                    // failed stays on disk.
                    if (b == true)
                        DeleteExternalFile(externalFile);
                    else
                        this.errMessage = processExternalFile.ErrorMessage;
                }
                else
                {
                    errMessage = "The external file: " + externalFile + " don't exist!";
                    b = false;
                }
            }
            catch (Exception exc)
            {
                b = false;
                errMessage = exc.Message;
                ClsLog.Instance.LOG_ERR("ProcessExternalContent::RunProcess()::Error: " + exc.Message,ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return b;
        }
        /// <summary>
        /// Any exception from the directory search is logged and rethrown to the caller rather than
        /// returning a partial list.
        /// </summary>
        private List<string> GetAllExternalFiles(string directory, string fileNamePattern, bool subFolders)
        {
            List<string> externalFiles = new List<string>();
            try
            {
                string[] allFiles;
                if (subFolders == true)
                    allFiles = Directory.GetFiles(directory, fileNamePattern, SearchOption.AllDirectories);
                else
                    allFiles = Directory.GetFiles(directory, fileNamePattern, SearchOption.TopDirectoryOnly);
                externalFiles.AddRange(allFiles);
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("ProcessExternalContent::GetAllExternalFiles()::Error: " + exc.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
                throw exc;
            }
            
            return externalFiles;
        }
        private bool DeleteExternalFile(string file)
        {
            ClsUtil util = new ClsUtil();
            return util.DeleteFile(file);
        }
    }
}

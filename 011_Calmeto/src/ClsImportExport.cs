using System.Data.SqlClient;

namespace Calmeto
{
    /// <summary>
    /// Base for file imports; subclasses supply reading and database writing.
    /// </summary>
    public abstract class ClsImportExport
    {
        private string _fileToImport = "";
        /// <summary>
        /// Stays false until a subclass sets it, so callers can read it as "not yet succeeded".
        /// </summary>
        private bool _resultOfimportProcess = false;

        public ClsImportExport ()
        {
            _resultOfimportProcess = false;
        }

        public ClsImportExport (string fileToImport_)
        {
            _fileToImport = fileToImport_;
            _resultOfimportProcess = false;
        }

        public string FileToImport
        { 
            get
            {
                return _fileToImport;
            }
            set
            {
                _fileToImport = value;
            }
        }
        public bool ResultOfImportProcess
        {
            get
            {
                return _resultOfimportProcess;
            }
            set
            {
                _resultOfimportProcess = value;
            }
        }

        /// <summary>
        /// Expected to run before WriteToDatabase, which writes what was read here.
        /// </summary>
        public abstract void ReadImportFile();

        /// <summary>
        /// in case of error create a log entry - use "ClsLog.Instance.LOG_ERR()" for it
        /// implementation needs to be done for each class to be imported
        /// </summary>
        public abstract bool WriteToDatabase(string connectionString);
    }
}

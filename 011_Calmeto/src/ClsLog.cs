/*
 * Writes timestamped lines to a text log file through one shared instance. UpdateInstance sets the
 * target folder and level and creates the folder and file. LOG_1 to LOG_3 are written only when
 * their level is at or below LogLevel, while LOG_ERR always writes a line marked [E]. Each write
 * locks the instance, moves the file to the backup name once it grows past MaxLogFileSize
 * kilobytes, then opens the file, appends one line and closes it. All file errors inside the write
 * path are swallowed, so a failed write is simply lost.
 */
using System;
using System.IO;

namespace Calmeto
{

    //----------------------------------------------------------------
    // Logger-Klasse
    //----------------------------------------------------------------
    [Serializable()]
    public class ClsLog : IVerlogLogger
    {
        #region Attribute
        // singeleton instance
        private static ClsLog _instance = null;
        /// <summary>
        /// Reassigned on every write and disposed at the end of it, so no file stays open between
        /// calls.
        /// </summary>
        private StreamWriter _fileInstance = null;

        // Attribute
        private string _dest_dir = "";
        private string _logfile_name = "verlog.log";
        private string _logfile_name_backup = "verlog.bak";
        /// <summary>
        /// With the default of 1, only LOG_1 messages are written; raising it to 3 lets LOG_2 and
        /// LOG_3 through as well.
        /// </summary>
        private int _logLevel = 1;
        /// <summary>
        /// Compared against the file size in whole kilobytes, so 10 * 1024 = 10240 KB, which means
        /// rotation starts at 10 MB.
        /// </summary>
        private long _maxLogFileSize = 10 * 1024;		// default-Werte für die Maximale Log-Datei Größe (10 MB)

        #endregion


        #region Properties
        //---------------------------------------------
        // Singeleton: Read Only
        public static ClsLog Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ClsLog();
                }

                return _instance;
            }
        }

        //----------------------------------
        // Destination dir
        public string DestDir
        {
            get
            {
                return _dest_dir;
            }
            set
            {
                _dest_dir = value;
            }
        }
        //----------------------------------
        // Log file name
        public string LogFileName
        {
            get
            {
                return _logfile_name;
            }
            set
            {
                _logfile_name = value;
            }
        }
        //----------------------------------
        // Backup log file name
        public string LogFileNameBackup
        {
            get
            {
                return _logfile_name_backup;
            }
            set
            {
                _logfile_name_backup = value;
            }
        }
        //------------------
        public int LogLevel
        {
            get
            {
                return _logLevel;
            }
            set
            {
                _logLevel = value;
            }
        }
        //-------------------
        public long MaxLogFileSize
        {
            get
            {
                return _maxLogFileSize;
            }
            set
            {
                _maxLogFileSize = value;
            }
        }
        #endregion

        #region Methods
        //--------------------------------------------
        private ClsLog()
        {
        }

        //----------------------------------
        // Aktualisiert die Log-Instance
        public void UpdateInstance(string applDir_, int lLevel_)
        {
            // fülle dest_dir (global)
            _dest_dir = Path.Combine(applDir_, "log");

            // The folder and file exist only after this runs, and the write methods build their
            // paths from the _dest_dir set here.
            _logLevel = lLevel_;

            // wenn zielverzeichnis nicht vorhanden ist == erstellen
            if (!Directory.Exists(_dest_dir))
                Directory.CreateDirectory(_dest_dir);

            // wenn log-Datei nicht vorhanden ist == erstellen
            if (!File.Exists(_dest_dir + "\\" + _logfile_name))
                File.Create(_dest_dir + "\\" + _logfile_name).Dispose();
        }

        //----------------------------------
        // Loggt eine msg level 1
        public void LOG_1(string logEntry_, string component_)
        {
            writelog(logEntry_, component_, 1);
        }
        //----------------------------------
        // Loggt eine msg level 2
        public void LOG_2(string logEntry_, string component_)
        {
            writelog(logEntry_, component_, 2);
        }

        public void LOG_3(string logEntry_, string component_)
        {
            writelog(logEntry_, component_, 3);
        }
        
        //----------------------------------
        // Loggt einen Fehler
        public void LOG_ERR(string logEntry_, string component_)
        {
            // Errors skip the level check, so they are written at any LogLevel.
            writeErrLog(logEntry_, component_, 1);
        }


        //----------------------------------
        // String auf Länge = fixed_length_ bringen
        private string GetFormattedString(string component_)
        {
            string ret = component_;
            // Pads or cuts the component name to 15 characters so the message column lines up:
            // "Calmeto" gets 8 trailing spaces, and a 20-character name keeps its first 15. A null
            // name throws on Length, is caught and returned as null, which string concatenation
            // then prints as empty.
            int fixed_length_ = 15;

            try
            {
                if (ret.Length < fixed_length_)
                    ret = ret.PadRight(fixed_length_, ' ');
                else if (ret.Length > fixed_length_)
                    ret = ret.Substring(0, fixed_length_);
                else
                    ret = component_;
            }
            catch (System.Exception)
            {
                ret = component_;
            }

            return ret;
        }


        #endregion

        #region Private Methods

        // LoggLevel frei legbar
        private void writelog(string logEntry_, string component_, int logLevel)
        {

            // For example, with LogLevel 2, levels 1 and 2 are written and level 3 is dropped.
            if (logLevel <= _logLevel)
            {
                log(logEntry_, component_, logLevel);
            }
        }
        //--------------------
        // Error-Eintrag in die Log-Datei schreiben
        private void writeErrLog(string logEntry_, string component_, int logLevel_)
        {
            try
            {
                // das ganze in sync
                lock (this)
                {
                    // wenn logFileGröße überschritten wird, Log-Datei wegkopieren.
                    checkLogFileSize();

                    // Follows the same steps as log, except the line carries [E] in place of the
                    // numeric level.
                    string strDestFile = _dest_dir + "\\" + _logfile_name;

                    if (!File.Exists(strDestFile))
                    {
                        File.Create(strDestFile).Dispose();
                    }

                    using (_fileInstance = File.AppendText(strDestFile))
                    {
                        string strFormattedTime = "";

                        strFormattedTime = DateTime.Now.ToString("hh:mm:ss.fff tt dd.MM.yyyy") + " [E] [" +  GetFormattedString(component_) + "]: " + logEntry_;

                        _fileInstance.WriteLine(strFormattedTime);
                        _fileInstance.Flush();
                        _fileInstance.Close();
                        _fileInstance.Dispose();
                    }

                }
            }
            catch (System.Exception)
            {
            }
        }

        
        private void log(string logEntry_, string component_, int logLevel_)
        {
            // lock(this) makes the size check, rotation and append run as one step per instance,
            // so two threads cannot rotate and write the file at the same time.
            try
            {
                // das ganze in sync
                lock (this)
                {
                    // wenn logFileGröße überschritten wird, Log-Datei wegkopieren.
                    checkLogFileSize();

                    string strDestFile = _dest_dir + "\\" + _logfile_name;

                    // The rotation just before may have deleted the file, so it is recreated
                    // before appending.
                    if (!File.Exists(strDestFile))
                    {
                        File.Create(strDestFile).Dispose();
                    }

                    using (_fileInstance = File.AppendText(strDestFile))
                    {
                        string strFormattedTime = "";

                        // "hh" gives a 12-hour clock with the "tt" AM/PM designator, followed by
                        // day.month.year, the level in brackets, the padded component and then the
                        // message.
                        strFormattedTime = DateTime.Now.ToString("hh:mm:ss.fff tt dd.MM.yyyy") + " [" + logLevel_.ToString() + "] [" + GetFormattedString(component_) + "]: " + logEntry_;

                        _fileInstance.WriteLine(strFormattedTime);
                        _fileInstance.Flush();
                        _fileInstance.Close();
                        _fileInstance.Dispose();
                    }

                }
            }
            catch (System.Exception)
            {
            }
        }


        //---------------------
        private void checkLogFileSize()
        {
            // komplette Überprüfung in eine Exception-Blok
            try
            {
                // Log-Pfade setzen
                string strDestFile = _dest_dir + "\\" + _logfile_name;

                // Only one earlier generation is kept: the old backup is deleted, the log is
                // copied over it and then deleted, and the next append starts a new empty file.
                string strDestBakFile = _dest_dir + "\\" + _logfile_name_backup;

                if (File.Exists(strDestFile))
                {
                    // FileLength holen
                    string strFileName = strDestFile;
                    FileInfo fi = new FileInfo(strFileName);
                    // Integer division rounds down: a 10,486,783-byte file counts as 10240 KB and
                    // stays, while at 10,486,784 bytes it counts as 10241 KB and is rotated.
                    long lngSize = fi.Length / 1024;

                    // If the copy or delete fails, the exception is swallowed and the write
                    // continues into the existing file.
                    if (lngSize > _maxLogFileSize) // z. B. 1000KB = 1MB
                    {
                        // zuerst log.bak entfernen (sonst Copy Exception)
                        if (File.Exists(strDestBakFile))
                            File.Delete(strDestBakFile);

                        // Backup kopieren
                        File.Copy(strDestFile, strDestBakFile, true);

                        // dann log-Datei leeren 
                        File.Delete(strDestFile);
                    }
                }
            }
            catch (System.Exception)
            {
            }

        }



        #endregion

    }
}

using Calmeto.Rksv;
using BrightIdeasSoftware;
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Calmeto
{
    public class ClsUtil
    {
        private string monthJan;
        private string monthFeb;
        private string monthMar;
        private string monthApr;
        private string monthMai;
        private string monthJun;
        private string monthJul;
        private string monthAug;
        private string monthSep;
        private string monthOkt;
        private string monthNov;
        private string monthDez;

        public ClsUtil()
        {
        }

        /// <summary>
        /// Prüft, ob ein String nur aus numerischen Zeichen besteht. Wenn ja, wird 
        /// eine int-Variable mit dem Wert befüllt.
        /// </summary>
        /// <param name="obj_"></param>
        /// <param name="result_"></param>
        /// <returns></returns>
        public bool IsNumeric(string obj_, ref int result_)
        {
            // Any text Int32 cannot parse returns false, including null, decimals, values beyond
            // the Int32 range, and the thousand separators of the current culture. In that case
            // result_ is set to 0 by TryParse.
            bool b_is_numeric = false;

            try
            {
                if (Int32.TryParse(obj_, out result_))
                    b_is_numeric = true;
                else
                    b_is_numeric = false;
            }
            catch (Exception)
            {
                b_is_numeric = false;
            }

            return b_is_numeric;
        }

        /// <summary>
        /// Prüft, ob ein String nur aus numerischen Zeichen besteht. Wenn ja, wird 
        /// eine Object-Variable mit dem Wert befüllt.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool IsNumeric(object obj)
        {
            Boolean bIsNumeric = false;

            if (obj != null && obj != DBNull.Value)
            {
                try
                {
                    string check = obj.ToString();
                    double d;
                    // The parse uses the current culture, so "1,5" is numeric under a German
                    // culture. Leading and trailing spaces and thousand separators are accepted
                    // too.
                    bool b_tmp = double.TryParse(check, out d);

                    if (b_tmp == true)
                    {
                        bIsNumeric = true;
                    }

                }
                catch
                {
                    bIsNumeric = false;
                }
            }

            return bIsNumeric;
        }

        /// <summary>
        /// Prüft, ob ein Object eine Datum übergeben wird
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool IsDate(object obj)
        {
            bool bIsDate = false;

            if (obj != null && obj != DBNull.Value)
            {
                try
                {
                    string check = obj.ToString();
                    // Convert.ToDateTime reads the text with the current culture. Any failure to
                    // parse, including an empty string, ends in the catch and returns false.
                    DateTime dateTime = Convert.ToDateTime(check);

                    bIsDate = true;
                }
                catch
                {
                    bIsDate = false;
                }
            }

            return bIsDate;
        }

        /// <summary>
        /// Rundung nach Kaufmännischen Anforderungen. Es wird auch nach "Nicht-Schweiz"-Methode 
        /// gerundet. Nur im Sonderfällen (insbesondere bei Steuerberechnung)
        /// </summary>
        /// <param name="value"></param>
        /// <param name="decimals"></param>
        /// <returns></returns>
        public Decimal RoundComercial(Decimal value, int decimals)
        {
            Decimal dRes = 0;

            try
            {
                // Rounding is done on the absolute value and the sign is put back afterwards, so
                // halves round away from zero. -2.345 with 2 decimals gives 234.5+0.5 = 235,
                // floored and divided gives 2.35, and the sign makes it -2.35.
                int iSign = Math.Sign(value);		// Sign of Value
                value = Math.Abs(value);            // Work with Absolute Value
                // Math.Pow returns a double, and the cast to Decimal is exact for whole powers of
                // ten up to Decimal's range. A large value combined with many decimals can
                // overflow and end up in the catch, which returns 0.
                value *= (Decimal)Math.Pow(10, decimals);
                value += 0.5m;                      // add the 5 (Sign of Value is used for adding this value !)
                value = Math.Floor(value) / (Decimal)Math.Pow(10, decimals);
                dRes = iSign * value;
            }
            catch (Exception ex)
            {
                MessageBox.Show("ClsUtil::RoundComercial()::An error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsUtil::RoundComercial()():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }

            return dRes;
        }

        /// <summary>
        /// Die schweizer Rappen auf 0,05 gerundet und auf zwei Stellen formatiert
        /// https://www.bundesfinanzministerium.de/Content/DE/BMF_Stabsstelle/Schweiz/DE/ABC-Schweiz/Rappenrundung.html#Ende1final
        /// </summary>
        /// <param name="value"></param>
        /// <param name="decimals"></param>
        /// <returns></returns>
        public decimal RoundSwissRapen(Decimal value, int decimals)
        {
            decimal retValue = 0;
            try
            {
                // Doubling and then rounding to one decimal rounds to the nearest 0.1 of the
                // doubled amount, which is 0.05 of the original. 10.03 gives 20.06, which rounds
                // to 20.1, then 10.05. 10.07 gives 20.14, which rounds to 20.1, then 10.05.
                Decimal doubleValue = Math.Round(value * 2, 1);

                // Rappen auf 0,05 runden
                retValue = Math.Round(doubleValue / 2, decimals);
            }
            catch (Exception ex)
            {
                MessageBox.Show("ClsUtil::RoundSwissRapen()::An error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsUtil::RoundSwissRapen()():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }

            return retValue;
        }

        /// <summary>
        /// Manual check of Swiss rounding over 10.01 to 10.29. The results are assigned but never
        /// compared with anything.
        /// </summary>
        public void TestSwissRapen()
        {
            decimal value = RoundSwissRapen((decimal)10.01, 2);
            value = RoundSwissRapen((decimal)10.01, 2);
            value = RoundSwissRapen((decimal)10.02, 2);
            value = RoundSwissRapen((decimal)10.03, 2);
            value = RoundSwissRapen((decimal)10.04, 2);
            value = RoundSwissRapen((decimal)10.05, 2);
            value = RoundSwissRapen((decimal)10.06, 2);
            value = RoundSwissRapen((decimal)10.07, 2);
            value = RoundSwissRapen((decimal)10.08, 2);
            value = RoundSwissRapen((decimal)10.09, 2);

            value = RoundSwissRapen((decimal)10.1, 2);

            value = RoundSwissRapen((decimal)10.11, 2);
            value = RoundSwissRapen((decimal)10.12, 2);
            value = RoundSwissRapen((decimal)10.13, 2);
            value = RoundSwissRapen((decimal)10.14, 2);
            value = RoundSwissRapen((decimal)10.15, 2);
            value = RoundSwissRapen((decimal)10.16, 2);
            value = RoundSwissRapen((decimal)10.17, 2);
            value = RoundSwissRapen((decimal)10.18, 2);
            value = RoundSwissRapen((decimal)10.19, 2);

            value = RoundSwissRapen((decimal)10.2, 2);

            value = RoundSwissRapen((decimal)10.21, 2);
            value = RoundSwissRapen((decimal)10.22, 2);
            value = RoundSwissRapen((decimal)10.23, 2);
            value = RoundSwissRapen((decimal)10.24, 2);
            value = RoundSwissRapen((decimal)10.25, 2);
            value = RoundSwissRapen((decimal)10.26, 2);
            value = RoundSwissRapen((decimal)10.27, 2);
            value = RoundSwissRapen((decimal)10.28, 2);
            value = RoundSwissRapen((decimal)10.29, 2);

        }

        /// <summary>
        /// Zeigt einen Verzeichnis-Auswahl-Dialog
        /// </summary>
        /// <returns></returns>
        public string ChooseDirectory()
        {
            string result = "";

            try
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                fbd.Description = ClsGlobal.cLanguage.Read("generally_choice_directory");
                fbd.RootFolder = Environment.SpecialFolder.MyComputer;

                DialogResult dialogResult = fbd.ShowDialog();

                if (dialogResult == DialogResult.OK)
                    result = fbd.SelectedPath;
                else
                    result = "";
            }
            catch (Exception ex)
            {
                result = "";
                MessageBox.Show("ClsUtil::ChooseDirectory()::Error::" + ex.Message + "\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsUtil::ChooseDirectory():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return result;
        }

        /// <summary>
        /// Zeigt einen Verzeichnis-Auswahl-Dialog
        /// </summary>
        /// <returns></returns>
        public string ChooseDirectory(string rootFolder, string dialogDescription)
        {
            string result = "";

            try
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                fbd.Description = dialogDescription;
                fbd.SelectedPath = rootFolder;

                DialogResult dialogResult = fbd.ShowDialog();

                if (dialogResult == DialogResult.OK)
                    result = fbd.SelectedPath;
                else
                    result = "";
            }
            catch (Exception ex)
            {
                result = "";
                MessageBox.Show("ClsUtil::ChooseDirectory(string, string)::Error::" + ex.Message + "\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsUtil::ChooseDirectory(string, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return result;
        }

        /// <summary>
        /// Zeigt einen Verzeichnis-Auswahl-Dialog
        /// </summary>
        /// <returns></returns>
        public string ChooseDirectory(string dialogDescription, IWin32Window ownerWindow)
        {
            string result = "";

            try
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                fbd.Description = dialogDescription;
                fbd.RootFolder = Environment.SpecialFolder.MyComputer;

                DialogResult dialogResult = fbd.ShowDialog(ownerWindow);

                if (dialogResult == DialogResult.OK)
                    result = fbd.SelectedPath;
                else
                    result = "";
            }
            catch (Exception ex)
            {
                result = "";
                MessageBox.Show("ClsUtil::ChooseDirectory(string)::Error::" + ex.Message + "\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsUtil::ChooseDirectory(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return result;
        }

        /// <summary>
        /// Zeigt einen Verzeichnis-Auswahl-Dialog
        /// </summary>
        /// <returns></returns>
        public string ChooseDirectory(string dialogDescription)
        {
            string result = "";

            try
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                fbd.Description = dialogDescription;
                fbd.RootFolder = Environment.SpecialFolder.MyComputer;

                DialogResult dialogResult = fbd.ShowDialog();

                if (dialogResult == DialogResult.OK)
                    result = fbd.SelectedPath;
                else
                    result = "";
            }
            catch (Exception ex)
            {
                result = "";
                MessageBox.Show("ClsUtil::ChooseDirectory(string)::Error::" + ex.Message + "\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsUtil::ChooseDirectory(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return result;
        }

        /// <summary>
        /// Erstellt einen PDF-Dateinamen mit einer eindeutigen Nummer und Kundenname, wobei der Kundenname
        /// auf die gegebene Länge gekürzt wird.
        /// </summary>
        /// <param name="customerName"></param>
        /// <param name="startNr"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public string GetPdfFileName(string customerName, long startNr, int length)
        {
            string result = "";
            try
            {
                // Only CRLF pairs are removed here. A single LF or CR is handled by the
                // invalid-path-character filter.
                result = customerName.Replace("\r\n", "");
                result = result.Replace(" ", "-");
                result = result.Replace("\\", "-");
                result = result.Replace("/", "-");

                // GetInvalidPathChars does not contain the filename-only characters such as ':',
                // '?', '"' and '*'. That is why '*' is removed separately below.
                char[] invalidFileNameChars = Path.GetInvalidPathChars();

                foreach (char filteredChar in invalidFileNameChars)
                {
                    result = result.Replace(filteredChar.ToString(), "");
                }

                result = result.Replace("*", "");

                // Only the customer name part is cut to the given length. The number prefix and
                // ".pdf" come on top of that. For example, "Max Muster" with length 5 gives
                // "12_Max-M.pdf".
                if (result.Length > length)
                    result = result.Substring(0, length);

                result = startNr.ToString() + "_" + result + ".pdf";
            }
            catch (Exception ex)
            {
                result = "";
                MessageBox.Show("ClsUtil::GetPdfFileName()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsUtil::GetPdfFileName():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return result;
        }

        /// <summary>
        /// Gibt Filename ohne illegale Wörter und Zeichen zurück
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public string GetPathWithoutInvalidChars(string path)
        {
            string result = path;
            result = result.Replace("\r\n", "");
            result = result.Replace(" ", "-");
            result = result.Replace("\\", "-");
            result = result.Replace("/", "-");

            char[] invalidFileNameChars = Path.GetInvalidPathChars();

            foreach (char filteredChar in invalidFileNameChars)
            {
                result = result.Replace(filteredChar.ToString(), "");
            }

            result = result.Replace("*", "");

            return result;
        }

        /// <summary>
        /// Öfffnen den Prozess-Explorer mit gegebenen Verzeichnes, wenn das Verzeichnis tatsächlich existiert.
        /// </summary>
        /// <param name="path"></param>
        public void OpenDirectoryWithExplorer(string path)
        {
            try
            {
                if (Directory.Exists(path))
                {
                    Process.Start(path);
                }
                else
                {
                    // Message Verzeichins existiert nicht
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmConfiguration_lblDirectoryNotExists"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("ClsUtil::OpenDirectoryWithExplorer()::Error: Directory could not be opened!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsUtil::OpenDirectoryWithExplorer():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Öffnet einen Datei-Dialog mit gegebenem Titel und Filter und gibt die gewählte Datei zurück.
        /// </summary>
        /// <param name="dialogTitle"></param>
        /// <param name="dialogFilter"></param>
        /// <returns></returns>
        public string ChooseFile(string dialogTitle, string dialogFilter)
        {
            string result = "";

            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Title = dialogTitle;
                openFileDialog.Filter = dialogFilter;
                openFileDialog.FilterIndex = 1;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                    result = openFileDialog.FileName;
            }
            catch (Exception ex)
            {
                result = "";
                MessageBox.Show("ClsUtil::ChooseFile(string, string)::Error::" + ex.Message + "\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsUtil::ChooseFile(string, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return result;
        }

        /// <summary>
        /// Öffnet einen Datei-Dialog und gibt die gewählte Datei zurück.
        /// </summary>
        /// <returns></returns>
        public string ChooseFile()
        {
            string result = "";
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Title = ClsGlobal.cLanguage.Read("generally_short_program_name");
                // Note that the filter is case-insensitive.
                openFileDialog.Filter = "All files (*.*)|*.*|Verlog Database (*.mdb)|*.mdb";
                openFileDialog.FilterIndex = 1;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    result = openFileDialog.FileName;
                }
            }
            catch (Exception ex)
            {
                result = "";
                MessageBox.Show("ClsUtil::ChooseFile()::Error::" + ex.Message + "\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsUtil::ChooseFile():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return result;
        }

        /// <summary>
        /// Gibt den Dateinamen für ein Datenbank-Backup mit vorangestelltem Datum zurück.
        /// </summary>
        /// <returns></returns>
        public string GetDatabaseBackupName()
        {
            string result = "";
            try
            {
                // The month and day are padded to two digits, so backups sort by date by name, for
                // example "20240305_" followed by the database file name.
                result += DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString("d2") + DateTime.Now.Day.ToString("d2") + "_";
                result += Path.GetFileName(ClsGlobal.cConfig.DatabasePath);

            }
            catch (Exception ex)
            {
                result = "";
                MessageBox.Show("ClsUtil::GetDatabaseBackupName()::Error::" + ex.Message + "\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsUtil::GetDatabaseBackupName():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return result;

        }

        /// <summary>
        /// Kopiert eine Datei an andere Stelle mit neuem Namen und vorwählt bei existiernder Datei.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="destination"></param>
        /// <returns>Erfolgt: true, sonst false</returns>
        public bool CopyFile(string source_, string destination_)
        {
            bool ok = false;

            try
            {
                File.Copy(source_, destination_, true);
                // File.Copy throws on failure, so the existence check only confirms the
                // destination afterwards. An exception is logged and returns false, with no
                // message box shown.
                if (File.Exists(destination_))
                    ok = true;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsUtil::CopyFile():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                ok = false;
            }

            return ok;
        }

        /// <summary>
        /// Gibt den Tag des gegebenen Datums's zurück als erster Tag in der Woche
        /// </summary>
        /// <param name="dayInWeek"></param>
        /// <param name="firstDay"></param>
        /// <returns></returns>
        public DateTime GetFirstDayInWeek(DateTime dayInWeek, DayOfWeek firstDay)
        {
            // The DayOfWeek values are subtracted as plain integers. Adding 7 before % 7 keeps the
            // result between 0 and 6: a Sunday (0) with a Monday start (1) gives -1, then (7-1)%7
            // = 6, so the date goes back 6 days.
            int diff = dayInWeek.DayOfWeek - firstDay;
            diff = (7 + (diff)) % 7;
            // .Date removes the time of day, so the result always starts at midnight.
            return dayInWeek.AddDays(-1 * diff).Date;
        }

        /// <summary>
        /// Gibt den Tag des gegebenen Datums's zurück als erster Tag in der Woche + standard CultureInfo.
        /// </summary>
        /// <param name="dayInWeek"></param>
        /// <returns></returns>
        public DateTime GetFirstDayInWeek(DateTime dayInWeek)
        {
            return GetFirstDayInWeek(dayInWeek, System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Gibt den Tag des gegebenen Datums's zurück als erster Tag in der Woche
        /// </summary>
        /// <param name="dayInWeek"></param>
        /// <param name="cultureInfo"></param>
        /// <returns></returns>
        public DateTime GetFirstDayInWeek(DateTime dayInWeek, System.Globalization.CultureInfo cultureInfo)
        {
            DayOfWeek firstDay = cultureInfo.DateTimeFormat.FirstDayOfWeek;
            return GetFirstDayInWeek(dayInWeek, firstDay);
        }

        /// <summary>
        /// Ermittelt das Datums um eine gegebne anzahl von Tage zu adieren.
        /// Nach Adierung von Tage werden Wochenendtage sowie Feirtage berücksichtigt. Falls das Tagesdutum um folge der
        /// Wochenend-/- oder Feiertage außerhalb der Arbeitszeit schaut, wird die Frist um einen Arbeitstag verlängert. Bsp:
        /// Liefertage = 28 Tagen + Bestellungsdatum: 31.07.2018
        /// => 28.08.2018 ist Fr. => 28.08.2018 schaut außerhalb der Arebeitszeit
        /// => Neue Lieferdatum ist 29.08.2018
        /// </summary>
        /// <param name="dtFrom"></param>
        /// <param name="nDays"></param>
        /// <returns></returns>
        public DateTime AddWorkingDays(DateTime dtFrom, int nDays)
        {
            int direction = 1;
            if (nDays < 0)
            {
                direction = -1;
            }
            // Only the remainder of nDays divided by 5 is stepped day by day, skipping weekends
            // and holidays. Whole blocks of 5 are then added as 7 calendar days each, without
            // checking for holidays.
            int workingDaysNumber = nDays % 5;
            Holiday holiday = new Holiday();
            while (workingDaysNumber != 0)
            {
                dtFrom = dtFrom.AddDays(direction);
                if (dtFrom.DayOfWeek != DayOfWeek.Saturday && dtFrom.DayOfWeek != DayOfWeek.Sunday && !holiday.IsHoliday(dtFrom, ClsGlobal.cConfig.ConnectionString))
                {
                    // Subtracting the direction moves the counter towards zero for negative nDays
                    // as well, because the remainder of a negative number keeps its sign in C#.
                    workingDaysNumber -= direction;
                }
            }
            // For nDays = 7 the step loop moves 2 working days, then 7/5*7-1 = 6 calendar days are
            // added. The -1 is applied even when nDays is smaller than 5: for nDays = 3 this adds
            // -1.
            int wholeWeeksFromToadd = nDays / 5 * 7 - 1;

            dtFrom = dtFrom.AddDays(wholeWeeksFromToadd);
            return dtFrom;
        }

        /// <summary>
        /// Gibt die Anzahl von Arbeitstage im gegebene Datums zurück = END_DATE - START_DATE abzüglich Wochenenden und
        /// Feiertage.
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public int GetCountOfWorkDays(DateTime startDate, DateTime endDate)
        {
            double days;
            double fullDays = endDate.Subtract(startDate).TotalDays;

            if (fullDays < 0)
                return 0;

            // (int)DayOfWeek gives Sunday = 0, so a Sunday start maps to the following Monday,
            // while every other day maps to the Monday of its own week.
            DateTime startOfFirstWeek = startDate.AddDays(1 - (int)startDate.DayOfWeek).Date;
            DateTime startOfSecondWeek = endDate.AddDays(1 - (int)endDate.DayOfWeek).Date;

            // Each whole week between the two Mondays counts as 2 weekend days. Mondays two weeks
            // apart give 14/7*2 = 4.
            days = startOfSecondWeek.Subtract(startOfFirstWeek).TotalDays / 7 * 2;

            // A zero-length range on the same date counts as one working day, even if that date is
            // a weekend day or a holiday.
            if (days == 0 && startDate.Equals(endDate))
            {
                return 1;
            }

            // A value above 0 means the start date falls on a Saturday (1). Those days are removed
            // from the weekend count before it is subtracted.
            double fromSunday = (startDate.Subtract(startOfFirstWeek).TotalDays - 5);
            double toSunday = (endDate.Subtract(startOfSecondWeek).TotalDays - 5);

            if (fromSunday > 0)
                days -= fromSunday;

            if (toSunday > 0)
                days += toSunday;

            int _countOfHoliday = 0;
            Holiday _holiday = new Holiday();

            // Both ends are inclusive. Only holidays on weekdays are counted, so a holiday on a
            // weekend is not subtracted twice. Each day in the loop makes one holiday lookup with
            // the connection string.
            for (DateTime day = startDate; day <= endDate; day = day.AddDays(1))
            {
                if (day.DayOfWeek != DayOfWeek.Saturday && day.DayOfWeek != DayOfWeek.Sunday)
                {
                    if (_holiday.IsHoliday(day, ClsGlobal.cConfig.ConnectionString))
                        _countOfHoliday++;
                }
            }

            // Fractional days from the time parts of the two dates are rounded up with Ceiling.
            // For example, 2.5 days gives 3.
            int _result = (int)Math.Ceiling(fullDays - days - _countOfHoliday);
            return _result;



        }

        /// <summary>
        /// Setzt die abgekürzten Monatsnamen aus der Sprachdatei, z.B.: Jan
        /// </summary>
        public void SetMonthNames()
        {
            monthJan = ClsGlobal.cLanguage.Read("generally_jan");
            monthFeb = ClsGlobal.cLanguage.Read("generally_feb");
            monthMar = ClsGlobal.cLanguage.Read("generally_mar");
            monthApr = ClsGlobal.cLanguage.Read("generally_apr");
            monthMai = ClsGlobal.cLanguage.Read("generally_mai");
            monthJun = ClsGlobal.cLanguage.Read("generally_jun");
            monthJul = ClsGlobal.cLanguage.Read("generally_jul");
            monthAug = ClsGlobal.cLanguage.Read("generally_aug");
            monthSep = ClsGlobal.cLanguage.Read("generally_sep");
            monthOkt = ClsGlobal.cLanguage.Read("generally_oct");
            monthNov = ClsGlobal.cLanguage.Read("generally_nov");
            monthDez = ClsGlobal.cLanguage.Read("generally_dec");
        }

        /// <summary>
        /// Returns the abbreviated name of the given month
        /// </summary>
        /// <param name="month"></param>
        /// <returns></returns>
        public string GetMonthName(int month)
        {
            string monthName = "";
            switch (month)
            {
                case 1:
                    monthName = monthJan;
                    break;

                case 2:
                    monthName = monthFeb;
                    break;

                case 3:
                    monthName = monthMar;
                    break;

                case 4:
                    monthName = monthApr;
                    break;

                case 5:
                    monthName = monthMai;
                    break;

                case 6:
                    monthName = monthJun;
                    break;

                case 7:
                    monthName = monthJul;
                    break;

                case 8:
                    monthName = monthAug;
                    break;

                case 9:
                    monthName = monthSep;
                    break;

                case 10:
                    monthName = monthOkt;
                    break;

                case 11:
                    monthName = monthNov;
                    break;

                default:
                    monthName = monthDez;
                    break;

            }

            return monthName;

        }

        /// <summary>
        /// Löscht die übergegebene Datei
        /// </summary>
        /// <param name="file"></param>
        public bool DeleteFile(string file)
        {
            // Returns true in every case. A missing file is skipped, and any exception from Delete
            // reaches the caller.
            if (File.Exists(file))
                File.Delete(file);

            return true;
        }

        /// <summary>
        /// Erstellt das Datenbank-Backup
        /// </summary>
        /// <param name="databaseFile_"></param>
        /// <returns></returns>
        public bool BackupDatabase(string databaseFile_)
        {
            bool ok = false;

            try
            {
                // The ".bak" file sits next to the database and is overwritten on every call, so
                // only the latest copy is kept.
                File.Copy(databaseFile_, databaseFile_ + ".bak", true);

                ok = true;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_1("ClsUtil::BackupDatabase(string)::\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                ok = false;
            }
            return ok;
        }

        /// <summary>
        /// Kopiert die aktuelle Datenbank aus "currentDatabaseFile" nach "destinationPath" unter dem Namen
        /// "{Current Datum}_{Current Datenbank}".
        /// </summary>
        /// <param name="currentDatabaseFile"></param>
        /// <param name="destinationPath"></param>
        /// <returns></returns>
        public bool BackupDatabase(string currentDatabaseFile, string destinationPath)
        {

            bool ok = false;

            try
            {
                if (File.Exists(currentDatabaseFile))
                {
                    string destinationFile = Path.GetFileName(currentDatabaseFile);
                    // ToLongDateString follows the current culture and can contain spaces, dots or
                    // commas. A copy made on the same day replaces the earlier file, because the
                    // existing one is deleted first.
                    destinationFile = DateTime.Today.ToLongDateString() + "_" + destinationFile;
                    string copyTo = Path.Combine(destinationPath, destinationFile);
                    if (File.Exists(copyTo))
                        File.Delete(copyTo);

                    File.Copy(currentDatabaseFile, copyTo);
                    ok = true;
                }
                else
                {
                    ClsLog.Instance.LOG_1("ClsUtil::BackupDatabase(string, string)::Current database: " + currentDatabaseFile + " not found!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_1("ClsUtil::BackupDatabase(string, string)::\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                ok = false;
            }
            return ok;
        }

        /// <summary>
        /// Gibt die Zeit anhand gegeben Zeitraum in Minuten in Format: HH.mm zurück.
        /// </summary>
        /// <returns></returns>
        public string GetFormattedTime(int countOfMinutes)
        {
            // Only the hours part inside a day is shown. 1500 minutes (25 h) appears as "01.00",
            // because TimeSpan.Hours leaves out whole days.
            TimeSpan ts = TimeSpan.FromMinutes(countOfMinutes);
            return ts.Hours.ToString("00") + "." + ts.Minutes.ToString("00");

        }

        /// <summary>
        /// Gibt die Uhrzeit des gegebenen Datums in Format: HH.mm zurück.
        /// </summary>
        /// <returns></returns>
        public string GetFormattedTime(DateTime dateValue)
        {
            return dateValue.Hour.ToString("00") + "." + dateValue.Minute.ToString("00");
        }


        /// <summary>
        /// Gibt die Zeit anhand gegeben Zeitraum im Dezimal-Format in Format "H.mm" zurück.
        /// </summary>
        /// <returns></returns>
        public string GetFormattedTime(double countOfWorkingHours)
        {
            int countHour = (int)Math.Floor(countOfWorkingHours);
            double countOfMinutesAsDesimal = countOfWorkingHours - countHour;

            // The whole decimal value is formatted, so 7.5 hours appears as "07.50" (decimal
            // hours), not "07.30". The comma is replaced so that German-culture output also uses a
            // dot.
            string result = countOfWorkingHours.ToString("00.00");
            result = result.Replace(",", ".");
            return result;
        }

        public double KwToPs(double kw_value)
        {
            double retVal = 0;

            // The results are rounded to whole numbers, so converting one way and back can shift
            // the value by one unit.
            retVal = (kw_value * (double)1.3596216);
            retVal = Math.Round(retVal, 0);

            return retVal;
        }

        public double PsToKw(double ps_value)
        {
            double retVal = 0;

            retVal = (ps_value * (double)0.735499);
            retVal = Math.Round(retVal, 0);

            return retVal;
        }

        private bool HandleSammelBeleg(RksvSpecialBills rksvSpecialBills, RksvResultInfo rksvResultInfo, out string sammelBelegMessage)
        {
            bool ok = false;
            sammelBelegMessage = "";

            if (rksvSpecialBills.IsSammelBelegNotwendig)
            {
                // Produces a Sammelbeleg only when RksvSpecialBills reports one is needed. A
                // failure is written into the out message for display by the caller and is also
                // logged.
                if (rksvSpecialBills.HandleRksvSammelBeleg(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, rksvResultInfo))
                {
                    ClsLog.Instance.LOG_1("frmShowAllBills::HandleSammelBeleg()::Sammelbeleg successfully created.", ClsGlobal.COMPONENT_BILL);

                    sammelBelegMessage = "Sammelbeleg wurde erfolgreich erstellt.";
                    ok = true;
                }
                else
                {
                    sammelBelegMessage = "Fehler beim Erstellen des Sammelbeleges! Vor der weiteren Verwendung der Registrierkasse, sollen Sie Ihren Hersteller kontaktieren!!! Fehlermeldung: " + rksvResultInfo.Message;
                    ClsLog.Instance.LOG_ERR("frmShowAllBills::HandleSammelBeleg()::Creation of 'Sammelbeleg' is failed! Error-Message: " + rksvResultInfo.Message, ClsGlobal.COMPONENT_BILL);
                }
            }
            else
            {
                // When no Sammelbeleg is needed the method returns true with an empty message.
                // Callers rely on that empty text to decide whether to include it.
                ok = true;
                ClsLog.Instance.LOG_1("frmShowAllBills::HandleSammelBeleg()::Creation of 'Sammelbeleg' is not neccessary.", ClsGlobal.COMPONENT_BILL);
            }

            return ok;
        }

        /// <summary>
        /// Order matters: month receipt first, then the Sammelbeleg, then the journal backup. A
        /// failed month receipt or Sammelbeleg returns false before any backup is tried.
        /// </summary>
        public bool HandleMonatsBelegAndDepBackup(DateTime currentDate, IWin32Window ownerWindow)
        {
            ClsLog.Instance.LOG_1("ClsUtil::HandleMonatsBelegAndDepBackup():Handle monthly receipt and backup of DEP.", ClsGlobal.COMPONENT_VERLOG);

            RksvSpecialBills rksvSpecialBills = new RksvSpecialBills();
            RksvDepModule rksvDepModule = new RksvDepModule();
            RksvResultInfo rksvResultInfo = new RksvResultInfo();

            bool ok = false;

            if (rksvSpecialBills.HandleRksvMonatsBeleg(currentDate, ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, rksvResultInfo, ClsGlobal.cConfig.ConnectionString))
            {

                ClsLog.Instance.LOG_1("frmMain::HandleMonatsBelegAndDepBackup()::Month receipt handled.", ClsGlobal.COMPONENT_VERLOG);


                string sammelBelegMessage = "";
                bool isSammelBelegMesageAvailable = false;
                // Only an empty message means that no Sammelbeleg was made. A non-empty message on
                // success is put in front of the month-receipt text.
                if (HandleSammelBeleg(rksvSpecialBills, rksvResultInfo, out sammelBelegMessage))
                {
                    ClsLog.Instance.LOG_1("frmMain::HandleMonatsBelegAndDepBackup()::Sammel receipt handled.", ClsGlobal.COMPONENT_VERLOG);

                    if (sammelBelegMessage.Trim().Length > 0)
                        isSammelBelegMesageAvailable = true;

                    string depBackupPath = "";

                    if (rksvSpecialBills.IsDepBackupNecassary)
                    {

                        // The result info object is shared across the month receipt, the
                        // Sammelbeleg and the backup. An error flag set by any earlier step stops
                        // the backup here.
                        if (rksvResultInfo.ErrorOccured == false)
                        {
                            string Msg = ClsGlobal.cLanguage.Read("frmMain_msgRksvMonthReceiptCreated");
                            if (isSammelBelegMesageAvailable)
                                Msg = sammelBelegMessage + Environment.NewLine + Environment.NewLine + Msg;

                            int _countOfMonths = GetMonthDifference(ClsGlobal.cConfig.CashRegisterJournalBackupDate, DateTime.Now);
                            // The journal backup runs only when the stored backup date is more
                            // than 3 calendar months from now. With a stored date in January and a
                            // current month of May the difference is 4 and the backup runs; in
                            // April it is 3 and it is skipped.
                            if (_countOfMonths > 3)
                            {
                                // The temp folder is only the starting value. It is replaced by
                                // the configured journal folder if that folder exists, or
                                // otherwise by a folder the user picks, as long as an owner window
                                // is given.
                                depBackupPath = Path.GetTempPath();
                                if (ClsGlobal.cConfig.CashRegisterJournalPath.Length > 0 && Directory.Exists(ClsGlobal.cConfig.CashRegisterJournalPath))
                                {
                                    depBackupPath = ClsGlobal.cConfig.CashRegisterJournalPath;
                                }
                                else
                                {
                                    // With a null owner window no dialog is shown, so the backup
                                    // goes to the temp folder.
                                    if (ownerWindow != null)
                                        depBackupPath = GetDepBackupPath(ownerWindow);
                                }

                                bool manuell = true;

                                if (rksvSpecialBills.HandleDepSicherung(currentDate, manuell, depBackupPath, ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, rksvResultInfo, ClsGlobal.cConfig.ConnectionString))
                                {
                                    ok = true;

                                    ClsLog.Instance.LOG_1("frmMain::HandleMonatsBelegAndDepBackup()::DEP backup successfully executed.", ClsGlobal.COMPONENT_VERLOG);
                                    MessageBox.Show(Msg + Environment.NewLine + Environment.NewLine + rksvResultInfo.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    ClsLog.Instance.LOG_ERR("frmMain::cmdBills_Click()::" + rksvResultInfo.Message, ClsGlobal.COMPONENT_VERLOG);
                                    MessageBox.Show(Msg + Environment.NewLine + Environment.NewLine + rksvResultInfo.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    ok = false;
                                }
                            }
                            else
                            {
                                ok = true;
                                ClsLog.Instance.LOG_1("frmMain::HandleMonatsBelegAndDepBackup()::DEP backup not necessary.", ClsGlobal.COMPONENT_VERLOG);
                                MessageBox.Show(Msg + Environment.NewLine + Environment.NewLine + rksvResultInfo.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("frmMain::cmdBills_Click()::" + rksvResultInfo.Message, ClsGlobal.COMPONENT_VERLOG);
                            if (isSammelBelegMesageAvailable)
                                MessageBox.Show(sammelBelegMessage + Environment.NewLine + Environment.NewLine + rksvResultInfo.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            else
                                MessageBox.Show(rksvResultInfo.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            ok = false;
                        }
                    }
                    else
                    {
                        ok = true;
                        ClsLog.Instance.LOG_1("frmMain::HandleMonatsBelegAndDepBackup()::DEP backup handled - not neccassary.", ClsGlobal.COMPONENT_VERLOG);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_1("frmMain::HandleMonatsBelegAndDepBackup()::Sammel receipt could not be created. Creation further receipts not allowed!", ClsGlobal.COMPONENT_VERLOG);
                    string msg = "Fehler bei Erzeugung des Sammelbeleges! Bis zur Klärung des Problems ist die Erstellung weiterer Belege nicht mehr möglich!";
                    // isSammelBelegMesageAvailable is set only on the success branch, so this
                    // addition never takes place, even though HandleSammelBeleg filled the
                    // message.
                    if (isSammelBelegMesageAvailable)
                        msg += Environment.NewLine + Environment.NewLine + sammelBelegMessage;

                    MessageBox.Show(msg, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ok = false;
                }
            }
            else
            {
                // A failed month receipt only blocks when one was needed. If none was needed, the
                // false result from HandleRksvMonatsBeleg counts as success.
                if (rksvSpecialBills.IsMonthReceiptNecassary)
                {
                    ok = false;
                    ClsLog.Instance.LOG_ERR("frmMain::HandleMonatsBelegAndDepBackup()::Month receipt is neccessary but failed during the execution!!! New receipts can not be created", ClsGlobal.COMPONENT_VERLOG);
                    MessageBox.Show(rksvResultInfo.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    ok = true;
                    ClsLog.Instance.LOG_1("frmMain::HandleMonatsBelegAndDepBackup()::Month receipt is not neccessary.", ClsGlobal.COMPONENT_VERLOG);
                }
            }

            return ok;
        }

        public static int GetMonthDifference(DateTime startDate, DateTime endDate)
        {
            // The month count ignores days: 31 January to 1 February counts as 1 month, and 1
            // January to 31 March counts as 2. The order of the two dates makes no difference
            // because the absolute value is returned.
            int monthsApart = 12 * (startDate.Year - endDate.Year) + startDate.Month - endDate.Month;
            return Math.Abs(monthsApart);
        }

        /// <summary>
        /// Unlike the monthly run, a failed Sammelbeleg does not stop the yearly run. The backup
        /// check still follows.
        /// </summary>
        public bool HandleJahresBelegAndDepBackup(DateTime currentDate, IWin32Window ownerWindow)
        {
            ClsLog.Instance.LOG_1("ClsUtil::HandleJahresBelegAndDepBackup():Handle yearly receipt and backup of DEP.", ClsGlobal.COMPONENT_VERLOG);

            RksvSpecialBills rksvSpecialBills = new RksvSpecialBills();
            RksvDepModule rksvDepModule = new RksvDepModule();
            RksvResultInfo rksvResultInfo = new RksvResultInfo();

            bool ok = false;

            if (rksvSpecialBills.HandleRksvJahresBeleg(currentDate, ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, rksvResultInfo, ClsGlobal.cConfig.ConnectionString))
            {
                ClsLog.Instance.LOG_1("ClsUtil::HandleJahresBelegAndDepBackup():Yearly receipt handled.", ClsGlobal.COMPONENT_VERLOG);

                string sammelBelegMessage = "";
                bool isSammelBelegMesageAvailable = false;
                if (HandleSammelBeleg(rksvSpecialBills, rksvResultInfo, out sammelBelegMessage))
                {
                    ClsLog.Instance.LOG_1("ClsUtil::HandleJahresBelegAndDepBackup():'Sammel' receipt handled.", ClsGlobal.COMPONENT_VERLOG);
                    // This flag is true whenever HandleSammelBeleg succeeds, including when no
                    // Sammelbeleg was needed and the message is empty.
                    isSammelBelegMesageAvailable = true;
                }

                if (rksvSpecialBills.IsDepBackupNecassary)
                {
                    ClsLog.Instance.LOG_1("ClsUtil::HandleJahresBelegAndDepBackup():DEP backup is neccessary.", ClsGlobal.COMPONENT_VERLOG);
                    if (rksvResultInfo.ErrorOccured == false)
                    {
                        ClsLog.Instance.LOG_1("frmMain::HandleJahresBelegAndDepBackup()::Year receipt successfully created.", ClsGlobal.COMPONENT_VERLOG);
                        string Msg = ClsGlobal.cLanguage.Read("frmMain_msgRksvYearReceiptCreated");
                        if (isSammelBelegMesageAvailable)
                            Msg = sammelBelegMessage + Environment.NewLine + Environment.NewLine + Msg;

                        int _countOfMonths = GetMonthDifference(ClsGlobal.cConfig.CashRegisterJournalBackupDate, DateTime.Now);
                        if (_countOfMonths > 3)
                        {
                            string depBackupPath = Path.GetTempPath();
                            if (ClsGlobal.cConfig.CashRegisterJournalPath.Length > 0 && Directory.Exists(ClsGlobal.cConfig.CashRegisterJournalPath))
                            {
                                depBackupPath = ClsGlobal.cConfig.CashRegisterJournalPath;
                            }
                            else
                            {
                                if (ownerWindow != null)
                                    depBackupPath = GetDepBackupPath(ownerWindow);
                            }

                            // The yearly backup passes false for manuell, while the monthly one
                            // passes true.
                            bool manuell = false;

                            if (rksvSpecialBills.HandleDepSicherung(currentDate, manuell, depBackupPath, ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, rksvResultInfo, ClsGlobal.cConfig.ConnectionString))
                            {
                                ok = true;
                                ClsLog.Instance.LOG_1("frmMain::HandleJahresBelegAndDepBackup()::DEP backup successfully executed.", ClsGlobal.COMPONENT_VERLOG);
                                MessageBox.Show(Msg + Environment.NewLine + Environment.NewLine + rksvResultInfo.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                // A failed backup in the yearly run leaves ok false. Only the
                                // message box shows the failure.
                                ClsLog.Instance.LOG_ERR("frmMain::HandleJahresBelegAndDepBackup()::" + rksvResultInfo.Message, ClsGlobal.COMPONENT_VERLOG);
                                MessageBox.Show(Msg + Environment.NewLine + Environment.NewLine + rksvResultInfo.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            ok = true;
                            ClsLog.Instance.LOG_1("frmMain::HandleJahresBelegAndDepBackup()::DEP backup not necessary.", ClsGlobal.COMPONENT_VERLOG);
                            MessageBox.Show(Msg + Environment.NewLine + Environment.NewLine + rksvResultInfo.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("frmMain::HandleJahresBelegAndDepBackup()::" + rksvResultInfo.Message, ClsGlobal.COMPONENT_VERLOG);
                        if (isSammelBelegMesageAvailable)
                            MessageBox.Show(sammelBelegMessage + Environment.NewLine + Environment.NewLine + rksvResultInfo.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                            MessageBox.Show(rksvResultInfo.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    // When no backup is needed the result is true. If a year receipt was made, its
                    // message can be shown twice, once here and once through the combined message
                    // below.
                    ok = true;
                    string Msg = "";
                    if (rksvSpecialBills.IsYearReceiptNecassary)
                    {
                        ClsLog.Instance.LOG_1("frmMain::HandleMonatsBelegAndDepBackup()::Yearl receipt successfully created.", ClsGlobal.COMPONENT_VERLOG);
                        Msg = ClsGlobal.cLanguage.Read("frmMain_msgRksvYearReceiptCreated");
                        if (isSammelBelegMesageAvailable)
                            Msg = Msg + Environment.NewLine + Environment.NewLine + sammelBelegMessage;

                        MessageBox.Show(Msg, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    if (isSammelBelegMesageAvailable)
                    {
                        if (sammelBelegMessage.Trim().Length > 0)
                            Msg += Environment.NewLine + Environment.NewLine + sammelBelegMessage;
                    }

                    if (Msg.Trim().Length > 0)
                        MessageBox.Show(Msg, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                // When the year receipt step fails the method always returns false, whether or not
                // a receipt was needed. Only a log entry is written.
                if (rksvSpecialBills.IsYearReceiptNecassary)
                {
                    ClsLog.Instance.LOG_1("ClsUtil::HandleJahresBelegAndDepBackup():rksvSpecialBills.IsYearReceiptNecassary: " + rksvSpecialBills.IsYearReceiptNecassary.ToString() + ", Message: " + rksvResultInfo.Message, ClsGlobal.COMPONENT_VERLOG);
                }

            }

            return ok;
        }

        /// <summary>
        /// Shows the folder choice dialog until the folder is correctly choosen.
        /// </summary>
        /// <param name="ownerWindow"></param>
        /// <returns>Selected directory</returns>
        private string GetDepBackupPath(IWin32Window ownerWindow)
        {
            // The loop ends only when the user picks a folder that exists. Cancel returns an empty
            // string, which reopens the dialog, so there is no way to back out.
            ClsUtil util = new ClsUtil();
            string result = "";
            while (result == "")
            {
                result = util.ChooseDirectory(ClsGlobal.cLanguage.Read("generally_choice_directory_for_dep_message"), ownerWindow);
                if (result != "" && !Directory.Exists(result))
                    result = "";
            }

            return result;

        }

        /// <summary>
        /// Adiert positive oder negative Nummer: d.h. wenn einer von Werten negativ ist dann wird er abgezogen. Bsp:
        /// 3 + (-2) = 3-2
        /// </summary>
        /// <param name="firstValue"></param>
        /// <param name="secondValue"></param>
        /// <returns></returns>
        public static decimal AddPositiveNegativeValues(decimal firstValue, decimal secondValue)
        {
            Decimal result = 0;

            // All four branches give the same result as firstValue + secondValue. For example, -3
            // + 2 takes the third branch: 2 - 3 = -1.
            if (firstValue >= 0 && secondValue >= 0)
                result = firstValue + secondValue;
            else if (firstValue >= 0 && secondValue < 0)
                result = firstValue - Math.Abs(secondValue);
            else if (firstValue < 0 && secondValue >= 0)
                result = secondValue - Math.Abs(firstValue);
            else                                            // if both are negative
                result = (Math.Abs(firstValue) + Math.Abs(secondValue)) * -1;

            return result;
        }

        /// <summary>
        /// Sebstrahiert positive oder negative Nummer: d.h. sebstrahiert Wert in beliebigem Vorzeichen von from befindlichem Wert.
        /// </summary>
        /// <param name="firstValue"></param>
        /// <param name="secondValue"></param>
        /// <returns></returns>
        public static decimal SubstractPositiveNegativeValues(decimal firstValue, decimal secondValue)
        {
            Decimal result = 0;

            result = firstValue - secondValue;

            return result;
        }

        /// <summary>
        /// Prüft das Format der UID-Nummer anhand des Landes des Kunden.
        /// </summary>
        /// <param name="customerCountry"></param>
        /// <param name="uidNr"></param>
        /// <param name="errMessage"></param>
        /// <returns></returns>
        public bool IsUidNumberValid(string customerCountry, string uidNr, ref string errMessage)
        {
            bool ok = false;
            // The country must match one of the listed names after trimming and lowercasing.
            // Spaces are removed from the number before the prefix and total length are compared.
            // Only the prefix and length are checked, never the characters after the prefix.
            string country = customerCountry.Trim().ToLower();
            string uidNrFormated = uidNr.Replace(" ", "");
            uidNrFormated = uidNrFormated.ToLower();
            if (uidNrFormated.Trim().Length > 0)
            {
                if (country.Length > 0)
                {

                    if (country.Equals("österreich") || country.Equals("austria"))
                    {
                        if (uidNrFormated.StartsWith("atu") && uidNrFormated.Length == 11)
                            ok = true;
                        else
                            errMessage = "Die österreichische UID-Nr besteht aus Zeichen ATU, gefolgt mit 8 Ziffern. Das Format der aktuellen UID-Nr ist falsch!";
                    }
                    else if (country.Equals("deutschland") || country.Equals("germany"))
                    {
                        if (uidNrFormated.StartsWith("de") && uidNrFormated.Length == 11)
                            ok = true;
                        else
                            errMessage = "Die deutsche UID-Nr besteht aus Zeichen DE, gefolgt von 9 Zeichen und Ziffern. Das Format der aktuellen UID-Nr ist falsch!";
                    }
                    else if (country.Equals("belgien"))
                    {
                        if (uidNrFormated.StartsWith("be0") && uidNrFormated.Length == 12)
                            ok = true;
                        else
                            errMessage = "Die belgische UID-Nr besteht aus Zeichen BE, gefolgt von einer 0 und weiteren 9 Ziffern. Das Format der aktuellen UID-Nr ist falsch!";
                    }
                    else if (country.Equals("bulgarien"))
                    {
                        if (uidNrFormated.StartsWith("bg") && (uidNrFormated.Length == 12 || uidNrFormated.Length == 11))
                            ok = true;
                        else
                            errMessage = "Die bulgarische UID-Nr besteht aus Zeichen BG, gefolgt von 9 oder 10 Ziffern. Das Format der aktuellen UID-Nr ist falsch!";
                    }
                    else if (country.Equals("kroatien"))
                    {
                        if (uidNrFormated.StartsWith("hr") && uidNrFormated.Length == 13)
                            ok = true;
                        else
                            errMessage = "Die kroatische UID-Nr besteht aus Zeichen HR, gefolgt von 11 Ziffern. Das Format der aktuellen UID-Nr ist falsch!";
                    }
                    else if (country.Equals("tschechische republik") || country.Equals("tschechei"))
                    {
                        if (uidNrFormated.StartsWith("cz") && (uidNrFormated.Length == 10 || uidNrFormated.Length == 11 || uidNrFormated.Length == 12))
                            ok = true;
                        else
                            errMessage = "Die tschechische UID-Nr besteht aus Zeichen CZ, gefolgt von 8, 9 oder 10 Ziffern. Das Format der aktuellen UID-Nr ist falsch!";
                    }
                    else if (country.Equals("zypern"))
                    {
                        if (uidNrFormated.StartsWith("cy") && uidNrFormated.Length == 11)
                            ok = true;
                        else
                            errMessage = "Die zypriotische UID-Nr besteht aus Zeichen CY, gefolgt von 9 Zeichen. Das Format der aktuellen UID-Nr ist falsch!";
                    }
                    else if (country.Equals("dänemark"))
                    {
                        if (uidNrFormated.StartsWith("dk") && uidNrFormated.Length == 10)
                            ok = true;
                        else
                            errMessage = "Die dänische UID-Nr besteht aus Zeichen DK, gefolgt von 8 Ziffern. Das Format der aktuellen UID-Nr ist falsch!";
                    }
                    else if (country.Equals("estland"))
                    {
                        if (uidNrFormated.StartsWith("ee") && uidNrFormated.Length == 11)
                            ok = true;
                        else
                            errMessage = "Die estische UID-Nr besteht aus Zeichen EE, gefolgt von 9 Ziffern. Das Format der aktuellen UID-Nr ist falsch!";
                    }
                    else if (country.Equals("finnland"))
                    {
                        if (uidNrFormated.StartsWith("fi") && uidNrFormated.Length == 10)
                            ok = true;
                        else
                            errMessage = "Die finnische UID-Nr besteht aus Zeichen FI, gefolgt von 8 Ziffern. Das Format der aktuellen UID-Nr ist falsch!";
                    }
                    else if (country.Equals("frankreich"))
                    {
                        if (uidNrFormated.StartsWith("fr") && uidNrFormated.Length == 13)
                            ok = true;
                        else
                            errMessage = "Die französische UID-Nr besteht aus Zeichen FR, gefolgt von 11 Zeichen und Ziffern. Das Format der aktuellen UID-Nr ist falsch!";
                    }
                    else if (country.Equals("griechenland"))
                    {
                        if (uidNrFormated.StartsWith("el") && uidNrFormated.Length == 11)
                            ok = true;
                        else
                            errMessage = "Die griechische UID-Nr besteht aus Zeichen EL, gefolgt von 9 Ziffern. Das Format der aktuellen UID-Nr ist falsch!";
                    }
                    else if (country.Equals("ungarn"))
                    {
                        if (uidNrFormated.StartsWith("hu") && uidNrFormated.Length == 10)
                            ok = true;
                        else
                            errMessage = "Die ungarische UID-Nr besteht aus Zeichen HU, gefolgt von 8 Ziffern. Das Format der aktuellen UID-Nr ist falsch!";
                    }
                    else if (country.Equals("irland"))
                    {
                        if (uidNrFormated.StartsWith("ie") && (uidNrFormated.Length == 10 || uidNrFormated.Length == 11))
                            ok = true;
                        else
                            errMessage = "Die irische UID-Nr besteht aus Zeichen IE, gefolgt von 7 Ziffern und 1 oder 2 Buchstaben. Das Format der aktuellen UID-Nr ist falsch!";
                    }
                    else if (country.Equals("italien") || country.Equals("italy"))
                    {
                        if (uidNrFormated.StartsWith("it") && uidNrFormated.Length == 13)
                            ok = true;
                        else
                            errMessage = "Die italienische UID-Nr besteht aus Zeichen IT, gefolgt von 11 Ziffern. Das Format der aktuellen UID-Nr ist falsch!";
                    }
                    else if (country.Equals("lettland"))
                    {
                        if (uidNrFormated.StartsWith("lv") && uidNrFormated.Length == 13)
                            ok = true;
                        else
                            errMessage = "Die lettische UID-Nr besteht aus Zeichen LV, gefolgt von 11 Ziffern. Das Format der aktuellen UID-Nr ist falsch!";
                    }
                    else if (country.Equals("litauen"))
                    {
                        if (uidNrFormated.StartsWith("lt") && (uidNrFormated.Length == 11 || uidNrFormated.Length == 14))
                            ok = true;
                        else
                            errMessage = "Die UID-Nr von Litauen besteht aus Zeichen LT, gefolgt von 9 oder 12 Ziffern. Das Format der aktuellen UID-Nr ist falsch!";
                    }
                    else if (country.Equals("luxemburg"))
                    {
                        if (uidNrFormated.StartsWith("lu") && uidNrFormated.Length == 10)
                            ok = true;
                        else
                            errMessage = "Die UID-Nr von Luxemburg besteht aus Zeichen LU, gefolgt von 8 Ziffern. Das Format der aktuellen UID-Nr ist falsch!";
                    }
                    else if (country.Equals("malta"))
                    {
                        if (uidNrFormated.StartsWith("mt") && uidNrFormated.Length == 10)
                            ok = true;
                        else
                            errMessage = "Die UID-Nr von Malta besteht aus Zeichen MT, gefolgt von 8 Ziffern. Das Format der aktuellen UID-Nr ist falsch!";
                    }
                    else if (country.Equals("niederlande") || country.Equals("holland"))
                    {
                        if (uidNrFormated.StartsWith("nl") && uidNrFormated.Length == 14)
                            ok = true;
                        else
                            errMessage = "Die UID-Nr von Niederlande besteht aus Zeichen NL, gefolgt von 11 Ziffern + Buchstabe B. Das Format der aktuellen UID-Nr ist falsch!";
                    }
                    else if (country.Equals("polen"))
                    {
                        if (uidNrFormated.StartsWith("pl") && uidNrFormated.Length == 12)
                            ok = true;
                        else
                            errMessage = "Die UID-Nr von Polen besteht aus Zeichen PL, gefolgt von 10 Ziffern. Das Format der aktuellen UID-Nr ist falsch!";
                    }
                    else if (country.Equals("portugal"))
                    {
                        if (uidNrFormated.StartsWith("pt") && uidNrFormated.Length == 11)
                            ok = true;
                        else
                            errMessage = "Die UID-Nr von Portugal besteht aus Zeichen PT, gefolgt von 9 Ziffern. Das Format der aktuellen UID-Nr ist falsch!";
                    }
                    else if (country.Equals("rumänien"))
                    {
                        // Romania accepts a range of lengths: RO followed by 2 to 10 characters,
                        // so a total of 4 to 12.
                        if (uidNrFormated.StartsWith("ro") && uidNrFormated.Length >= 4 && uidNrFormated.Length <= 12)
                            ok = true;
                        else
                            errMessage = "Die UID-Nr von Rumänien besteht aus Zeichen RO, gefolgt von 2 bis 10 Ziffern. Das Format der aktuellen UID-Nr ist falsch!";
                    }
                    else if (country.Equals("slowakei"))
                    {
                        if (uidNrFormated.StartsWith("sk") && uidNrFormated.Length == 12)
                            ok = true;
                        else
                            errMessage = "Die slowakische UID-Nr besteht aus Zeichen SK, gefolgt von 10 Ziffern. Das Format der aktuellen UID-Nr ist falsch!";
                    }
                    else if (country.Equals("slowenien"))
                    {
                        if (uidNrFormated.StartsWith("si") && uidNrFormated.Length == 10)
                            ok = true;
                        else
                            errMessage = "Die slowenische UID-Nr besteht aus Zeichen SI, gefolgt von 8 Ziffern. Das Format der aktuellen UID-Nr ist falsch!";
                    }
                    else if (country.Equals("spanien"))
                    {
                        if (uidNrFormated.StartsWith("es") && uidNrFormated.Length == 11)
                            ok = true;
                        else
                            errMessage = "Die spanische UID-Nr besteht aus Zeichen ES, gefolgt von 9 Ziffern. Die erste oder letzte Zeichen kann ein Buchstabe sein. Das Format der aktuellen UID-Nr ist falsch!";
                    }
                    else if (country.Equals("schweden"))
                    {
                        if (uidNrFormated.StartsWith("se") && uidNrFormated.Length == 14)
                            ok = true;
                        else
                            errMessage = "Die swedische UID-Nr besteht aus Zeichen SE, gefolgt von 12 Ziffern. Das Format der aktuellen UID-Nr ist falsch!";
                    }
                    else if (country.Equals("großbritannien") || country.Equals("england"))
                    {
                        if (uidNrFormated.StartsWith("gb") && uidNrFormated.Length == 11)
                            ok = true;
                        else
                            errMessage = "Die UID-Nr von Großbritannien besteht aus Zeichen GB, gefolgt von 9 Ziffern. Das Format der aktuellen UID-Nr ist falsch!";
                    }
                    else
                    {
                        // An unknown country still passes. The message only ends up in the log,
                        // but it is written into the caller's errMessage as well.
                        ok = true;
                        errMessage = "Unknown UID-Nr: " + uidNr + ", Land: " + customerCountry;
                    }
                }
                else
                {
                    // An empty country or an empty number passes without any check.
                    ok = true;
                }
            }
            else
            {
                ok = true;
            }
            // errMessage comes in by ref and is not cleared. Text left over from the caller is
            // logged as a failure even when the check passed, and a null value throws here.
            if (errMessage.Trim().Length > 0)
                ClsLog.Instance.LOG_1("ClsUtil::IsUidNumberValid():Formal check of UID-Nr is failed. Error message: " + errMessage, ClsGlobal.COMPONENT_VERLOG);

            return ok;
        }

        /// <summary>
        /// Adapt Exporttype from enum ExportFormat on combit.llExportTarge
        /// </summary>
        /// <param name="exportFormat"></param>
        /// <returns></returns>
        public LlExportTarget GetExportTarget(ExportFormat exportFormat)
        {
            // Ascii is the fallback for any format not listed in the switch.
            LlExportTarget exportTarget = LlExportTarget.Ascii;
            switch (exportFormat)
            {
                case ExportFormat.DOCX:
                    exportTarget = LlExportTarget.Docx;
                    break;
                case ExportFormat.HTML:
                    exportTarget = LlExportTarget.Html;
                    break;
                case ExportFormat.PDF:
                    exportTarget = LlExportTarget.Pdf;
                    break;
                case ExportFormat.RTF:
                    exportTarget = LlExportTarget.Rtf;
                    break;
                case ExportFormat.TIFF:
                    exportTarget = LlExportTarget.Tiff;
                    break;
                case ExportFormat.TXT:
                    exportTarget = LlExportTarget.Ascii;
                    break;
                case ExportFormat.XLS:
                    exportTarget = LlExportTarget.Xls;
                    break;
                case ExportFormat.XLSX:
                    exportTarget = LlExportTarget.Xlsx;
                    break;
                case ExportFormat.XML:
                    exportTarget = LlExportTarget.Xml;
                    break;
                default:
                    break;
            }

            return exportTarget;

        }

        /// <summary>
        /// Sets List-View styles
        /// </summary>
        public void ObjectListViewFormatter(FastObjectListView olv)
        {
            olv.HeaderUsesThemes = false;
            olv.OwnerDrawnHeader = false;

            //set the header style
            HeaderFormatStyle style = new HeaderFormatStyle();
            style.SetBackColor(Color.WhiteSmoke);
            style.SetForeColor(Color.FromArgb(58, 69, 88));

            HeaderStateStyle hover = new HeaderStateStyle();
            hover.BackColor = Color.WhiteSmoke;
            hover.ForeColor = Color.FromArgb(58, 69, 88);

            HeaderStateStyle press = new HeaderStateStyle();
            press.BackColor = Color.FromArgb(117, 131, 154);
            press.ForeColor = Color.WhiteSmoke;

            style.Hot = hover;
            // The normal state reuses the hover style, so only pressing changes the header
            // colours.
            style.Normal = hover;
            style.Pressed = press;

            olv.HeaderFormatStyle = style;

            //set the highlight color
            olv.HighlightBackgroundColor = Color.FromArgb(0, 135, 193);

            olv.HighlightForegroundColor = Color.White;

            //set up alt rows
            olv.UseAlternatingBackColors = true;
            olv.AlternateRowBackColor = Color.WhiteSmoke;

            olv.RowHeight = 40;

            //turn off image as watermark
            olv.OverlayImage.Image = null;

            // The cast returns null if the overlay is not a TextOverlay, and the next assignment
            // would then throw.
            TextOverlay emptyLVO = olv.EmptyListMsgOverlay as TextOverlay;

            //set up the empty grid message.
            emptyLVO.TextColor = Color.FromArgb(58, 69, 88);

            emptyLVO.BackColor = Color.WhiteSmoke;

            emptyLVO.BorderColor = Color.FromArgb(117, 131, 154);

            emptyLVO.BorderWidth = 1.0f;

            emptyLVO.Font = new System.Drawing.Font("Arial", 20, FontStyle.Regular);

        }

        public void SetGreenForegroundColor(Label label)
        {
            label.ForeColor = Color.FromArgb(77, 190, 196);
        }

        public void SetBlueForegroundColor(Label label)
        {
            label.ForeColor = Color.FromArgb(0, 135, 193);
        }

        public void SetPurpurForegroundColor(Label label)
        {
            label.ForeColor = Color.FromArgb(178, 112, 180);
        }

        public void SetDefaultForegroundColor(Label label)
        {
            label.ForeColor = Color.Black;
        }

        public void SetInfoCenterDefaultForeBackColor(Label label)
        {
            label.ForeColor = Color.FromArgb(182, 189, 200);
            label.BackColor = Color.FromArgb(58, 69, 88);
        }

        public void SetInfoCenterWhiteForeBackColor(Label label)
        {
            label.ForeColor = Color.White;
            label.BackColor = System.Drawing.ColorTranslator.FromHtml("#303949");
        }

        public void HandleButtonTeamViewer()
        {
            if (ClsGlobal.cConfig.TeamViewerExeAvailable)
            {
                if (File.Exists(ClsGlobal.cConfig.TeamViewerPath))
                {
                    Process _process = new Process();
                    _process.StartInfo.FileName = ClsGlobal.cConfig.TeamViewerPath;
                    _process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    // The "runas" verb asks Windows for elevation, so the UAC prompt can appear.
                    // If the user declines, Start throws, and nothing here catches it.
                    _process.StartInfo.Verb = "runas";
                    _process.Start();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmMain_msgTeamViewerNotAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmMain_msgTeamViewerNotAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Gibt den Typ, welcher für die neue Rechnung moglich ist. Es wird zwei Typen zurückgegeben: Netto-Rechnung, und
        /// Kleinunternehmer. Die Konstante None wird zurückgegeben, wenn eine Exception aufgetreten ist.
        /// </summary>
        /// <returns></returns>
        public ClsGlobal.KindOfBill GetTypeOfNewBill()
        {
            ClsGlobal.KindOfBill kindOfBill = ClsGlobal.KindOfBill.None;
            try
            {
                // Only these two kinds are returned. None is returned only when reading the
                // configuration throws.
                if (ClsGlobal.cConfig.IsSmallCompanyLowInUse)
                    kindOfBill = ClsGlobal.KindOfBill.SmallCompany;
                else
                    kindOfBill = ClsGlobal.KindOfBill.NettoBill;
            }
            catch (Exception ex)
            {
                MessageBox.Show("ClsUtil::GetTypeOfNewBill()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsUtil::GetTypeOfNewBill():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }


            return kindOfBill;
        }

    }
}

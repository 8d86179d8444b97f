// Plain stand-in for the List & Label 23 report renderer (a renderer is not rebuilt). It keeps what a report is
// given (Variables, DataSource/DataMember, AutoProjectFile, AutoDestination, ExportOptions) and Print/Export
// write that as one plain UTF-8 text file: the project file, the destination, the export options, the variables
// (name = value) and one line per data-source row with its public properties as fields. An export goes to the
// file the job names (ExportPath + ExportFile, or the ExportConfiguration's file, name kept even when it ends in
// .pdf); a preview or printer job goes to a new file in <temp>/ListLabel23. ListLabel.LastOutputFile holds the
// path of the last file written, which is also logged on standard error. Design() does nothing. Numbers and
// dates are written with the invariant culture (dates as yyyy-MM-dd HH:mm:ss), line breaks in values as \n.
// A missing project file or an output file that cannot be written gives a ListLabelException.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace combit.ListLabel23
{
    public class ListLabel : Component
    {
        private static int outputCount = 0;

        /// <summary>Printer chosen per project file through Core.LlSetPrinterInPrinterFile.</summary>
        private readonly Dictionary<string, string> printerOfProject = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public ListLabel()
        {
            Variables = new VariableCollection();
            ExportOptions = new ExportOptionCollection();
            Core = new LlCore(this);
        }

        public ListLabel(IContainer container) : this()
        {
            container.Add(this);
        }

        /// <summary>Path of the last file any ListLabel wrote (null before the first).</summary>
        public static string LastOutputFile { get; private set; }

        #region Settings of the form designers (kept; they do not change the plain output)

        public Stream AutoPrinterSettingsStream { get; set; }
        public Stream AutoProjectStream { get; set; }
        public DataBindingMode DataBindingMode { get; set; }
        public bool DrilldownAvailable { get; set; }
        public int EMFResolution { get; set; }
        public int LockNextChar { get; set; }
        public int PhantomSpace { get; set; }
        public uint MaxRTFVersion { get; set; }
        public object PreviewControl { get; set; }
        public LlUnits Unit { get; set; }
        public bool UseHardwareCopiesForLabels { get; set; }
        public bool UseTableSchemaForDesignMode { get; set; }
        public bool CompressStorage { get; set; }
        public string LicensingInfo { get; set; }

        #endregion

        #region What a print job is given

        public VariableCollection Variables { get; private set; }
        public ExportOptionCollection ExportOptions { get; private set; }
        public LlCore Core { get; private set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public LlAutoMasterMode AutoMasterMode { get; set; }
        public string AutoProjectFile { get; set; }
        /// <summary>No dialogs are shown: the project file is always the one given.</summary>
        public bool AutoShowSelectFile { get; set; }
        /// <summary>No dialogs are shown: a printer job goes to the text file.</summary>
        public bool AutoShowPrintOptions { get; set; }
        public LlPrintMode AutoDestination { get; set; }

        public void SetDataBinding(object dataSource)
        {
            DataSource = dataSource;
        }

        #endregion

        #region Events

        /// <summary>There is no viewer, so this never fires.</summary>
        public event ViewerButtonStateHandler ViewerButtonState { add { } remove { } }

        /// <summary>There is no print job queue, so this never fires.</summary>
        public event PrintJobInfoHandler PrintJobInfo { add { } remove { } }

        /// <summary>Raised once before the output is written.</summary>
        public event AutoDefineNewPageHandler AutoDefineNewPage;

        /// <summary>Raised before each data row is written.</summary>
        public event AutoDefineNewLineHandler AutoDefineNewLine;

        #endregion

        #region Print, Export, Design

        /// <summary>Prints AutoProjectFile to AutoDestination.</summary>
        public void Print(LlProject projectType)
        {
            Run(projectType, AutoProjectFile, AutoDestination, null);
        }

        /// <summary>Prints AutoProjectFile to AutoDestination on the named printer.</summary>
        public void Print(string printerName, LlProject projectType)
        {
            Run(projectType, AutoProjectFile, AutoDestination, printerName);
        }

        public void Print(LlProject projectType, string projectFile, bool showSelectFile, LlPrintMode printMode)
        {
            Run(projectType, projectFile, printMode, null);
        }

        /// <summary>userData, the wait box, the parent window, the title and the last two values are not used.</summary>
        public void Print(object userData, LlProject projectType, string projectFile, bool showSelectFile, LlPrintMode printMode,
                          LlBoxType boxType, IntPtr parentWindow, string title, bool option, string optionText)
        {
            Run(projectType, projectFile, printMode, null);
        }

        /// <summary>Writes the report into the configuration's file.</summary>
        public void Export(ExportConfiguration exportConfiguration)
        {
            Write(LlProject.List, exportConfiguration.ProjectFile, LlPrintMode.Export, exportConfiguration.DestinationFile,
                  exportConfiguration.ExportTarget.ToString(), null);
        }

        /// <summary>There is no designer: does nothing.</summary>
        public void Design()
        {
        }

        /// <summary>There is no designer: does nothing.</summary>
        public void Design(LlProject projectType)
        {
        }

        #endregion

        internal void SetPrinter(string projectFile, string printerName)
        {
            printerOfProject[projectFile ?? ""] = printerName;
        }

        private void Run(LlProject projectType, string projectFile, LlPrintMode printMode, string printerName)
        {
            if (printMode == LlPrintMode.Export)
            {
                string file = ExportOptions.Get(LlExportOption.ExportFile);
                string path = ExportOptions.Get(LlExportOption.ExportPath);
                string target = string.IsNullOrEmpty(file) ? null : Path.Combine(string.IsNullOrEmpty(path) ? TempFolder() : path, file);
                Write(projectType, projectFile, printMode, target, ExportOptions.Get(LlExportOption.ExportTarget), null);
            }
            else
            {
                if (printMode == LlPrintMode.Normal && printerName == null)
                    printerOfProject.TryGetValue(projectFile ?? "", out printerName);
                Write(projectType, projectFile, printMode, null, null,
                      printMode == LlPrintMode.Normal ? (string.IsNullOrEmpty(printerName) ? "(default printer)" : printerName) : null);
            }
        }

        private static string TempFolder()
        {
            return Path.Combine(Path.GetTempPath(), "ListLabel23");
        }

        /// <summary>Writes the job into outputFile, or into a new file in the temp folder when outputFile is null.</summary>
        private void Write(LlProject projectType, string projectFile, LlPrintMode printMode, string outputFile, string exportTarget, string printerName)
        {
            if (string.IsNullOrEmpty(projectFile) || !File.Exists(projectFile))
                throw new ListLabelException("Project file not found: " + projectFile);

            AutoDefineNewPage?.Invoke(this, new AutoDefineNewPageEventArgs());

            StringBuilder text = new StringBuilder();
            text.AppendLine("Project: " + projectFile + " (" + projectType + ")");
            text.AppendLine("Destination: " + printMode);
            if (printerName != null)
                text.AppendLine("Printer: " + printerName);
            if (exportTarget != null)
                text.AppendLine("ExportTarget: " + exportTarget);

            if (ExportOptions.Count > 0)
            {
                text.AppendLine("[ExportOptions]");
                foreach (KeyValuePair<LlExportOption, string> option in ExportOptions.Items)
                    text.AppendLine(option.Key + " = " + FormatValue(option.Value));
            }

            text.AppendLine("[Variables]");
            foreach (KeyValuePair<string, object> variable in Variables.Items)
                text.AppendLine(variable.Key + " = " + FormatValue(variable.Value));

            text.AppendLine("[Data]" + (string.IsNullOrEmpty(DataMember) ? "" : " " + DataMember) + " (" + AutoMasterMode + ")");
            if (DataSource != null)
            {
                IEnumerable rows = DataSource is IEnumerable && !(DataSource is string) ? (IEnumerable)DataSource : new object[] { DataSource };
                foreach (object row in rows)
                {
                    AutoDefineNewLine?.Invoke(this, new AutoDefineNewLineEventArgs());
                    text.AppendLine(FormatRow(row));
                }
            }

            try
            {
                if (outputFile == null)
                {
                    Directory.CreateDirectory(TempFolder());
                    outputFile = Path.Combine(TempFolder(), string.Format(CultureInfo.InvariantCulture, "{0}_{1}_{2:yyyyMMdd_HHmmss}_{3}.txt",
                        Path.GetFileNameWithoutExtension(projectFile), printMode, DateTime.Now, ++outputCount));
                }
                File.WriteAllText(outputFile, text.ToString(), new UTF8Encoding(false));
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException || ex is NotSupportedException)
            {
                throw new ListLabelException("The output file could not be written: " + outputFile + ": " + ex.Message, ex);
            }

            LastOutputFile = outputFile;
            Console.Error.WriteLine("ListLabel23 stand-in: " + printMode + " of " + projectFile + " written to " + outputFile);
        }

        /// <summary>One data row: its public readable properties as "name = value", separated by " | ".</summary>
        private static string FormatRow(object row)
        {
            if (row == null || row is string || row.GetType().IsPrimitive)
                return FormatValue(row);

            List<string> fields = new List<string>();
            foreach (PropertyInfo property in row.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.CanRead && property.GetIndexParameters().Length == 0)
                    fields.Add(property.Name + " = " + FormatValue(property.GetValue(row, null)));
            }
            return string.Join(" | ", fields.ToArray());
        }

        private static string FormatValue(object value)
        {
            if (value == null || value is DBNull)
                return "";
            if (value is string)
                return ((string)value).Replace("\r\n", "\\n").Replace("\n", "\\n").Replace("\r", "\\n");
            if (value is DateTime)
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            if (value is Image)
                return "[Image " + ((Image)value).Width + "x" + ((Image)value).Height + "]";
            if (value is IFormattable)
                return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
            if (value is IEnumerable)
            {
                List<string> items = new List<string>();
                foreach (object item in (IEnumerable)value)
                    items.Add(FormatValue(item));
                return "[" + string.Join(", ", items.ToArray()) + "]";
            }
            return FormatValue(value.ToString());
        }
    }

    /// <summary>The report variables: Add keeps one value per name (a later Add replaces it), in the order first added.</summary>
    public class VariableCollection
    {
        private readonly List<KeyValuePair<string, object>> items = new List<KeyValuePair<string, object>>();

        public void Add(string name, object value)
        {
            int index = items.FindIndex(item => item.Key == name);
            if (index >= 0)
                items[index] = new KeyValuePair<string, object>(name, value);
            else
                items.Add(new KeyValuePair<string, object>(name, value));
        }

        internal IEnumerable<KeyValuePair<string, object>> Items
        {
            get { return items; }
        }
    }

    /// <summary>The export options of the next export: Add keeps one value per key (a later Add replaces it).</summary>
    public class ExportOptionCollection
    {
        private readonly List<KeyValuePair<LlExportOption, string>> items = new List<KeyValuePair<LlExportOption, string>>();

        public void Add(LlExportOption option, string value)
        {
            int index = items.FindIndex(item => item.Key == option);
            if (index >= 0)
                items[index] = new KeyValuePair<LlExportOption, string>(option, value);
            else
                items.Add(new KeyValuePair<LlExportOption, string>(option, value));
        }

        public void Clear()
        {
            items.Clear();
        }

        internal int Count
        {
            get { return items.Count; }
        }

        internal IEnumerable<KeyValuePair<LlExportOption, string>> Items
        {
            get { return items; }
        }

        internal string Get(LlExportOption option)
        {
            int index = items.FindIndex(item => item.Key == option);
            return index >= 0 ? items[index].Value : null;
        }
    }

    /// <summary>Lower-level calls on the same job.</summary>
    public class LlCore
    {
        private readonly ListLabel owner;

        internal LlCore(ListLabel owner)
        {
            this.owner = owner;
        }

        /// <summary>There is no viewer whose actions could be prohibited: does nothing.</summary>
        public void LlViewerProhibitAction(int action)
        {
        }

        /// <summary>Remembers the printer for printer jobs of that project file; the output names it.</summary>
        public void LlSetPrinterInPrinterFile(LlProject projectType, string projectFile, PrinterSettings printerSettings)
        {
            owner.SetPrinter(projectFile, printerSettings.PrinterName);
        }
    }
}

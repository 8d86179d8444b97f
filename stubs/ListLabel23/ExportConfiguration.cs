// Plain stand-in for the List & Label 23 report renderer (a renderer is not rebuilt): what ListLabel.Export
// is given: the export format, the file to write and the report project file.
namespace combit.ListLabel23
{
    public class ExportConfiguration
    {
        public ExportConfiguration(LlExportTarget exportTarget, string destinationFile, string projectFile)
        {
            ExportTarget = exportTarget;
            DestinationFile = destinationFile;
            ProjectFile = projectFile;
        }

        internal LlExportTarget ExportTarget { get; private set; }

        internal string DestinationFile { get; private set; }

        internal string ProjectFile { get; private set; }

        /// <summary>Whether the file is to be opened after the export; the stand-in opens nothing.</summary>
        public bool ShowResult { get; set; }
    }
}

// Plain stand-in for the List & Label 23 report renderer (a renderer is not rebuilt): the enums and constants
// the project's report code names. The numbers are the stand-in's own; only the names come from the callers.
using System;

namespace combit.ListLabel23
{
    /// <summary>Kind of report project: a list (.lst) or a card (.crd).</summary>
    public enum LlProject
    {
        List,
        Card
    }

    /// <summary>Where a print job goes: a printer, the preview or an export file.</summary>
    public enum LlPrintMode
    {
        Normal,
        Preview,
        Export
    }

    /// <summary>Whether the data source rows are offered as fields or as variables.</summary>
    public enum LlAutoMasterMode
    {
        AsFields,
        AsVariables
    }

    /// <summary>Wait box shown while printing (the stand-in shows none).</summary>
    public enum LlBoxType
    {
        None,
        StandardWait
    }

    /// <summary>Export format of ExportConfiguration.</summary>
    public enum LlExportTarget
    {
        Pdf,
        Docx,
        Html,
        Rtf,
        Tiff,
        Ascii,
        Xls,
        Xlsx,
        Xml
    }

    /// <summary>
    /// Viewer actions. The project switches on ViewerButtonStateEventArgs.Id both with these names and with
    /// plain button numbers (112, 113, 115 ...), so they are int constants rather than an enum.
    /// </summary>
    public static class LlViewerAction
    {
        public const int LlViewerActionFindText = 1;
        public const int LlViewerActionFindNext = 2;
        public const int LlViewerActionOpenFile = 3;
        public const int LlViewerActionSaveFile = 4;
        public const int LlViewerActionEditDesign = 5;
    }

    /// <summary>State a viewer button is given in the ViewerButtonState event.</summary>
    public enum LlViewerButtonState
    {
        Enabled,
        Hidden
    }

    /// <summary>Measuring unit of the designer (set by the form designers only).</summary>
    public enum LlUnits
    {
        SysDefault,
        SystemDefault = SysDefault,
        Logical,
        Millimeter,
        Mm = Millimeter,
        Centimeter,
        Millimeter_1_100,
        Milimeter_1_100 = Millimeter_1_100,
        Millimeter_1_1000,
        Pixel,
        Pixels = Pixel
    }

    /// <summary>How a data source is bound (set by the form designers only; the values are OR-ed).</summary>
    [Flags]
    public enum DataBindingMode
    {
        Disabled = 0,
        DelayLoad = 1,
        Ado = 2,
        ADO = Ado,
        AttachToExistingDataSet = 4,
        Automatic = 8,
        DataReader = 16,
        DataTable = 32,
        DelayAutoContentAndDrilldown = 64,
        DelayAutomatic = 128,
        DelayAutomaticSubreports = 256,
        HierarchicalRecordset = 512,
        KeepChangeableImageReferences = 1024,
        ObjectList = 2048,
        PreferDelayLoad = 4096,
        PreferIEnumerable = 8192,
        SuppressDataSource = 16384,
        TableSchema = 32768,
        UseTableSchema = TableSchema
    }

    /// <summary>Keys of ListLabel.ExportOptions. Each is its own key; the stand-in reads ExportPath, ExportFile and ExportTarget.</summary>
    public enum LlExportOption
    {
        ExportTarget,
        ExportFile,
        ExportPath,
        ExportQuiet,
        ExportShowResult,
        ExportSendAsMail,
        MailTo,
        MailSubject,
        MailShowDialog,
        ExportMailTo,
        ExportMailSubject,
        ExportMailShowDialog,
        ExportRecipient,
        ExportFilename,
        ExportMail,
        ExportSendDirect,
        ExportSubject,
        ExporterName,
        Exporter,
        OverwriteExport,
        ShowPrintOptions,
        ShowAfterExport,
        KeepTargetFile,
        MailAttachmentName,
        MailAttachedFilename,
        MailShowState,
        MAPIToList,
        MAPIFileName,
        MAPIClient,
        MAPIAutoSend,
        AutoFilenameCount,
        BaseFilename,
        DefaultPath,
        ExportExcelSheetLayoutResults,
        ExportExcelOpenResults,
        ExportExcelPrintGridLinesResults
    }
}

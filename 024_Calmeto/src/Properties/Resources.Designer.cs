namespace Calmeto.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Reflection;
    using System.Resources;
    using System.Runtime.CompilerServices;

    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    ResourceManager resourceManager = new ResourceManager("Calmeto.Properties.Resources", typeof(Calmeto.Properties.Resources).Assembly);
                    resourceMan = resourceManager;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static Bitmap algo_logo =>
            ((Bitmap)ResourceManager.GetObject("algo_logo", resourceCulture));

        internal static Bitmap algo_logo1 =>
            ((Bitmap)ResourceManager.GetObject("algo_logo1", resourceCulture));

        internal static Bitmap close_32_32 =>
            ((Bitmap)ResourceManager.GetObject("close_32_32", resourceCulture));

        internal static Bitmap close_32_321 =>
            ((Bitmap)ResourceManager.GetObject("close_32_321", resourceCulture));

        internal static Bitmap delete_doc_32_32 =>
            ((Bitmap)ResourceManager.GetObject("delete_doc_32_32", resourceCulture));

        internal static Bitmap edit_doc_32_32 =>
            ((Bitmap)ResourceManager.GetObject("edit_doc_32_32", resourceCulture));

        internal static Bitmap export_32_32 =>
            ((Bitmap)ResourceManager.GetObject("export_32_32", resourceCulture));

        internal static Bitmap icoBankomatSpk_64_32_32 =>
            ((Bitmap)ResourceManager.GetObject("icoBankomatSpk_64_32_32", resourceCulture));

        internal static Bitmap icoBargeld_64_32_32 =>
            ((Bitmap)ResourceManager.GetObject("icoBargeld_64_32_32", resourceCulture));

        internal static Bitmap icoClose_32_32 =>
            ((Bitmap)ResourceManager.GetObject("icoClose_32_32", resourceCulture));

        internal static Bitmap icoCountries_16_16 =>
            ((Bitmap)ResourceManager.GetObject("icoCountries_16_16", resourceCulture));

        internal static Bitmap icoCreditCardVisa_64_32_32 =>
            ((Bitmap)ResourceManager.GetObject("icoCreditCardVisa_64_32_32", resourceCulture));

        internal static Bitmap icoDelete_32_32 =>
            ((Bitmap)ResourceManager.GetObject("icoDelete_32_32", resourceCulture));

        internal static Bitmap icoEdit_32_32 =>
            ((Bitmap)ResourceManager.GetObject("icoEdit_32_32", resourceCulture));

        internal static Bitmap icoErlagschein_64_32_32 =>
            ((Bitmap)ResourceManager.GetObject("icoErlagschein_64_32_32", resourceCulture));

        internal static Bitmap icoExport_32_32 =>
            ((Bitmap)ResourceManager.GetObject("icoExport_32_32", resourceCulture));

        internal static Bitmap icoExportImportStart_32_32 =>
            ((Bitmap)ResourceManager.GetObject("icoExportImportStart_32_32", resourceCulture));

        internal static Bitmap icoImport_32_32 =>
            ((Bitmap)ResourceManager.GetObject("icoImport_32_32", resourceCulture));

        internal static Bitmap icoMailSend_32_32_32 =>
            ((Bitmap)ResourceManager.GetObject("icoMailSend_32_32_32", resourceCulture));

        internal static Bitmap icoNew_32_32 =>
            ((Bitmap)ResourceManager.GetObject("icoNew_32_32", resourceCulture));

        internal static Bitmap icoNewCustomer_32_32 =>
            ((Bitmap)ResourceManager.GetObject("icoNewCustomer_32_32", resourceCulture));

        internal static Bitmap icoNewCustomer_48_48 =>
            ((Bitmap)ResourceManager.GetObject("icoNewCustomer_48_48", resourceCulture));

        internal static Bitmap icoNext_32_32 =>
            ((Bitmap)ResourceManager.GetObject("icoNext_32_32", resourceCulture));

        internal static Bitmap icoOffeneHaftruecklasse_32_32_32 =>
            ((Bitmap)ResourceManager.GetObject("icoOffeneHaftruecklasse_32_32_32", resourceCulture));

        internal static Bitmap icoPdf_32_32_32 =>
            ((Bitmap)ResourceManager.GetObject("icoPdf_32_32_32", resourceCulture));

        internal static Bitmap icoPreview_32_32 =>
            ((Bitmap)ResourceManager.GetObject("icoPreview_32_32", resourceCulture));

        internal static Bitmap icoPrevious_32_32 =>
            ((Bitmap)ResourceManager.GetObject("icoPrevious_32_32", resourceCulture));

        internal static Bitmap icoPrinter_32_32 =>
            ((Bitmap)ResourceManager.GetObject("icoPrinter_32_32", resourceCulture));

        internal static Bitmap icoPrinter_32_321 =>
            ((Bitmap)ResourceManager.GetObject("icoPrinter_32_321", resourceCulture));

        internal static Bitmap icoSave_32_32 =>
            ((Bitmap)ResourceManager.GetObject("icoSave_32_32", resourceCulture));

        internal static Bitmap icoSearch_16_16 =>
            ((Bitmap)ResourceManager.GetObject("icoSearch_16_16", resourceCulture));

        internal static Bitmap icoSearch_16_161 =>
            ((Bitmap)ResourceManager.GetObject("icoSearch_16_161", resourceCulture));

        internal static Bitmap icoSearch_32_32 =>
            ((Bitmap)ResourceManager.GetObject("icoSearch_32_32", resourceCulture));

        internal static Bitmap icoSearch_48_48 =>
            ((Bitmap)ResourceManager.GetObject("icoSearch_48_48", resourceCulture));

        internal static Bitmap new_doc_32_32 =>
            ((Bitmap)ResourceManager.GetObject("new_doc_32_32", resourceCulture));

        internal static Bitmap open_haftruecklasse_32_32 =>
            ((Bitmap)ResourceManager.GetObject("open_haftruecklasse_32_32", resourceCulture));

        internal static Bitmap preview_32_32 =>
            ((Bitmap)ResourceManager.GetObject("preview_32_32", resourceCulture));

        internal static Bitmap preview_32_321 =>
            ((Bitmap)ResourceManager.GetObject("preview_32_321", resourceCulture));

        internal static Bitmap print_32_32 =>
            ((Bitmap)ResourceManager.GetObject("print_32_32", resourceCulture));

        internal static Bitmap print_32_321 =>
            ((Bitmap)ResourceManager.GetObject("print_32_321", resourceCulture));

        internal static Bitmap save_32_32 =>
            ((Bitmap)ResourceManager.GetObject("save_32_32", resourceCulture));

        internal static Bitmap verlog_logo =>
            ((Bitmap)ResourceManager.GetObject("verlog_logo", resourceCulture));

        internal static Bitmap verlog_logo_500_235 =>
            ((Bitmap)ResourceManager.GetObject("verlog_logo_500_235", resourceCulture));
    }
}

// Plain stand-in for the List & Label 23 report renderer (a renderer is not rebuilt): namespaces that project
// files only import (`using ...;`) without using a type from them. A namespace exists only while it holds a type,
// so each holds one internal, empty placeholder.
namespace combit.ListLabel23.DataProviders { internal static class NamespacePlaceholder { } }
namespace combit.ListLabel23.DataProvider { internal static class NamespacePlaceholder { } }
namespace combit.ListLabel23.DataProvider.DataTable { internal static class NamespacePlaceholder { } }
namespace combit.ListLabel23.Preview { internal static class NamespacePlaceholder { } }
namespace combit.Reporting { internal static class NamespacePlaceholder { } }
namespace com.combit.ListLabel23.Constants { internal static class NamespacePlaceholder { } }
namespace com.combit.ListLabel23.ListLabelInterop { internal static class NamespacePlaceholder { } }
namespace Combit.ListLabel23 { internal static class NamespacePlaceholder { } }

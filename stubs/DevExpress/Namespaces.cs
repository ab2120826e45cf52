// Stand-in for DevExpress: namespaces that the program's files name in using directives but take no
// type from. A namespace exists only through a type, so each holds one internal marker.
namespace DevExpress.Utils.Drawing { internal static class UiNamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout { internal static class UiNamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { internal static class UiNamespaceMarker { } }
namespace DevExpress.XtraGrid.Drawing { internal static class UiNamespaceMarker { } }
namespace DevExpress.XtraGrid.Filter { internal static class UiNamespaceMarker { } }
namespace DevExpress.XtraEditors.ViewInfo { internal static class UiNamespaceMarker { } }
namespace DevExpress.XtraEditors.Filtering { internal static class UiNamespaceMarker { } }
namespace DevExpress.XtraSplashScreen { internal static class UiNamespaceMarker { } }
namespace DevExpress.XtraTabbedMdi { internal static class UiNamespaceMarker { } }
namespace DevExpress.XtraTreeList.Menu { internal static class UiNamespaceMarker { } }
namespace DevExpress.Data.Filtering { internal static class UiNamespaceMarker { } }
namespace DevExpress.Data.PivotGrid { internal static class UiNamespaceMarker { } }

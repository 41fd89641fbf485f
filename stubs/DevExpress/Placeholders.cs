// Stand-in for DevExpress 10.2 XtraNavBar and XtraVerticalGrid (not the real library): the project imports these
// namespaces but uses no type of them, so each holds one empty placeholder type for the `using` to compile.
namespace DevExpress.XtraNavBar { /// <summary>Placeholder: the namespace is imported, no type of it is used.</summary>
    public static class XtraNavBarPlaceholder { } }
namespace DevExpress.XtraVerticalGrid { /// <summary>Placeholder: the namespace is imported, no type of it is used.</summary>
    public static class XtraVerticalGridPlaceholder { } }
namespace DevExpress.XtraVerticalGrid.Rows { /// <summary>Placeholder: the namespace is imported, no type of it is used.</summary>
    public static class XtraVerticalGridRowsPlaceholder { } }

// Stand-in for the Crystal Reports WPF viewer: a plain control that holds the report it is given
// and shows nothing of it.
using System.Windows.Controls;

namespace SAPBusinessObjects.WPF.Viewer
{
    public class CrystalReportsViewer : Control
    {
        public ViewerCore ViewerCore { get; } = new ViewerCore();
    }

    public class ViewerCore
    {
        public object ReportSource { get; set; }
    }
}

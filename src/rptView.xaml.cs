/*
 * Hosts a Crystal Reports viewer window; the object constructor passes a prepared report to the
 * viewer for display.
 */
using Microsoft.Win32;
using System.Windows;
using System.Windows.Controls;

namespace CheckPrint
{
    public partial class rptView : Window
    {
        public rptView()
        {
            InitializeComponent();
        }
        public rptView(object rpt)
        {
            InitializeComponent();
            // crViewer exists only after InitializeComponent, so the report source is set second.
            crViewer.ViewerCore.ReportSource = rpt;
        }
     
    }
}

/*
 * Empty ReportClass subclass; ExportToDisk output starts with this class name.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace CheckPrint.Reports
{
    public class rptCheque1 : ReportClass
    {
    }
}

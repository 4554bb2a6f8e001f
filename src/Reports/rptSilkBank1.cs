/*
 * Adds no members; all behaviour, including ExportToDisk, comes from ReportClass.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace CheckPrint.Reports
{
    public class rptSilkBank1 : ReportClass
    {
    }
}

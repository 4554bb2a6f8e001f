/*
 * Empty ReportClass subclass, so ExportToDisk's first line reads rptMeezanbank1.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace CheckPrint.Reports
{
    public class rptMeezanbank1 : ReportClass
    {
    }
}

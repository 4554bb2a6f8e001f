/*
 * Adds nothing to ReportClass; its class name heads the exported listing.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace CheckPrint.Reports
{
    public class rptDIB1 : ReportClass
    {
    }
}

/*
 * Empty ReportClass subclass; exported text begins with the name rptUBL.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace CheckPrint.Reports
{
    public class rptUBL : ReportClass
    {
    }
}

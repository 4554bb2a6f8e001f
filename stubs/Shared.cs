// Stand-in for Crystal Reports (CrystalDecisions.Shared): only the members the program calls.
namespace CrystalDecisions.Shared
{
    public enum ExportFormatType
    {
        PortableDocFormat
    }

    public enum PaperSize
    {
        DefaultPaperSize,
        PaperA4
    }
}

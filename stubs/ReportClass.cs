// Stand-in for Crystal Reports (CrystalDecisions.CrystalReports.Engine): it renders nothing.
// ExportToDisk writes, in place of the rendered document, a plain text listing of what the layout
// was given: its class name, its paper size, its parameters and each data-source row's properties.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class PrintOptions
    {
        public PaperSize PaperSize { get; set; }
    }

    public class ReportClass
    {
        private IEnumerable dataSource = new object[0];
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

        public PrintOptions PrintOptions { get; } = new PrintOptions();

        public void SetDataSource(IEnumerable enumerable)
        {
            dataSource = enumerable;
        }

        public void SetParameterValue(string name, object val)
        {
            parameters[name] = val;
        }

        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine(GetType().Name);
            text.AppendLine("PaperSize: " + PrintOptions.PaperSize);
            foreach (KeyValuePair<string, object> parameter in parameters)
                text.AppendLine(parameter.Key + ": " + parameter.Value);
            foreach (object row in dataSource)
                foreach (var property in row.GetType().GetProperties())
                    text.AppendLine(property.Name + ": " + property.GetValue(row));
            File.WriteAllText(fileName, text.ToString());
        }
    }
}

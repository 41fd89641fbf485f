// Stand-in for FastReport (not the real library; a plain renderer stand-in): Report.Load reads the .frx file's
// text (a missing file throws FileNotFoundException, as a load would), SetParameterValue keeps the values, and
// Print does nothing (no printer output; PrintSettings.ShowDialog is only kept). No report is laid out or printed.
// Only the members the project's code uses.
using System.Collections.Generic;
using System.IO;

namespace FastReport
{
    public class PrintSettings
    {
        public bool ShowDialog { get; set; } = true;
    }

    public class Report
    {
        readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
        string definition;

        public PrintSettings PrintSettings { get; } = new PrintSettings();

        public void Load(string fileName)
        {
            if (!File.Exists(fileName)) throw new FileNotFoundException("Report file not found.", fileName);
            definition = File.ReadAllText(fileName);
        }

        public void SetParameterValue(string complexName, object value) { parameters[complexName] = value; }

        /// <summary>Does nothing: the stand-in has no printer output.</summary>
        public void Print() { }
    }
}

namespace FastReport.Export.Pdf
{
    /// <summary>Placeholder: the namespace is imported, no type of it is used.</summary>
    public class PdfExport { }
}

using System.IO;
using Cruiser.Metrology.Models.Analysis;
using Newtonsoft.Json;

namespace Cruiser.Metrology.Models.Tests
{
    /// <summary>
    /// The example's analysis document, read as a caller reads it.
    /// </summary>
    static class Example
    {
        public static string Json => File.ReadAllText("analysis.json");

        public static AnalysisDocument Read() => JsonConvert.DeserializeObject<AnalysisDocument>(Json);

        public static MetrologyDocument MetDoc => Read().MetDoc;
    }
}

// Reads the AnalysisDocument named on the command line, prints the class that each alignment,
// tolerance, strategy parameter and operation was resolved to, then writes the document back.
using System;
using System.IO;
using System.Linq;
using Cruiser.Metrology.Models.Analysis;
using Newtonsoft.Json;

var document = JsonConvert.DeserializeObject<AnalysisDocument>(File.ReadAllText(args[0]));
var metDoc = document.MetDoc;

foreach (var alignment in metDoc.RefinedAlignments.Prepend(metDoc.InitialAlignment))
    Console.WriteLine($"alignment {alignment.Id}: {alignment.GetType().Name}");
foreach (var tolerance in metDoc.Tolerances)
    Console.WriteLine($"tolerance {tolerance.Id}: {tolerance.GetType().Name}");
foreach (var dimension in metDoc.PlusMinusTolerances)
    Console.WriteLine($"tolerance {dimension.Id}: {dimension.GetType().Name}");
foreach (var strategy in metDoc.Strategies)
    foreach (var parameter in strategy.Parameters)
        Console.WriteLine($"strategy {strategy.Id} parameter {parameter.Key}: {parameter.Value.GetType().Name}");
foreach (var operation in document.Operations)
    Console.WriteLine($"operation {operation.Name}: {operation.GetType().Name}");

Console.WriteLine(JsonConvert.SerializeObject(document, Formatting.Indented));

/*
 * Reads the single JSON file named on the command line into an ApplicationSummaryDto and prints
 * its flat, per-regional-type figures. It uses only the computed properties that the tests check,
 * such as per-type areas, rights, year totals and redistribution rows, and never reads the nested
 * RightsDistribution itself. It prints the per-type rights lines first, then the year totals, then
 * the redistribution block.
 */
using System.Text.Json;
using Billing.Shared.DataTranferObjects;

namespace Billing.Shared.Example
{
    /// <summary>
    /// Reads an application summary's JSON, as the report side receives it, and prints its figures.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Any argument count other than one prints the usage line to standard error and exits
            // with code 1, before any file is read.
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- <summary.json>");
                return 1;
            }
            var summary = JsonSerializer.Deserialize<ApplicationSummaryDto>(File.ReadAllText(args[0]))!;

            // Each tuple pairs a regional type code with the area, quantity and values the summary
            // derives for that type, so one loop can print all three types in order ΠΕ1, ΠΕ2, ΠΕ3.
            var types = new[]
            {
                (Code: RightsHelper.RegionalTypeVoskotopia, Area: summary.FieldsTotalAreaPerRegionalType_PE1, Quantity: summary.Rights_PE1_Quantity22, Value22: summary.Rights_PE1_Value22, Value26: summary.Rights_PE1_Value26),
                (Code: RightsHelper.RegionalTypeArosimes, Area: summary.FieldsTotalAreaPerRegionalType_PE2, Quantity: summary.Rights_PE2_Quantity22, Value22: summary.Rights_PE2_Value22, Value26: summary.Rights_PE2_Value26),
                (Code: RightsHelper.RegionalTypeMonimes, Area: summary.FieldsTotalAreaPerRegionalType_PE3, Quantity: summary.Rights_PE3_Quantity22, Value22: summary.Rights_PE3_Value22, Value26: summary.Rights_PE3_Value26),
            };
            Console.WriteLine($"{summary.Last_name} {summary.First_name} ({summary.Tax_number})");
            foreach (var type in types)
            {
                // The display name comes from RightsInfo, looked up by the regional type code.
                Console.WriteLine($"{RightsHelper.RightsInfo[type.Code].Name}: area {type.Area}, rights {type.Quantity}, value 22 {type.Value22}, value 26 {type.Value26}");
            }
            // Synolo is printed as a plain label, because it is not a key of RightsInfo. A year
            // total with no source row is null, and interpolation prints null as nothing.
            Console.WriteLine($"{RightsHelper.Synolo}: 22 {summary.Synolo22}, 23 {summary.Synolo23}, 24 {summary.Synolo24}, 25 {summary.Synolo25}, 26 {summary.Synolo26}");

            var redistribution = new[]
            {
                (Code: RightsHelper.RegionalTypeVoskotopia, Quantity: summary.QuantityCurrentYear_PE1, Hectares: summary.EquivalentHectars_PE1, Value: summary.RedistributeValue_PE1),
                (Code: RightsHelper.RegionalTypeArosimes, Quantity: summary.QuantityCurrentYear_PE2, Hectares: summary.EquivalentHectars_PE2, Value: summary.RedistributeValue_PE2),
                (Code: RightsHelper.RegionalTypeMonimes, Quantity: summary.QuantityCurrentYear_PE3, Hectares: summary.EquivalentHectars_PE3, Value: summary.RedistributeValue_PE3),
            };
            Console.WriteLine("Redistribution:");
            // A type with no redistribution row has a null quantity and is skipped. With the
            // sample summary in the tests, only ΠΕ2 has such a row, so one line is printed.
            foreach (var row in redistribution.Where(r => r.Quantity != null))
            {
                Console.WriteLine($"{row.Code}: quantity {row.Quantity}, equivalent hectares {row.Hectares}, value {row.Value}");
            }
            // An empty message is shown as "(none)". Any other text is printed as it is.
            Console.WriteLine($"Error: {(summary.RedistributeErrorMessage == "" ? "(none)" : summary.RedistributeErrorMessage)}");
            return 0;
        }
    }
}

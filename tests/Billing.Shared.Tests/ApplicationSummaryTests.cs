/*
 * Checks that ApplicationSummaryDto's JsonIgnore getters rebuild flat per-type figures from the
 * nested RightsDistribution and the area array. They must also do so again after a serialize and
 * deserialize round trip. A second test pins which figures become null and which become 0 when
 * rows or areas are missing.
 */
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using Billing.Shared.DataTranferObjects;
using Xunit;

namespace Billing.Shared.Tests
{
    public class ApplicationSummaryTests
    {
        /// <summary>
        /// Sample input built to expose the aggregation rules. ΠΕ1 has two distribution rows, a
        /// ΣΥΝΟΛΟ row holds the year totals, and only ΠΕ2 has a redistribution row. The area array
        /// is read by position.
        /// </summary>
        private const string Json = """
            {
              "Tax_number": "123456789",
              "FieldsTotalAreaPerRegionalType": [12.8, 5.4, 0.75],
              "RightsDistribution": {
                "MaximumAreaPerRegionalType": [ { "Regional_type": "ΠΕ1", "MaximumArea": 12.8 } ],
                "Distribution": [
                  { "Regional_type": "ΠΕ1", "Quantity_current_year": 10, "Unit_Year22": 140, "Total_Year22": 1400, "Unit_Year26": 147.86, "Total_Year26": 1478.6 },
                  { "Regional_type": "ΠΕ1", "Quantity_current_year": 2.5, "Unit_Year22": 150, "Total_Year22": 375, "Unit_Year26": 150, "Total_Year26": 375 },
                  { "Regional_type": "ΠΕ2", "Quantity_current_year": 8.2, "Unit_Year22": 200, "Total_Year22": 1640, "Unit_Year26": 211.15, "Total_Year26": 1731.43 },
                  { "Regional_type": "ΠΕ3", "Quantity_current_year": 3, "Unit_Year22": 240, "Total_Year22": 720, "Unit_Year26": 254.8, "Total_Year26": 764.4 },
                  { "Regional_type": "ΣΥΝΟΛΟ", "Quantity_current_year": 23.7, "Total_Year22": 3760, "Total_Year26": 3974.43 }
                ],
                "ReDistribution": [ { "Regional_type": "ΠΕ2", "Quantity_current_year": 0.4, "EquivalentHectars": 0.62, "RedistributeValue": 84.46 } ],
                "ErrorMessage": "Η ανακατανομή δεν ολοκληρώθηκε"
              }
            }
            """;

        /// <summary>
        /// Collected once by reflection: every property marked JsonIgnoreAttribute, which are the
        /// computed getters. Adding a new ignored property pulls it into the round-trip checks
        /// automatically.
        /// </summary>
        private static readonly PropertyInfo[] Computed = typeof(ApplicationSummaryDto).GetProperties()
            .Where(p => p.IsDefined(typeof(JsonIgnoreAttribute))).ToArray();

        [Fact]
        public void GettersRebuildTheFiguresAfterDeserialization()
        {
            var summary = JsonSerializer.Deserialize<ApplicationSummaryDto>(Json)!;

            // Area array positions 0, 1 and 2 map to ΠΕ1, ΠΕ2 and ΠΕ3.
            Assert.Equal(new decimal[] { 12.8m, 5.4m, 0.75m },
                new[] { summary.FieldsTotalAreaPerRegionalType_PE1, summary.FieldsTotalAreaPerRegionalType_PE2, summary.FieldsTotalAreaPerRegionalType_PE3 });
            // Quantities add up across rows of the same type: ΠΕ1 gives 10 + 2.5 = 12.5.
            Assert.Equal(new decimal?[] { 12.5m, 8.2m, 3m },
                new[] { summary.Rights_PE1_Quantity22, summary.Rights_PE2_Quantity22, summary.Rights_PE3_Quantity22 });
            // Values are not summed. ΠΕ1 reports 1400 from its first row, not 1400 + 375 = 1775.
            Assert.Equal(new decimal?[] { 1400m, 1640m, 720m },
                new[] { summary.Rights_PE1_Value22, summary.Rights_PE2_Value22, summary.Rights_PE3_Value22 });
            Assert.Equal(new decimal?[] { 1478.6m, 1731.43m, 764.4m },
                new[] { summary.Rights_PE1_Value26, summary.Rights_PE2_Value26, summary.Rights_PE3_Value26 });
            Assert.Equal(new decimal?[] { 140m, 200m, 240m, 147.86m, 211.15m, 254.8m },
                new[] { summary.Rights_PE1_UnitValue22, summary.Rights_PE2_UnitValue22, summary.Rights_PE3_UnitValue22,
                        summary.Rights_PE1_UnitValue26, summary.Rights_PE2_UnitValue26, summary.Rights_PE3_UnitValue26 });
            // The totals come from the ΣΥΝΟΛΟ row. Synolo24 is 0 because that row has no
            // Total_Year24, while a missing ΣΥΝΟΛΟ row gives null in the second test.
            Assert.Equal(3760m, summary.Synolo22);
            Assert.Equal(0m, summary.Synolo24);
            Assert.Equal(3974.43m, summary.Synolo26);
            // The three redistribution figures for ΠΕ2 come from its one ReDistribution row.
            Assert.Equal((0.4m, 0.62m, 84.46m), (summary.QuantityCurrentYear_PE2, summary.EquivalentHectars_PE2, summary.RedistributeValue_PE2));
            Assert.Equal("Η ανακατανομή δεν ολοκληρώθηκε", summary.RedistributeErrorMessage);
            Assert.Equal(12.8m, summary.RightsDistribution.MaximumAreaPerRegionalType.Single().MaximumArea);

            var again = JsonSerializer.Serialize(summary);
            // Matching the quoted name checks for the exact JSON key, so computed properties never
            // appear in the output.
            Assert.All(Computed, p => Assert.DoesNotContain($"\"{p.Name}\"", again));
            var readBack = JsonSerializer.Deserialize<ApplicationSummaryDto>(again)!;
            // The values read back must match the originals, so the getters depend only on data
            // that is serialized.
            Assert.Equal(Computed.Select(p => p.GetValue(summary)), Computed.Select(p => p.GetValue(readBack)));
        }

        [Fact]
        public void MissingRowsAndAreasGiveNullOrZero()
        {
            // Minimal input: one ΠΕ1 distribution row, with no area array, no ΣΥΝΟΛΟ row and no
            // redistribution rows.
            var summary = JsonSerializer.Deserialize<ApplicationSummaryDto>(
                """{ "RightsDistribution": { "Distribution": [ { "Regional_type": "ΠΕ1", "Quantity_current_year": 4, "Total_Year22": 560 } ] } }""")!;

            // A type with no distribution row gives null values and unit values.
            Assert.Null(summary.Rights_PE2_Value22);
            Assert.Null(summary.Rights_PE3_UnitValue26);
            Assert.Null(summary.Synolo22);
            Assert.Null(summary.QuantityCurrentYear_PE1);
            // The quantity for a type with no rows is 0, not null, which differs from the values
            // above.
            Assert.Equal(0m, summary.Rights_PE2_Quantity22);
            // A missing area array gives 0 for every position, including the first.
            Assert.Equal(0m, summary.FieldsTotalAreaPerRegionalType_PE1);
            Assert.Equal(0m, summary.FieldsTotalAreaPerRegionalType_PE3);
        }
    }
}

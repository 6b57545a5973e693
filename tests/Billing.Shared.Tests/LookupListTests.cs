/*
 * Checks that each lookup wrapper DTO binds only its own list from one shared JSON object.
 * System.Text.Json by default skips properties a type does not declare. The check covers the ids
 * and text fields, including a text field that is absent.
 */
using System.Text.Json;
using Billing.Shared.DataTranferObjects;
using Xunit;

namespace Billing.Shared.Tests
{
    public class LookupListTests
    {
        [Fact]
        public void IncomingListsBindToTheInfoDtos()
        {
            // One document holds all four lists, so each Deserialize call below ignores the three
            // lists it does not declare.
            var json = """
                {
                  "organizations": [ { "id": 3, "name": "ΚΥΔ Λάρισας" }, { "id": 7, "name": "ΚΥΔ Βόλου" } ],
                  "communities": [ { "id": 11, "short_name": "ΤΚ Αγιάς", "description": "Τοπική Κοινότητα Αγιάς" }, { "id": 12, "description": "Τοπική Κοινότητα Μελίας" } ],
                  "cultivations": [ { "id": 101, "title": "Σιτάρι μαλακό" }, { "id": 102, "title": "Ελιές" } ],
                  "animal_species": [ { "id": 1, "title": "Βοοειδή" }, { "id": 2, "title": "Αιγοπρόβατα" } ]
                }
                """;

            var organizations = JsonSerializer.Deserialize<OrganizationInfoDto>(json)!.organizations;
            var communities = JsonSerializer.Deserialize<CommunityInfoDto>(json)!.communities;
            var cultivations = JsonSerializer.Deserialize<CultivationInfoDto>(json)!.cultivations;
            var species = JsonSerializer.Deserialize<AnimalInfoDto>(json)!.animal_species;

            Assert.Equal(new[] { (3, "ΚΥΔ Λάρισας"), (7, "ΚΥΔ Βόλου") }, organizations.Select(o => (o.id, o.name)));
            // The second community has no short_name, so that field reads as null, not as an empty
            // string.
            Assert.Equal(new[] { (11, "ΤΚ Αγιάς", "Τοπική Κοινότητα Αγιάς"), (12, null, "Τοπική Κοινότητα Μελίας") },
                communities.Select(c => (c.id, c.short_name, c.description)));
            // The expected tuples are typed with string? so that they compare against the nullable
            // title fields.
            Assert.Equal(new (int, string?)[] { (101, "Σιτάρι μαλακό"), (102, "Ελιές") }, cultivations.Select(c => (c.id, c.title)));
            Assert.Equal(new (int, string?)[] { (1, "Βοοειδή"), (2, "Αιγοπρόβατα") }, species.Select(s => (s.id, s.title)));
        }
    }
}

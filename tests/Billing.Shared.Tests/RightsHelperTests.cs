/*
 * Shows that BPE_TYPE and RightRegionType match by member name and not by numeric value. It also
 * shows that RightsInfo is keyed by each entry's Code and that the Synolo label is not a key.
 */
using Xunit;

namespace Billing.Shared.Tests
{
    public class RightsHelperTests
    {
        [Fact]
        public void BpeTypeMapsByNameToTheEntryOfItsRegionalType()
        {
            var expectedCodes = new Dictionary<BPE_TYPE, string>
            {
                { BPE_TYPE.Voskotopia, RightsHelper.RegionalTypeVoskotopia },
                { BPE_TYPE.Arosimes, RightsHelper.RegionalTypeArosimes },
                { BPE_TYPE.Monimes, RightsHelper.RegionalTypeMonimes },
            };

            foreach (var bpe in Enum.GetValues<BPE_TYPE>())
            {
                // The conversion goes through the member name. Casting bpe to int would give a
                // different value.
                var regionType = Enum.Parse<RightRegionType>(bpe.ToString());
                var entry = RightsHelper.RightsInfo.Values.Single(i => i.RegionalType == (int)regionType);
                var byCast = RightsHelper.RightsInfo.Values.Single(i => i.RegionalType == (int)bpe);

                Assert.Equal(expectedCodes[bpe], entry.Code);
                Assert.Same(entry, RightsHelper.RightsInfo[entry.Code]);
                // Looking up by the cast value finds a different entry, so the two enums number
                // their members differently.
                Assert.NotSame(entry, byCast);
            }
            Assert.Throws<KeyNotFoundException>(() => RightsHelper.RightsInfo[RightsHelper.Synolo]);
        }
    }
}

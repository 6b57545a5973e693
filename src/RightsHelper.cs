/*
 * Defines the three regional type codes and a dictionary that maps each code to its distribution
 * parameters. In every entry, Code equals its dictionary key, and RegionalType comes from the
 * matching RightRegionType value cast to int.
 */
using System.Collections.Generic;

namespace Billing.Shared
{
    public static class RightsHelper
    {
        /// <summary>
        /// These fields are not readonly. The dictionary stores their values when it is
        /// initialized, so reassigning a field later leaves the existing keys unchanged.
        /// </summary>
        public static string RegionalTypeVoskotopia = "ΠΕ1";
        public static string RegionalTypeArosimes = "ΠΕ2";
        public static string RegionalTypeMonimes = "ΠΕ3";
        public static string Synolo = "ΣΥΝΟΛΟ";

        /// <summary>
        /// Static initializers run in textual order, so the codes above are set before this
        /// dictionary reads them. Moving the dictionary above them would pass null keys to Add and
        /// throw.
        /// </summary>
        public static Dictionary<string, RightDistributionInfo> RightsInfo =
            new ()
            {
                { RegionalTypeVoskotopia, new RightDistributionInfo() {  RegionalType = (int)RightRegionType.Voskotopia, Code = RegionalTypeVoskotopia, Name = "Βοσκοτοπικές εκτάσεις (ΠΕ1)", LowerLimit = 1, UpperLimit = 17, ContributionPerHectar = 177, EquivalentHectarCorrectionFactor = 1, RightCorrection = 0.724559041, UnitValue2026 = 147.862 } },
                { RegionalTypeArosimes, new RightDistributionInfo() { RegionalType = (int)RightRegionType.Arosimes, Code = RegionalTypeArosimes, Name = "Αρόσημες εκτάσεις (ΠΕ2)", LowerLimit = 2, UpperLimit = 11, ContributionPerHectar = 138, EquivalentHectarCorrectionFactor = 1.55M, RightCorrection = 0.825244657, UnitValue2026 = 211.152 } },
                { RegionalTypeMonimes, new RightDistributionInfo() { RegionalType = (int)RightRegionType.Monimes, Code = RegionalTypeMonimes, Name = "Μόνιμες Καλλιέργειες (ΠΕ3)", LowerLimit = 1, UpperLimit = 4, ContributionPerHectar = 116, EquivalentHectarCorrectionFactor = 4.25M, RightCorrection = 0.803775711, UnitValue2026 = 254.799 } },
            };

    }
}

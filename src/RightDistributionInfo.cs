/*
 * Describes one regional type for distributing rights: a code and display name, a numeric region
 * type, lower and upper limits, a per-hectare contribution, and correction and unit values.
 */
namespace Billing.Shared
{
    public class RightDistributionInfo
    {
        public string Code { get; set; } = "";
        public string Name { get; set; } = "";
        public int RegionalType { get; set; }
        public decimal LowerLimit { get; set; }
        public decimal UpperLimit { get; set; }
        public decimal ContributionPerHectar { get; set; }
        public decimal EquivalentHectarCorrectionFactor { get; set; }
        public double RightCorrection { get; set; }
        public double UnitValue2026 { get; set; }
    }
}

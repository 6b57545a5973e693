/*
 * Carries one row of rights figures per regional type. Each year from 22 to 26 has a unit and
 * total decimal pair, alongside the current-year quantity, equivalent hectares and a redistribute
 * value.
 */
using Billing.Shared.DataTranferObjects;


namespace Billing.Shared.DataTranferObjects
{
    public class ApplicationRightsDistributionDto
    {
        /// <summary>
        /// This is a string here, whereas ApplicationRightsDto holds the regional type as an int.
        /// </summary>
        public string Regional_type { get; set; } = "";
        public decimal Quantity_current_year { get; set; }
        public decimal Total_Year22 { get; set; }
        public decimal Unit_Year22 { get; set; }
        public decimal Unit_Year23 { get; set; }
        public decimal Total_Year23 { get; set; }
        public decimal Unit_Year24 { get; set; }
        public decimal Total_Year24 { get; set; }

        public decimal Unit_Year25 { get; set; }
        public decimal Total_Year25 { get; set; }

        public decimal Unit_Year26 { get; set; }
        public decimal Total_Year26 { get; set; }

        public decimal EquivalentHectars { get; set; }

        public decimal RedistributeValue { get; set; }

    }
}

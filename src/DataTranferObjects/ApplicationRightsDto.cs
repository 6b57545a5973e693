/*
 * Holds one right as integer category, region and type codes, with its current-year quantity, unit
 * value and total value.
 */
using Billing.Shared.DataTranferObjects;


namespace Billing.Shared.DataTranferObjects
{
    public class ApplicationRightsDto
    {

        public int Right_category { get; set; }
        public int Regional_type { get; set; }

        public int Right_type { get; set; }
        public decimal Quantity_current_year { get; set; }

        public decimal Unit_value { get; set; }

        public decimal Total_value { get; set; }

    }
}

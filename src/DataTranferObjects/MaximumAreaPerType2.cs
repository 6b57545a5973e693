namespace Billing.Shared.DataTranferObjects
{
    /// <summary>
    /// The eligible area for allocation of one regional type (ΠΕ1–ΠΕ3).
    /// </summary>
    public class MaximumAreaPerType2
    {
        public string Regional_type { get; set; } = "";

        public decimal MaximumArea { get; set; }
    }
}

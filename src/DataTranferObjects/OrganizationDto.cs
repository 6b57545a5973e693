namespace Billing.Shared.DataTranferObjects
{
    /// <summary>
    /// An organization lookup entry.
    /// </summary>
    public class OrganizationDto
    {
        public int id { get; set; }

        public string name { get; set; } = "";
    }
}

namespace Billing.Shared.DataTranferObjects
{
    /// <summary>
    /// An animal species lookup entry; title may be null.
    /// </summary>
    public class AnimalSpeciesDto
    {
        public int id { get; set; }

        public string? title { get; set; }
    }
}

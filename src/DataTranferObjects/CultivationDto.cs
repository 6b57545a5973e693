/*
 * Holds a cultivation id with an optional title. The wrapper array stays null until set.
 */
namespace Billing.Shared.DataTranferObjects
{
    public class CultivationDto
    {
        public int id { get; set; }

        public string? title { get; set; }

    }

    public class CultivationInfoDto
    {
        public CultivationDto[] cultivations { get; set; }
    }
}

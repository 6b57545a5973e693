/*
 * Holds a community id, an optional short name and a description. The wrapper array stays null
 * until set.
 */
namespace Billing.Shared.DataTranferObjects
{
    public class CommunityDto
    {
        public int id { get; set; }

        public string? short_name { get; set; }

        public string description { get; set; } = "";

    }

    public class CommunityInfoDto
    {
        public CommunityDto[] communities { get; set; }
    }
}

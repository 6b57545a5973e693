/*
 * Wraps an OrganizationDto array that stays null until assigned.
 */
namespace Billing.Shared.DataTranferObjects
{
    public class OrganizationInfoDto
    {
        public OrganizationDto[] organizations { get; set; }
    }
}

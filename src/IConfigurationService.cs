/*
 * Exposes read-only lookups of organizations by string key, and of communities and cultivations by
 * integer id.
 */
using Billing.Shared.DataTranferObjects;
using System.Collections.Generic;

namespace Billing.Shared
{
    public interface IConfigurationService
    {
        Dictionary<string, OrganizationDto> Organization { get; }
        Dictionary<int, CommunityDto> Communities { get; }
        Dictionary<int, CultivationDto> Cultivations { get; }
    }
}

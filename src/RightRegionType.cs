/*
 * Short-backed region types numbered 1 to 3, in a different order from BPE_TYPE.
 */
namespace Billing.Shared
{
    public enum RightRegionType : short
    {
        Arosimes = 1,
        Monimes = 2,
        Voskotopia = 3,
    }
}

/*
 * Short-backed codes 1 to 3. RightRegionType uses the same names with different numbers.
 */
namespace Billing.Shared
{
    public enum BPE_TYPE : short
    {
        Voskotopia = 1,
        Arosimes = 2,
        Monimes = 3,
    }
}

/*
 * Int-backed application states, with None as the zero default.
 */
namespace Billing.Shared.DataTranferObjects
{
    public enum ApplicationStatus : int
    {
        None = 0,
        Draft = 1,
        Final = 2,
        Canceled = 3,
        DioikitikiPraxi = 4
    }

}

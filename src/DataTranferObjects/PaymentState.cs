/*
 * Short-backed payment states. PaymentDto starts each payment at Pending, value 0.
 */
namespace Billing.Shared.DataTranferObjects
{
    public enum PaymentState : short
    {
        Pending = 0,
        Canceled = 1,
        Completed = 2,
        Processing = 3,
        SemiDone = 4,
        PendingBank = 5

    }

}

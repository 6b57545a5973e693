/*
 * Short-backed codes for payment actions, matching the short PaymentAction field that
 * PaymentsLogDto stores.
 */
namespace Billing.Shared.DataTranferObjects
{
    public enum PaymentAction : short
    {
        Blank = 0,

        Amount = 1,

        Remainder = 2,

        PaymentState = 3,

        PaymentType = 4,

        PaymentPrint = 5,

        PaymentCreate = 6,

        PaymentCreateSemiDoneChild = 7,

        Category = 8,

        PaymentCreateSemiDoneParent = 9,

        PaymentChargeDate = 10
    }
}

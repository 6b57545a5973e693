/*
 * Short-backed payment categories. PaymentDto stores one as a short that defaults to None.
 */
namespace Billing.Shared.DataTranferObjects
{
    public enum PaymentCategory : short
    {
        None = 0,
        Eae23 = 1,
        Biologika = 2,

        Eae22 = 3,

        Eco23 = 4
    }
}

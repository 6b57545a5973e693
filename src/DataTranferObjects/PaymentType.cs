/*
 * Short-backed payment types. PaymentDto defaults to InterBankWinbank, value 2, rather than None.
 */
using System.ComponentModel.DataAnnotations;

namespace Billing.Shared.DataTranferObjects
{
    public enum PaymentType: short
    {
        None = 0,
        Cash = 1,
        InterBankWinbank = 2,
        InterBankObvavan = 3,
        InterBank = 4,
        RFCode = 5
    }

}

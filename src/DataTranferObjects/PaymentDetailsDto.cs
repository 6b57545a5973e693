/*
 * Lists payment lines, each with an amount, discount, calculated amount and service code.
 * OfferDto, PaymentDto and Symvasi2023Model each embed this list.
 */
using System.Collections.Generic;

namespace Billing.Shared.DataTranferObjects
{
    public class PaymentDetailsDto
    {
        public IList<PaymentLineDto> Items { get; set; } = new List<PaymentLineDto>();
    }

    public class PaymentLineDto
    {
        public decimal Amount { get; set; }
        public decimal Discount { get; set; }
        public decimal CalculatedAmount { get; set; }
        public string ServiceCode { get; set; } = "";
    }

}

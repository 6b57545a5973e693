/*
 * Records one logged action on a payment: who performed it, the tax number, when it happened, a
 * message, and the action as a short PaymentAction value.
 */
using System;

namespace Billing.Shared.DataTranferObjects
{
    public class PaymentsLogDto
    {
        public int Id { get; set; }

        public int PaymentId { get; set; }

        public int UserId { get; set; }
        public string UserName { get; set; } = string.Empty;

        public short PaymentAction { get; set; }

        public string Tax_number { get; set; } = "";

        public DateTimeOffset DateCreated { get; set; }

        public string PaymentMessage { get; set; } = "";

    }
}

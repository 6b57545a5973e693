/*
 * Describes one payment with payer identity, amounts, state, type and category, plus its line
 * items, logs and child payments. PaymentPagingDto wraps one page of payments. State, category and
 * type are stored as shorts holding PaymentState, PaymentCategory and PaymentType values, so
 * callers cast when reading or writing them.
 */
using System;
using System.Collections.Generic;

namespace Billing.Shared.DataTranferObjects
{
    public class PaymentDto
    {

        public int Id { get; set; }
        public int OrganizationId { get; set; }
        public int UserId { get; set; } = 0;
        public string UserName { get; set; } = string.Empty;

        /// <summary>
        /// Taken from the local clock at construction, so an instance that never sets it records
        /// when it was built.
        /// </summary>
        public DateTimeOffset DateCreated { get; set; } = DateTimeOffset.Now;
        public DateTime DateBank { get; set; }

        public string Tax_number { get; set; } = "";

        public string Last_name { get; set; } = "";
        public string First_name { get; set; } = "";
        public string Father_name { get; set; } = "";
        public string Identity_number { get; set; } = "";
        public string Name { get; set; } = "";
        public string Iban { get; set; } = "";

        public string MobilePhone { get; set; } = "";

        public int Tax_office { get; set; } = 0;

        /// <summary>
        /// New payments start Pending with type InterBankWinbank, and category 0 matches
        /// PaymentCategory.None.
        /// </summary>
        public short PaymentState { get; set; } = (short)DataTranferObjects.PaymentState.Pending;

        public short PaymentCategory { get; set; } = 0;

        public short PaymentType { get; set; } = (short)DataTranferObjects.PaymentType.InterBankWinbank;

        public decimal Discount { get; set; } = 0;

        public decimal CalculatedAmount { get; set; } = 0;

        public decimal Remainder { get; set; } = 0;

        public decimal Amount { get; set; } = 0;

        public string RfCode { get; set; } = "";

        public PaymentDetailsDto PaymentDetails { get; set; } = new PaymentDetailsDto();

        /// <summary>
        /// Both ids default to 0. The children themselves are held separately in ChildPayments.
        /// </summary>
        public int Parent_Payment { get; set; } = 0;
        public int LastChildPayment { get; set; } = 0;

        public string PaymentHtml { get; set; } = "";

        public string Bank { get; set; } = "";

        public string OrganizationName { get; set; } = "";

        public IEnumerable<PaymentDto> ChildPayments { get; set; } = new List<PaymentDto>();

        public IEnumerable<PaymentsLogDto> PaymentLogs { get; set; } = new List<PaymentsLogDto>();
    }

    public class PaymentPagingDto
    {
        public int? Count { get; set; }
        public IList<PaymentDto> Results { get; set; }
    }
}

/*
 * Describes an offer computed for a user, organization, application and price list. Per-service
 * line items sit in OfferDetails, and the calculated, discount and final amounts are kept as
 * separate decimals. OfferPagingDto wraps one page of offers with an optional total count.
 */
using System;
using System.Collections.Generic;

namespace Billing.Shared.DataTranferObjects
{
    public class OfferDto
    {
        public int Id { get; set; }

        public int UserId { get; set; }

        public string UserName { get; set; } = string.Empty;
        public string Tax_number { get; set; } = string.Empty;
        //user profile
        public string Last_name { get; set; } = string.Empty;
        public string First_name { get; set; } = string.Empty;
        public string Father_name { get; set; } = string.Empty;

        public string Identity_number { get; set; } = string.Empty;

        public string Name { get; set; } = string.Empty;

        public int PricelistId { get; set; }

        public PaymentDetailsDto OfferDetails { get; set; } = new PaymentDetailsDto();

        public DateTimeOffset DateCalculated { get; set; }

        public int ApplicationId { get; set; }

        public int OrganizationId { get; set; }

        public decimal CalculatedAmount { get; set; }

        public decimal Discount { get; set; }

        public decimal Amount { get; set; }

        /// <summary>
        /// Null by default, so readers must check it before use.
        /// </summary>
        public ApplicationSummaryDto? ApplicationSummary { get; set; } = null;
    }

    public class OfferPagingDto
    {
        public int? Count { get; set; }
        /// <summary>
        /// Not initialized, so Results is null until assigned.
        /// </summary>
        public IList<OfferDto> Results { get; set; }
    }
}

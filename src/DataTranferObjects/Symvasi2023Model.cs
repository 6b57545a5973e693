/*
 * Holds a record's id, creation time, user and organization names, city, customer identity details
 * and text amount, with the offer's payment lines. All strings are nullable, and OfferDetails
 * starts as an empty PaymentDetailsDto.
 */
using System;

namespace Billing.Shared.DataTranferObjects
{
    public class Symvasi2023Model
    {
        public string? Id { get; set; }

        public DateTimeOffset CreatedAt { get; set; }

        public string? NameKYD { get; set; }

        public string? UserNameKYD { get; set; }

        public string? OrganizationNameKYD { get; set; }
        public string? City { get; set; }
        public string? CustomerName { get; set; }
        public string? CustomerSurName { get; set; }
        public string? CustomerFatherName { get; set; }
        public string? CustomerIdentityNumber { get; set; }

        public string? Amount { get; set; }

        public PaymentDetailsDto OfferDetails { get; set; } = new PaymentDetailsDto();
    }
}

/*
 * Holds the data for a generated record: id, creation time, user and organization names, city, and
 * the customer's identity, tax, phone and IBAN details. Every field except DateCreated is a
 * nullable string, so Amount is text too.
 */
using System;

namespace Billing.Shared.DataTranferObjects
{
    public class Pagia2023Model
    {
        public string? Id { get; set; }

        public DateTimeOffset DateCreated { get; set; }

        public string? NameKYD { get; set; }

        public string? UserNameKYD { get; set; }

        public string? OrganizationNameKYD { get; set; }
        public string? City { get; set; }
        public string? CustomerName { get; set; }
        public string? CustomerSurName { get; set; }
        public string? CustomerFatherName { get; set; }
        public string? CustomerIdentityNumber { get; set; }
        public string? CustomerTaxNumber { get; set; }
        public string? CustomerTaxOffice { get; set; }
        public string? CustomerMobilePhone { get; set; }
        public string? CustomerIban { get; set; }


        public string? Amount { get; set; }
    }
}

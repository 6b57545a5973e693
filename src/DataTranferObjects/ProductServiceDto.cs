/*
 * Describes a service an organization offers, with its code, name, price and whether that price
 * may be changed.
 */
using System.ComponentModel.DataAnnotations;

namespace Billing.Shared.DataTranferObjects
{
    public class ProductServiceDto
    {
        public int Id { get; set; }
        public int OrganizationId { get; set; }

        public string ServiceCode { get; set; } = "";
        public string Name { get; set; } = "";
        public decimal Price { get; set; }
        public bool AllowPriceChange { get; set; }
    }
}

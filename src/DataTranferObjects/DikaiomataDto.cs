/*
 * Holds one rights entry for a tax number: int ids, an int type code, a quantity, and unit values
 * Bpeup22 to Bpeup26 plus Bpeupcn.
 */
namespace Billing.Shared.DataTranferObjects
{
    public class DikaiomataDto
    {
        public int Id { get; set; }
        public int Bph_id { get; set; }
        public int Bpe_type { get; set; }

        public string Tax_number { get; set; } = "";

        public decimal Bpeqty { get; set; }
        public decimal Bpeup22 { get; set; }
        public decimal Bpeupcn { get; set; }
        public decimal Bpeup23 { get; set; }

        public decimal Bpeup24 { get; set; }

        public decimal Bpeup25 { get; set; }

        public decimal Bpeup26 { get; set; }
        public string Bpe_id { get; set; } = "";

    }
}

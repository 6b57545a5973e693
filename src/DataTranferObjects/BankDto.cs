/*
 * Models a bank file as a header, detail records and a trailer, each held as strings. Their
 * defaults preset fixed codes, zero-filled numbers and space fillers. BankDto only groups the
 * three parts, and its members stay null until assigned.
 */
namespace Billing.Shared.DataTranferObjects
{
    public class BankDto
    {
        public BankHeaderDetailDto Header { get; set; }

        public IEnumerable<BankDetailRecordDto> BankRecords { get; set; }

        public BankTrailerDetailDto TrailerDetail { get; set; }
    }

    public class BankHeaderDetailDto
    {
        /// <summary>
        /// Record code 1 is the header default; detail records default to 2 and the trailer to 3.
        /// </summary>
        public string RegistrationCode { get; set; } = "1";

        public string BankCode { get; set; } = "17";

        public string CustomerCode { get; set; } = "";

        public string DateCreated { get; set; } = "";

        /// <summary>
        /// Built per instance as 150 spaces; the detail fillers use 20 and 5 spaces and the trailer
        /// filler uses 140.
        /// </summary>
        public string Filler { get; set; } = String.Concat(Enumerable.Repeat(" ", 150));

        public string YearIndex { get; set; } = "";

    }

    public class BankDetailRecordDto
    {
        public string RegistrationCode { get; set; } = "2";

        public string CustomerCode { get; set; } = "";

        /// <summary>
        /// Zero-filled defaults of 4 digits for the store code and 13 for the account number, kept
        /// as text so leading zeros stay.
        /// </summary>
        public string StoreCode { get; set; } = String.Concat(Enumerable.Repeat("0", 4));

        public string AccountNumber { get; set; } = String.Concat(Enumerable.Repeat("0", 13));

        public string CorrelationNumber { get; set; } = "";

        public string Filler1 { get; set; } = String.Concat(Enumerable.Repeat(" ", 20));

        public string Currency { get; set; } = "EUR";

        /// <summary>
        /// Amount is text rather than a number, so any formatting is left to whoever fills it.
        /// </summary>
        public string Amount { get; set; } = "";

        public string ChargeCode { get; set; } = "1";

        public string Last_name { get; set; } = "";

        public string First_name { get; set; } = "";

        public string Father_name { get; set; } = "";

        public string Tax_number { get; set; } = "";

        public string ChargeDate { get; set; } = "";

        public string Response { get; set; } = "";

        public string Iban { get; set; } = "";

        public string Filler2 { get; set; } = String.Concat(Enumerable.Repeat(" ", 5));

    }

    public class BankTrailerDetailDto
    {
        public string RegistrationCode { get; set; } = "3";

        public string BankCode { get; set; } = "17";

        public string CustomerCode { get; set; } = "";

        public string TotalRecords { get; set; } = "";

        public string TotalAmount { get; set; } = "";

        public string Filler { get; set; } = String.Concat(Enumerable.Repeat(" ", 140));
    }

}

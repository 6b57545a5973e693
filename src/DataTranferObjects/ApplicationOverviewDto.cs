/*
 * Holds one application's summary row: applicant names and identity numbers, tax number, book and
 * protocol data, username, and integer codes for status, organization and submission portal. All
 * members are plain settable properties with no logic.
 */
namespace Billing.Shared.DataTranferObjects
{
	public class ApplicationOverviewDto
    {
        public int? Id { get; set; }
        /// <summary>
        /// The null! initializer only silences nullable warnings, so each string stays null until
        /// it is assigned.
        /// </summary>
        public string Tax_number { get; set; } = null!;
        public int? Application_status { get; set; }
        public string Last_name { get; set; } = null!;
        public string First_name { get; set; } = null!;
        public string Father_name { get; set; } = null!;
        public string Identity_number { get; set; } = null!;
        public string Name { get; set; } = null!;
        public int? Organization { get; set; }
        public string Book_number { get; set; } = null!;
        public string Protocol_number { get; set; } = null!;
        public string Protocol_date { get; set; } = null!;
        public int? Submission_portal { get; set; }
        public string Username { get; set; } = null!;
        public bool? Elga_pending_authorization { get; set; }
    }
}

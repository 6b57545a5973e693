/*
 * Pairs a nullable Count with a list of application overview rows.
 */
using System.Collections.Generic;

namespace Billing.Shared.DataTranferObjects
{
	public class ApplicationOverviewPagingDto
    {
        public int? Count { get; set; }

        public IList<ApplicationOverviewDto> Results { get; set; }
    }
}

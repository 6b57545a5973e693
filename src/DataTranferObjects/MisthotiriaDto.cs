/*
 * Holds a person's identity data, community field and URL for a generation date, with a list of
 * nested field rows. IdiotikoSymfonitiko2023Model reuses the same row type.
 */
using System;
using System.Collections.Generic;

namespace Billing.Shared.DataTranferObjects
{
    public class MisthotiriaDto
    {

        public DateTimeOffset DateGenerated { get; set; }
        public string Id { get; set; } = "";

        public string Tax_number { get; set; } = "";

        public string Name { get; set; } = "";
        public string Identity_number { get; set; } = string.Empty;
        /// <summary>
        /// These three names have no default and stay null until set, unlike Name and
        /// Identity_number.
        /// </summary>
        public string Last_name { get; set; }
        public string First_name { get; set; }
        public string Father_name { get; set; }

        public string CommunityField { get; set; } = "";

        public string Url { get; set; } = "";

        public IList<MisthotiriaFieldDetails> FieldDetails { get; set; } = new List<MisthotiriaFieldDetails>();



        public class MisthotiriaFieldDetails
        {

            public string Full_name { get; set; } = "";
            public string Tax_number { get; set; } = "";
            public string Atak { get; set; }
            public string Toponimio { get; set; } = "";

            /// <summary>
            /// Defaults to 1.0 rather than 0, so a row built without setting it carries a share of
            /// 1.0.
            /// </summary>
            public double Co_ownership_percent { get; set; } = 1.0;
            public double Total_area { get; set; }
            public string Cultivation { get; set; }

            public string Community { get; set; }
            /// <summary>
            /// Both rental bounds are nullable, so a row can leave either one open.
            /// </summary>
            public DateTimeOffset? Rental_start_date { get; set; }
            public DateTimeOffset? Rental_end_date { get; set; }
            public bool isSelected { get; set; }
        }
    }




}

/*
 * Holds a person's identity data and a text field name, tax number, start date and end date. It
 * also holds a list of field rows that reuses the MisthotiriaDto.MisthotiriaFieldDetails type.
 */
using System;
using System.Collections.Generic;

namespace Billing.Shared.DataTranferObjects
{
    public class IdiotikoSymfonitiko2023Model
    {

        public DateTimeOffset DateGenerated { get; set; }
        public string Id { get; set; } = "";

        public string Tax_number { get; set; } = "";
        public string Identity_number { get; set; } = "";
        /// <summary>
        /// Unlike the surrounding strings, these four have no default and are null until set.
        /// </summary>
        public string Name { get; set; }
        public string Last_name { get; set; }
        public string First_name { get; set; }
        public string Father_name { get; set; }

        public string CommunityField { get; set; } = "";
        public string fieldName { get; set; } = "";
        public string fieldTaxNumber { get; set; } = "";
        public string fieldStartDate { get; set; } = "";
        public string fieldEndDate { get; set; } = "";


        public IList<MisthotiriaDto.MisthotiriaFieldDetails> FieldDetails { get; set; } = new List<MisthotiriaDto.MisthotiriaFieldDetails>();
    }
}

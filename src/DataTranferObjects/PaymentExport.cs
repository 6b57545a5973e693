/*
 * Maps column numbers 1 to 16 to PaymentDto property names.
 */
using System.Collections.Generic;

namespace Billing.Shared.DataTranferObjects
{
    public static class PaymentExport
    {
        /// <summary>
        /// This is a static mutable field whose names match PaymentDto properties, so any change
        /// here affects every user.
        /// </summary>
        public static Dictionary<int, string> Columns = new Dictionary<int, string>(){
            { 1 , "DateCreated"},
            {2, "Tax_number"},
            {3, "Tax_office"},
            {4, "Last_name"},
            {5, "First_name"},
            {6, "Father_name"},
            {7, "Name"},
            {8, "Iban"},
            {9, "MobilePhone"},
            {10, "PaymentType"},
            {11, "PaymentState"},
            {12, "Amount"},
            {13, "UserName"},
            {14, "OrganizationId"},
            {15, "Remainder"},
            {16, "PaymentCategory"},
            };
    }
}

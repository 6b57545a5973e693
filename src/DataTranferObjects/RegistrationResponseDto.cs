/*
 * Reports whether registration succeeded, with an optional, nullable list of error messages.
 */
using System.Collections.Generic;

namespace Billing.Shared.DataTranferObjects
{
    public class RegistrationResponseDto
    {
        public bool IsSuccessfulRegistration { get; set; }
        public IEnumerable<string>? Errors { get; set; }
    }
}

/*
 * Carries an access token and a refresh token, both nullable.
 */
using System.ComponentModel.DataAnnotations;

namespace Billing.Shared.DataTranferObjects
{
    public class RefreshTokenDto
    {
        public string? Token { get; set; }
        public string? RefreshToken { get; set; }
    }
}

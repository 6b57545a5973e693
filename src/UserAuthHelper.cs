/*
 * Holds four role name strings as static, non-readonly fields that any code can read.
 */
namespace Billing.Shared
{
    public static class UserAuthHelper
    {
        public static string ViewerRole = "Viewer";
        public static string AdministratorRole = "Administrator";
        public static string KYDEmployeeRole = "kyd_employee";
        public static string KYDAdminRole = "kyd_admin";
    }
}

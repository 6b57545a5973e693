/*
 * Int-backed notification kinds, with None as the zero default.
 */
namespace Billing.Shared.DataTranferObjects
{
    public enum NotificationType : int
    {
        None = 0,
        Info = 1,
        WorkItemStatus = 2
    }
}

/*
 * A flags enum, so KydEmployee and KydEmployeeAdmin combine bitwise, and 3 means both.
 */
using System;

namespace Billing.Shared
{
    [Flags]
    public enum UserRoles
    {
        None = 0,
        KydEmployee = 1,
        KydEmployeeAdmin = 2,
    }
}

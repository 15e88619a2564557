/*
 * User role types; Admin is 0 and Staff is 1, the digits that PeachRole.MakeRolesValue writes into
 * role strings.
 */
namespace Peach.Entity.Constants
{
    public enum PeachRoleType
    {
        Admin,
        Staff
    }
}

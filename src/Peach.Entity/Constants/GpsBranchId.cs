/*
 * Branch ids as the GPS side numbers them; Branch.GpsBranchId holds one of these values.
 */
namespace Peach.Entity.Constants
{
    public enum GpsBranchId
    {
        Lax = 181,
        Pdx = 182,
        Jfk = 183
    }
}

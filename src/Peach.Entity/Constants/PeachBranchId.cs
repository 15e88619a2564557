/*
 * Internal branch numbers, spaced by ten.
 */
namespace Peach.Entity.Constants
{
    public enum PeachBranchId
    {
        Lax = 10,
        Pdx = 20,
        Jfk = 30,
        /// <summary>
        /// Test shares 20 with Pdx, so the two compare equal.
        /// </summary>
        Test = 20
    }
}

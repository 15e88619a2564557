/*
 * Checks how PeachRole reads a user's roles and locked branch codes into roles that match branch
 * codes, and that a value from MakeRolesValue reads back as the same roles.
 */
using System.Linq;
using Peach.Entity.Constants;
using Peach.Entity.Data;
using Xunit;

namespace Peach.Entity.Tests
{
    public class PeachRoleTests
    {
        [Fact]
        public void GetRoles_MatchesOnlyGrantedAndUnlockedBranches()
        {
            // The tests below show this value reads as Admin with no branch list and Staff granted
            // LAX and PDX, with PDX locked.
            var user = new PeachUser { Roles = "[0][1{LAX}{PDX}]", LockedBranchCodes = "{PDX}" };

            var roles = PeachRole.GetRoles(user.Roles, user.LockedBranchCodes);

            Assert.Equal(new[] { PeachRoleType.Admin, PeachRoleType.Staff }, roles.Select(role => role.Role));
            var admin = roles[0];
            Assert.True(admin.Match("LAX"));
            // Admin matches a branch it was never granted, such as JFK, but the PDX lock still
            // makes it fail.
            Assert.True(admin.Match("JFK"));
            Assert.False(admin.Match("PDX"));
            var staff = roles[1];
            // Sorted first, so the order in which the granted codes are stored does not matter.
            Assert.Equal(new[] { "LAX", "PDX" }, staff.GrantedBranchCodes.OrderBy(code => code));
            Assert.True(staff.Match("LAX"));
            // PDX fails despite being granted because it is locked; JFK fails because it was never
            // granted.
            Assert.False(staff.Match("PDX"));
            Assert.False(staff.Match("JFK"));
        }

        [Fact]
        public void MakeRolesValue_ReadsBackAsSameRoles_AndEmptyLockedBranchCodesLockNothing()
        {
            var rolesValue = PeachRole.MakeRolesValue(PeachRoleType.Admin, PeachRoleType.Staff);

            // An empty locked-codes string locks nothing, so every role matches every branch.
            var roles = PeachRole.GetRoles(rolesValue, "");

            Assert.Equal(new[] { PeachRoleType.Admin, PeachRoleType.Staff }, roles.Select(role => role.Role));
            Assert.All(roles, role => Assert.True(role.Match("LAX") && role.Match("PDX") && role.Match("JFK")));
        }
    }
}

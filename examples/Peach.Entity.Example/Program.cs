/*
 * Reads a roles value, locked branch codes and a branch code from the command line, parses them
 * with PeachRole.GetRoles and prints each role's granted and locked codes and whether it matches
 * that branch.
 */
using System;
using Peach.Entity.Data;

namespace Peach.Entity.Example
{
    /// <summary>
    /// Usage: Peach.Entity.Example ROLES LOCKED_BRANCH_CODES BRANCH_CODE
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var user = new PeachUser { Roles = args[0], LockedBranchCodes = args[1] };
            var branchCode = args[2];

            foreach (var role in PeachRole.GetRoles(user.Roles, user.LockedBranchCodes))
            {
                Console.WriteLine(
                    $"{role.Role}: granted [{string.Join(", ", role.GrantedBranchCodes)}]"
                    + $", locked [{string.Join(", ", role.LockedBranchCodes)}]"
                    + $", matches {branchCode}: {role.Match(branchCode)}");
            }
        }
    }
}

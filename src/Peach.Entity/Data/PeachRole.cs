/*
 * Turns a stored roles string into PeachRole objects and checks branch access. GetRoles splits the
 * string into bracketed groups, and each group becomes one role; for example, "[0][1{LAX}]" gives
 * Admin with no granted branches and Staff granted only LAX. The same locked-codes string is
 * applied to every role. Match then lets a branch through if it is granted, where an empty grant
 * set means all branches, and it is not locked. MakeRolesValue writes role numbers back in the
 * bracketed form.
 */
using System.Collections.Generic;
using System.Linq;
using Cherry.Extension;
using Peach.Entity.Constants;

namespace Peach.Entity.Data
{
    public class PeachRole
    {
        private const string RoleGroupPattern = @"\[(?<value>[A-Z0-9\{\}]+)\]";
        /// <summary>
        /// Takes the one- or two-digit role number at the start of a group, e.g. "1" from "1{LAX}".
        /// </summary>
        private const string RolePattern = @"^(?<value>[0-9]{1,2})\{?";
        /// <summary>
        /// Branch codes are exactly three uppercase letters in braces, so "{lax}" or "{LAXX}" are
        /// not picked up.
        /// </summary>
        private const string BranchPattern = @"\{(?<value>[A-Z]{3})\}";

        /// <summary>
        /// Leaves Role at its default (Admin) and both code sets null.
        /// </summary>
        public PeachRole()
        {
        }

        public PeachRole(string roleString, string lockedBranchCodesString)
        {
            SetRole(roleString, lockedBranchCodesString);
        }

        public PeachRoleType Role { get; private set; }

        /// <summary>
        /// 조회 가능한 Branch 목록입니다
        /// <para>비어 있으면 모든 Branch 를 다 조회할 수 있습니다.</para>
        /// </summary>
        public HashSet<string> GrantedBranchCodes { get; private set; }

        /// <summary>
        /// 사용할 수 없는 지점 입니다
        /// </summary>
        public HashSet<string> LockedBranchCodes { get; private set; }

        /// <summary>
        /// <paramref name="branchCode"/>가 Granted이면서 Locked가 아닌 경우 <see langword="true"/>를 반환합니다
        /// </summary>
        public bool Match(string branchCode)
        {
            // With a non-empty grant set, any branch outside it is refused; e.g. granted {LAX},
            // Match("PDX") is false.
            if (GrantedBranchCodes.Any() && !GrantedBranchCodes.Contains(branchCode))
            {
                return false;
            }

            // A lock wins over a grant: granted {LAX} and locked {LAX} gives false.
            return !LockedBranchCodes.Contains(branchCode);
        }

        private void SetRole(string roleString, string lockedBranchCodesString)
        {
            var branchCodes = roleString.GetPatternMatchGroupStrings(BranchPattern, "value")?.ToHashSet();

            // Null: No Branch Specified
            if (branchCodes == null)
            {
                // Without braces, the whole group is parsed; Enum.Parse accepts the number, so "0"
                // gives Admin.
                Role = (PeachRoleType)System.Enum.Parse(typeof(PeachRoleType), roleString);
                GrantedBranchCodes = new HashSet<string>();
            }
            else
            {
                Role = (PeachRoleType)System.Enum.Parse(
                    typeof(PeachRoleType),
                    roleString.GetPatternMatchGroupString(RolePattern, "value"));
                GrantedBranchCodes = branchCodes;
            }

            // Locked codes come from a separate string, so they are the same for every role built
            // in one GetRoles call.
            LockedBranchCodes = GetLockedBranchCodes(lockedBranchCodesString);
        }

        private static HashSet<string> GetLockedBranchCodes(string lockedBranchCodes)
        {
            // An empty locked string means nothing is locked, giving an empty set rather than
            // null.
            if (!lockedBranchCodes.HasValue())
            {
                return new HashSet<string>();
            }

            return lockedBranchCodes.GetPatternMatchGroupStrings(BranchPattern, "value").ToHashSet();
        }

        public static List<PeachRole> GetRoles(string rolesString, string lockedBranchCodesString)
        {
            return rolesString.GetPatternMatchGroupStrings(RoleGroupPattern, "value")
                .Select(role => new PeachRole(role, lockedBranchCodesString))
                .ToList();
        }

        public static string MakeRolesValue(params PeachRoleType[] peachRoleTypes)
        {
            // Each role becomes its number in brackets, e.g. Admin and Staff give "[0][1]"; no
            // roles give an empty string.
            return peachRoleTypes.Aggregate(
                string.Empty,
                (current, roleType) => current + $"[{System.Convert.ToInt32(roleType)}]");
        }
    }
}

/*
 * A login account with name, login id, password, email, roles, locked branches, API key and
 * lockout state. Its Roles and LockedBranchCodes strings are in the form PeachRole.GetRoles reads,
 * e.g. "[1{LAX}]" and "{JFK}". Clients linked to the user are in Clients.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Peach.Entity
{
    public class PeachUser : AuditableEntity
    {
        /// <summary>
        /// 한글도 가능
        /// </summary>
        [Column(TypeName = "nvarchar(100)")]
        [Required]
        public string Name { get; set; }

        /// <summary>
        /// 처리 Staff가 누군지 구별하기 위한 목적
        /// </summary>
        [Column(TypeName = "nvarchar(10)")]
        public string StaffInitial { get; set; }

        [Column(TypeName = "nvarchar(100)")]
        [Required]
        public string UserId { get; set; }

        [Column(TypeName = "nvarchar(100)")]
        [Required]
        public string Password { get; set; }

        [Column(TypeName = "nvarchar(200)")]
        public string Email { get; set; }

        /// <summary>
        /// Braced three-letter codes such as "{JFK}", up to 1000 characters; empty means no branch
        /// is locked.
        /// </summary>
        [Column(TypeName = "nvarchar(1000)")]
        public string LockedBranchCodes { get; set; }

        /// <summary>
        /// Bracketed role groups such as "[0][1{LAX}]", up to 4000 characters.
        /// </summary>
        [Column(TypeName = "nvarchar(4000)")]
        public string Roles { get; set; }

        /// <summary>
        /// Lockout flag and failed-attempt count start at false and 0, so a new user passes the
        /// required checks.
        /// </summary>
        [Required]
        public bool? IsLockedOut { get; set; } = false;
        [Required]
        public int? FailedPasswordAttemptCount { get; set; } = 0;

        /// <summary>
        /// Required key, up to 100 characters.
        /// </summary>
        [Required]
        [Column(TypeName = "nvarchar(100)")]
        public string ApiKey { get; set; }

        public string Data { get; set; }

        /// <summary>
        /// Null이면 사용 중인 Account
        /// </summary>
        public DateTime? DisabledUtc { get; set; }

        /// <summary>
        /// Last login, password change and lockout times, each nullable.
        /// </summary>
        public DateTime? LastLoginUtc { get; set; }

        public DateTime? LastPasswordChangedUtc { get; set; }

        public DateTime? LastLockoutUtc { get; set; }

        public virtual ICollection<Client> Clients { get; set; }
    }
}

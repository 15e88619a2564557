/*
 * Links a Client to a Branch, both required, and records the client's GPS id and name at that
 * branch.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Peach.Entity
{
    public class BranchClient : AuditableEntity
    {
        public int? GpsClientId { get; set; }

        [Column(TypeName = "nvarchar(100)")]
        public string GpsClientName { get; set; }

        /// <summary>
        /// Required, so true or false must be set before saving.
        /// </summary>
        [Required]
        public bool? TrustInHouse { get; set; }

        public string Data { get; set; }

        [Required]
        public long? BranchId { get; set; }

        public virtual Branch BranchFk { get; set; }

        [Required]
        public long? ClientId { get; set; }

        public virtual Client ClientFk { get; set; }
    }
}

/*
 * A physical branch with a short code, display name, time zone, GPS link and free-form Data. The
 * branch-client links, door scans and in-house 3PL orders tied to the branch are reached through
 * its collections.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Peach.Entity
{
    public class Branch : AuditableEntity
    {
        [Column(TypeName = "nvarchar(10)")]
        [Required]
        public string Code { get; set; }

        [Column(TypeName = "nvarchar(200)")]
        [Required]
        public string Name { get; set; }

        [Column(TypeName = "nvarchar(200)")]
        public string EmailsForManifestApiResult { get; set; }

        /// <summary>
        /// Required time zone id for the branch, up to 100 characters.
        /// </summary>
        [Column(TypeName = "nvarchar(100)")]
        [Required]
        public string TimeZoneId { get; set; }

        public string GpsSiteLastCookie { get; set; }

        public string Data { get; set; }

        /// <summary>
        /// Required GPS-side number, one of the GpsBranchId values.
        /// </summary>
        [Required]
        public int? GpsBranchId { get; set; }

        public virtual ICollection<BranchClient> BranchClients { get; set; }
        public virtual ICollection<DoorScan> Scans { get; set; }
        public virtual ICollection<InHouse3Pl> InHouses { get; set; }
    }
}

/*
 * A customer account holding its name, settings text, 3PL flag, display order and optional owning
 * user. Its collections reach the branch links, door scans, in-house orders and tracking-number
 * ranges that reference the client.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Peach.Entity
{
    public class Client : AuditableEntity
    {
        [Column(TypeName = "nvarchar(100)")]
        [Required]
        public string Name { get; set; }

        [Column(TypeName = "nvarchar(100)")]
        public string SignatureInitial { get; set; }

        [Column(TypeName = "nvarchar(200)")]
        public string TestEmailsForManifestApiResult { get; set; }

        /// <summary>
        /// <see cref="Peach.Entity.Data.ClientData"/>
        /// </summary>
        [Required]
        public string Data { get; set; }

        /// <summary>
        /// Starts false, so the required check passes without an explicit value.
        /// </summary>
        [Required]
        public bool? Is3Pl { get; set; } = false;

        /// <summary>
        /// Optional, so a client may have no linked user; GpsUserFk is the related user.
        /// </summary>
        public long? PeachUserId { get; set; }

        public virtual PeachUser GpsUserFk { get; set; }

        public virtual ICollection<BranchClient> BranchClients { get; set; }
        public virtual ICollection<DoorScan> Scans { get; set; }
        public virtual ICollection<InHouse3Pl> InHouses { get; set; }
        public virtual ICollection<ClientTrackingNumberRange> ClientTrackingNumberRanges { get; set; }

        /// <summary>
        /// Web에서 Client를 보여 줄 때 ASC 방향으로 정렬.
        /// 값이 0일 때 Client.Name ASC 순으로 정렬
        /// </summary>
        [Required]
        public int? ViewPriority { get; set; } = 0;
    }
}

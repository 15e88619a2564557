/*
 * One box's inbound tracking record for an in-house order, with box number, tracking number forms
 * and scan times.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Peach.Entity
{
    public class InHouse3PlTracking : AuditableEntity
    {
        /// <summary>
        /// Required box number for the order's box that this tracking belongs to.
        /// </summary>
        [Required]
        public int? BoxNumber { get; set; }

        /// <summary>
        /// Garbage가 많이 포함된 Tracking번호
        /// </summary>
        [Column(TypeName = "nvarchar(200)")]
        [Required]
        public string TrackingNumber { get; set; }

        /// <summary>
        /// Garbage가 제거 된 상태의 Tracking번호
        /// </summary>
        [Column(TypeName = "nvarchar(12)")]
        [Required]
        public string Digit12TrackingNumber { get; set; }

        /// <summary>
        /// 5-character short form, stored next to the 12-character form.
        /// </summary>
        [Column(TypeName = "nvarchar(5)")]
        [Required]
        public string Digit5TrackingNumber { get; set; }

        public string Memo { get; set; }

        /// <summary>
        /// The door scan time is optional, but the in-house scan time is required, so a box can be
        /// recorded without a door scan.
        /// </summary>
        public DateTime? DoorScanDate { get; set; }
        [Required]
        public DateTime? InHouseScanDate { get; set; }

        public long? InHouse3PlId { get; set; }

        public virtual InHouse3Pl InHouse3PlFk { get; set; }
    }
}

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Peach.Entity
{
    /// <summary>
    /// Records a package scanned at the door: its tracking number in three forms, scan time,
    /// station, and links to carrier, branch, computer and client.
    /// </summary>
    public class DoorScan : AuditableEntity
    {
        [Column(TypeName = "nvarchar(200)")]
        [Required]
        public string TrackingNumber { get; set; }

        /// <summary>
        /// Short forms of the number, capped at 12 and 5 characters, next to the full 200-character
        /// value.
        /// </summary>
        [Column(TypeName = "nvarchar(12)")]
        [Required]
        public string Digit12TrackingNumber { get; set; }

        [Column(TypeName = "nvarchar(5)")]
        [Required]
        public string Digit5TrackingNumber { get; set; }

        [Column(TypeName = "nvarchar(100)")]
        public string ScanStationName { get; set; }

        [Required]
        public DateTime? ScanDate { get; set; }

        /// <summary>
        /// Carrier and branch are required, while computer and client may be null, so a scan can be
        /// saved before its client is known.
        /// </summary>
        [Required]
        public long? CarrierId { get; set; }

        public virtual Carrier CarrierFk { get; set; }

        [Required]
        public long? BranchId { get; set; }

        public virtual Branch BranchFk { get; set; }

        public long? ComputerId { get; set; }

        public virtual Computer ComputerFk { get; set; }

        public long? ClientId { get; set; }

        public virtual Client ClientFk { get; set; }
    }
}

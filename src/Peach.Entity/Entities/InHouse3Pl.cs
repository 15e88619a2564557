/*
 * An in-house 3PL order at a branch, with measured box figures, status, ship-out details and
 * optional client and computer. Box trackings and bills are child rows linked back through
 * InHouse3PlId. Tracking, mailbox and order number searches run against this row and its
 * trackings, as InHouse3PlSearch describes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Peach.Entity
{
    public class InHouse3Pl : AuditableEntity
    {
        [Column(TypeName = "nvarchar(100)")]
        public string OrderNumber { get; set; }

        [Column(TypeName = "nvarchar(100)")]
        public string MailBoxName { get; set; }

        [Column(TypeName = "nvarchar(100)")]
        public string Consignee { get; set; }
        /// <summary>
        /// Required status stored as a plain int.
        /// </summary>
        [Required]
        public int? Status { get; set; }

        public int? WeightUnit { get; set; }

        public int? VolumeUnit { get; set; }

        /// <summary>
        /// The due box figures use the SQL money type, which keeps four decimal places.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal? BoxWeightDue { get; set; }

        [Column(TypeName = "money")]
        public decimal? BoxVolumeWeightDue { get; set; }

        [Column(TypeName = "money")]
        public decimal? BoxWidthDue { get; set; }

        [Column(TypeName = "money")]
        public decimal? BoxLengthDue { get; set; }

        [Column(TypeName = "money")]
        public decimal? BoxHeightDue { get; set; }

        /// <summary>
        /// Volume Weight 계산 시 적용되는 Rate
        /// 예를 들어 200이면 Volume / 200이 Volume Weight이다
        /// </summary>
        [Column(TypeName = "money")]
        public decimal? AppliedVolumeWeightRate { get; set; }
        /// <summary>
        /// Volume weight after the rate is applied, e.g. 20 x 10 x 10 = 2000 at rate 200 gives 10.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal? AppliedVolumeWeightDue { get; set; }
        [Column(TypeName = "money")]
        public decimal? ChargeableWeightDue { get; set; }

        /// <summary>
        /// Required box, combine and split counts, stored as ints.
        /// </summary>
        [Required]
        public int? ShipOutBox { get; set; }
        [Required]
        public int? TrackingCombine { get; set; }
        [Required]
        public int? Splits { get; set; }

        public string Memo { get; set; }

        /// <summary>
        /// Set when the order is marked deleted; the row itself is kept.
        /// </summary>
        public DateTime? DeletedDate { get; set; }
        
        /// <summary>
        /// Outbound tracking number, also searched by InHouse3PlSearch.TrackingNumber.
        /// </summary>
        [Column(TypeName = "nvarchar(200)")]
        public string ShipOutTrackingNumber { get; set; }
        
        [Column(TypeName = "nvarchar(12)")]
        public string MasterWayBillNumber { get; set; }

        [Column(TypeName = "nvarchar(100)")]
        public string LastLocationCode { get; set; }
        
        public DateTime? ShipOutUtc { get; set; }

        public string Data { get; set; }

        /// <summary>
        /// Client is optional, but BranchId below is required.
        /// </summary>
        public long? ClientId { get; set; }

        public virtual Client ClientFk { get; set; }

        [Required]
        public long? BranchId { get; set; }

        public virtual Branch BranchFk { get; set; }

        public long? ComputerId { get; set; }

        public virtual Computer ComputerFk { get; set; }

        /// <summary>
        /// Child rows reach this order through their InHouse3PlId.
        /// </summary>
        public virtual ICollection<InHouse3PlBill> InHouse3PlBills { get; set; }

        public virtual ICollection<InHouse3PlTracking> InHouse3PlTrackings { get; set; }
    }
}

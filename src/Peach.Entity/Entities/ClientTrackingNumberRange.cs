/*
 * A block of tracking numbers given to a client, with the last number used, optional Data and a
 * disable time.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Peach.Entity
{
    public class ClientTrackingNumberRange : AuditableEntity
    {
        /// <summary>
        ///    예를 들어 10000에서 20000까지를 배정 받았다면
        ///    StartedTrackingNumber = 10000
        ///    EndedTrackingNumber = 20000
        /// </summary>
        [Required]
        public long? StartedTrackingNumber { get; set; }
        [Required]
        public long? EndedTrackingNumber { get; set; }
        /// <summary>
        /// Nullable, so a range can exist with no number recorded as used.
        /// </summary>
        public long? LastUsedTrackingNumber { get; set; }
        public string Data { get; set; }
        /// <summary>
        /// A set value marks the range as disabled.
        /// </summary>
        public DateTime? DisabledUtc { get; set; }

        public long? ClientId { get; set; }

        public virtual Client ClientFk { get; set; }
    }
}

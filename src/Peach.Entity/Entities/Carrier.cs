/*
 * A shipping carrier with a short code (up to 10 characters), a name and free-form Data text; the
 * carrier's door scans are reached through Scans.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Peach.Entity
{
    public class Carrier : AuditableEntity
    {
        [Column(TypeName = "nvarchar(10)")]
        [Required]
        public string Code { get; set; }

        [Column(TypeName = "nvarchar(200)")]
        [Required]
        public string Name { get; set; }

        public string Data { get; set; }

        public virtual ICollection<DoorScan> Scans { get; set; }
    }
}

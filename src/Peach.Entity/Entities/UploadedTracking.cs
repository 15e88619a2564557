/*
 * A tracking number recorded as uploaded, up to 100 characters, plus the audit fields.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Peach.Entity
{
    public class UploadedTracking : AuditableEntity
    {
        [Column(TypeName = "nvarchar(100)")]
        [Required]
        public string TrackingNumber { get; set; }
    }
}

/*
 * A configuration row: a Code of up to 100 characters with two required string values.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Peach.Entity
{
    public class Setting : AuditableEntity
    {
        [Column(TypeName = "nvarchar(100)")]
        [Required]
        public string Code { get; set; }

        [Required]
        public string Data1 { get; set; }

        [Required]
        public string Data2 { get; set; }
    }
}

/*
 * Content stored under a type code, together with the MD5 hash of Data1; the 32-character column
 * fits MD5 written as hexadecimal.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Peach.Entity
{
    public class ContentKey : AuditableEntity
    {
        [Column(TypeName = "nvarchar(10)")]
        [Required]
        public string TypeCode { get; set; }

        /// <summary>
        /// The MD5 hash value of <see cref="Data1"/>
        /// </summary>
        [Column(TypeName = "nvarchar(32)")]
        [Required]
        public string Md5Value { get; set; }

        public string Data1 { get; set; }

        public string Data2 { get; set; }
    }
}

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Peach.Entity
{
    /// <summary>
    /// KeyCode is capped at 200 characters, while Data is required and unbounded.
    /// </summary>
    public class RevisionLog : AuditableEntity
    {
        /// <summary>
        /// 입력된 <see cref="Data"/>의
        /// 특정 Property 값들을 조합한 Key값을 가리킴
        /// </summary>
        [Column(TypeName = "nvarchar(200)")]
        [Required]
        public string KeyCode { get; set; }

        [Required]
        public string Data { get; set; }
    }
}

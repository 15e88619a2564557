using System;
using System.ComponentModel.DataAnnotations;
using Peach.Entity.Contracts;

namespace Peach.Entity
{
    /// <summary>
    /// <see cref="long"/> <see cref="Id"/>를 가지는 Auditable Entity
    /// System ID와 Created, Updated에 대한 UserId 기록을 합니다
    /// </summary>
    public class AuditableEntity : ILongIdEntity, IAuditableEntity
    {
        /// <summary>
        /// Nullable, to fit ILongIdEntity.
        /// </summary>
        public long? Id { get; set; }

        /// <summary>
        /// Create 시에만 Setting된다
        /// </summary>
        public long? CreatedId { get; set; }

        /// <summary>
        /// Both updated fields are optional, unlike CreatedUtc.
        /// </summary>
        public long? UpdatedId { get; set; }

        public DateTime? UpdatedUtc { get; set; }

        /// <summary>
        /// CreatedUtc is the only required audit field.
        /// </summary>
        [Required]
        public DateTime? CreatedUtc { get; set; }
    }
}

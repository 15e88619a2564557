/*
 * Audit contract: who created and last updated a row, and when, as nullable user ids and UTC
 * times; AuditableEntity implements it.
 */
using System;

namespace Peach.Entity.Contracts
{
    public interface IAuditableEntity
    {
        /// <see cref="AuditableEntity.CreatedId"/>
        long? CreatedId { get; set; }

        /// <see cref="AuditableEntity.UpdatedId"/>
        long? UpdatedId { get; set; }

        /// <see cref="AuditableEntity.CreatedUtc"/>
        DateTime? CreatedUtc { get; set; }

        /// <see cref="AuditableEntity.UpdatedUtc"/>
        DateTime? UpdatedUtc { get; set; }
    }
}

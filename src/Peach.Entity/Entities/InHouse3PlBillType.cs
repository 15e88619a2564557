using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Peach.Entity
{
    /// <summary>
    /// A kind of charge, with a code of up to 20 characters and a name; the bills of this kind are
    /// reached through InHouse3PlBills.
    /// </summary>
    public class InHouse3PlBillType : AuditableEntity
    {
        [Column(TypeName = "nvarchar(20)")]
        [Required]
        public string Code { get; set; }

        [Column(TypeName = "nvarchar(100)")]
        [Required]
        public string Name { get; set; }

        public string Data { get; set; }

        public virtual ICollection<InHouse3PlBill> InHouse3PlBills { get; set; }
    }
}

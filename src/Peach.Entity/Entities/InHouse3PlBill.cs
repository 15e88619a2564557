/*
 * One charge on an in-house order: a money amount, with memo and Data, typed by an
 * InHouse3PlBillType.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Peach.Entity
{
    /// <summary>
    /// The order and the bill type are both nullable links.
    /// </summary>
    public class InHouse3PlBill : AuditableEntity
    {
        [Column(TypeName = "money")]
        public decimal? Value { get; set; }

        public string Data { get; set; }

        public string Memo { get; set; }

        public long? InHouse3PlId { get; set; }

        public virtual InHouse3Pl InHouse3PlFk { get; set; }

        public long? InHouse3PlBillTypeId { get; set; }

        public virtual InHouse3PlBillType InHouse3PlBillTypeFk { get; set; }
    }
}

/*
 * A workstation, identified by a MachineId of up to 32 characters, with a machine name and
 * optional nickname; scans and in-house orders reference it through ComputerId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Peach.Entity
{
    public class Computer : AuditableEntity
    {
        [Column(TypeName = "nvarchar(32)")]
        [Required]
        public string MachineId { get; set; }

        [Column(TypeName = "nvarchar(400)")]
        [Required]
        public string MachineName { get; set; }

        [Column(TypeName = "nvarchar(100)")]
        public string NickName { get; set; }
    }
}

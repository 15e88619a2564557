/*
 * Settings for a branch-client pairing, holding one inventory-presence flag.
 */
namespace Peach.Entity.Data
{
    public class BranchClientData
    {
        public bool HasInventory { get; set; }
    }
}

namespace Peach.Entity.Contracts
{
    /// <summary>
    /// Structure for typed (long) Id property.
    /// </summary>
    public interface ILongIdEntity
    {
        /// <summary>
        /// Unique identifier for this entity.
        /// </summary>
        long? Id { get; set; }
    }
}

namespace OBDALIA.Data
{
    /// <summary>
    /// An object that can be referenced by its Id.
    /// </summary>
    public interface IIdReferenceable
    {
        /// <summary>
        /// Key for GetById-style lookups across decks, hands and event subscribers.
        /// </summary>
        string Id { get; }
    }
}

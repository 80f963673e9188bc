namespace OBDALIA.Data
{
    /// <summary>
    /// Marks an object as stored game data.
    /// </summary>
    public interface IDataObject
    {
    }
}

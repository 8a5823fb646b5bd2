namespace EVDEFEN.DictSync.DataAccess
{
    /// <summary>
    /// Basic interface for dictionary data access.
    /// </summary>
    public interface IDictDataStorageBase
    {
        /// <summary>
        /// Name of the database table that holds this dictionary's items.
        /// </summary>
        string TableName { get; }
    }
}

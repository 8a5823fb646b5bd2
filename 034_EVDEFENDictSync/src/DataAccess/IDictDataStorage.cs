using EVDEFEN.DictSync.Dictionary;

namespace EVDEFEN.DictSync.DataAccess
{
    /// <summary>
    /// Interface for dictionary data access
    /// </summary>
    public interface IDictDataStorage<T> : IDictDataStorageBase where T : IDictItem
    {
        /// <summary>
        /// Looks up a single item by its string id.
        /// </summary>
        Task<T> GetAsync(string id, CancellationToken ct = default);

        /// <summary>
        /// Поиск всех начиняется со слов GetAll
        /// </summary>
        Task<T[]> GetAllAsync(FilterKeyValue filter = null);
        /// <summary>
        /// Overload taking only a token, so it has no filter.
        /// </summary>
        Task<T[]> GetAllAsync(CancellationToken ct);
        /// <summary>
        /// Keys are item ids, so a duplicate id cannot appear twice in the result.
        /// </summary>
        Task<Dictionary<string, T>> GetAllAsDictAsync(CancellationToken ct);
        Task<T[]> GetByIdsAsync(string[] ids, CancellationToken ct);
        /// <summary>
        /// The token defaults, so callers may omit it, unlike GetByIdsAsync.
        /// </summary>
        Task<Dictionary<string, T>> GetByIdsAsDictAsync(string[] ids, CancellationToken ct = default);

        /// <summary>
        /// Записать пункт. Если запись с таким кодом уже есть - обновить
        /// </summary>
        /// <param name="item">Объект записи</param>
        /// <param name="author">Автор</param>
        /// <param name="ct">Токен отмены</param>
        Task<bool> SaveAsync(T item, string author, CancellationToken ct = default);

        /// <summary>
        /// Result reports whether an item was removed.
        /// </summary>
        Task<bool> DeleteAsync(string id, CancellationToken ct = default);

        /// <summary>
        /// Returns only ids, for comparing dictionary contents without loading items.
        /// </summary>
        Task<string[]> GetAllIdsAsync(CancellationToken ct);

        /// <summary>
        /// Return the number of items in the dictionary
        /// </summary>
        /// <param name="filter">Filter optionaly</param>
        Task<int> GetCountAsync(FilterKeyValue filter = null, CancellationToken ct = default);

        /// <summary>
        /// Return a list of items from and items count
        /// </summary>
        /// <param name="startIndex">Start object index</param>
        /// <param name="pageItems">Object count for the page</param>
        /// <param name="sortName">Sort object name</param>
        /// <param name="isAsc">The order to use when sorting</param>
        /// <param name="filter">Filter optionaly</param>
        Task<IEnumerable<T>> GetAllAsync(int startIndex, int pageItems, string sortName, bool? isAsc,
            FilterKeyValue filter = null, CancellationToken ct = default);

        /// <summary>
        /// Returns items changed since the given time, matched against LastChange.
        /// </summary>
        Task<IEnumerable<T>> GetAllFromDateAsync(DateTime from, CancellationToken ct);

        /// <summary>
        /// Builds an unsaved item with the given id; SaveAsync stores it.
        /// </summary>
        T CreateNewItem(string itemId);
    }
}

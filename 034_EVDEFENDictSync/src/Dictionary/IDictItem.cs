namespace EVDEFEN.DictSync.Dictionary
{
    public interface IDictItem
    {
        /// <summary>
        /// Key used by storage lookups, saves and deletes.
        /// </summary>
        string Id { get; }

        /// <summary>
        /// Init item with new Id and DateTime.Now as LastChange value
        /// </summary>
        void Init(string id);
        DateTime LastChange { get; set; }

        string LastAuthor { get; set; }

        /// <summary>
        /// Compares content with another item for sync decisions.
        /// </summary>
        bool Same(IDictItem other);
    }
}

namespace EVDEFEN.Web.Services.Data.Models
{
    /// <summary>
    /// The answer of a query that counts items.
    /// </summary>
    public class ItemCountModel<T>
    {
        public ItemCountModel(T count)
        {
            Count = count;
        }

        public T Count { get; }
    }
}

namespace EVDEFEN.Web.Services.Data.Models
{
    /// <summary>
    /// The answer of an action that created something: the new item's id.
    /// </summary>
    public class IdModel<T>
    {
        public IdModel(T id)
        {
            Id = id;
        }

        public T Id { get; }
    }
}

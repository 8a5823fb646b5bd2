namespace EVDEFEN.Processor
{
    /// <summary>
    /// Item which can be processed.
    /// </summary>
    public interface IProcessingItem
    {
        /// <summary>
        /// Only a readable name is required of a processable item.
        /// </summary>
        string ProcessingItemName { get; }
    }
}

namespace EVDEFEN.Processor
{
    /// <summary>
    /// Marks a property that a custom JSON export (such as a scheme download) leaves out, while
    /// ordinary serialization still writes it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class JsonCustomExcludeAttribute : Attribute
    {
    }
}

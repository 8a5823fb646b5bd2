namespace BrivoLio.Metadata.Attributes;

/// <summary>
/// Marks a class as the result object of a query.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public sealed class QueryObjectAttribute : Attribute
{
}

using System;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo;

/// <summary>
/// Marks a field or property whose value is a lazily built cache (such as a compiled regex) and is
/// not part of the function's state: it is not serialized with the function.
/// </summary>
[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
public sealed class NonSerializedValueAttribute : Attribute
{
}

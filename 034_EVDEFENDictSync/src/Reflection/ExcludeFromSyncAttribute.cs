using System;

namespace EVDEFEN.DictSync.Reflection;

/// <summary>
/// Marks a property of a dictionary item that is local only: it is not sent to sync peers and
/// incoming changes never set it.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public sealed class ExcludeFromSyncAttribute : Attribute
{
}

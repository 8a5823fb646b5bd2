using System;

namespace EVDEFEN.Travel.Processor;

/// <summary>
/// Marks a property of a synchronized dictionary object whose value is local: it is not taken over
/// from the master source, and the dictionary updater clears it on the synchronized copy.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class NotSyncAttribute : Attribute
{
}

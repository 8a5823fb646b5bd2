using Serilog.Core;
using Serilog.Events;
using BrivoLio;

namespace EVDEFEN.ProcessInit;

/// <summary>
/// Logs a persistent object by its identity (type, Id and FullId) instead of walking all of its
/// properties, which may reach the data context, loaded children and database state.
/// </summary>
public sealed class PersistentObjectDestructuringPolicy : IDestructuringPolicy
{
    public bool TryDestructure(object value, ILogEventPropertyValueFactory propertyValueFactory, out LogEventPropertyValue result)
    {
        if (value is PersistentObject persistentObject)
        {
            result = new StructureValue(
            [
                new LogEventProperty("Id", new ScalarValue(persistentObject.Id)),
                new LogEventProperty("FullId", new ScalarValue(persistentObject.FullId))
            ], persistentObject.GetType().Name);
            return true;
        }

        result = null!;
        return false;
    }
}

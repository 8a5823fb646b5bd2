/*
 * Binds a notifiers package to one scheme, identified as "Scheme_" plus the scheme guid. Setting
 * SchemeId rebuilds the built-in filter to match only that scheme's incidents, and Get rebuilds
 * the same id to load the object.
 */
namespace EVDEFEN.Processor.Notifications;

using System;
using DataFabric;
using BrivoLio.Incidents;
using EVDEFEN.Incidents;

public abstract class SchemeNotifiersPackage<T> : NotifiersPackage
    where T: SchemeNotifiersPackage<T>
{
    private Guid _schemeId;
    private const string IdPrefix = "Scheme_";

    protected SchemeNotifiersPackage(Guid schemeId) : base(true)
    {
        SchemeId = schemeId;
    }

    private static string BuildInternalId(Guid schemeId) => $"{IdPrefix}{schemeId}";

    protected override string InternalId
    {
        get => BuildInternalId(SchemeId);
        set
        {
            if (!value.StartsWith(IdPrefix))
                throw new ArgumentException("SchemeNotifiersPackage Id should start with 'Scheme_'");
            // The text after the prefix must parse as a Guid, or Guid.Parse throws.
            SchemeId = Guid.Parse(value[IdPrefix.Length..]);
        }
    }

    public Guid SchemeId
    {
        get => _schemeId;
        set
        {
            _schemeId = value;
            // Rebuilt on every assignment, so the filter follows the current scheme.
            BuiltinFilter = new IncidentDataFilterItem(nameof(SchemeId), OperatorEnum.Equal, SchemeId);
        }
    }

    public static T Get(DataContext context, Guid schemeId, IncidentTypeEnum incidentType, bool editMode =false) =>
        ObjectFabric.GetObject<T>(BuildId(BuildInternalId(schemeId), incidentType), context, editMode);
}

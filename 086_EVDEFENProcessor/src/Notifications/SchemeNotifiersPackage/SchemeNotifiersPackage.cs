/*
 * Base for packages owned by one scheme. The scheme id is stored as InternalId, written as
 * "Scheme_" plus the Guid, and is also the value of the built-in SchemeId equality filter.
 */
using BrivoLio;
using BrivoLio.Incidents;
using EVDEFEN.Incidents;

namespace EVDEFEN.Processor.Notifications.SchemeNotifiersPackage;

public abstract class SchemeNotifiersPackage<T> : NotifiersPackage where T : SchemeNotifiersPackage<T>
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
            // A stored id must carry the prefix; the rest goes through Guid.Parse, which throws on
            // a malformed Guid.
            if (!value.StartsWith(IdPrefix))
                throw new ArgumentException("SchemeNotifiersPackage Id should start with 'Scheme_'");
            SchemeId = System.Guid.Parse(value[IdPrefix.Length..]);
        }
    }

    public Guid SchemeId
    {
        get => _schemeId;
        set
        {
            _schemeId = value;
            // Whichever of SchemeId or ConstFilterJson is assigned last decides BuiltinFilter.
            BuiltinFilter = new IncidentDataFilterItem("SchemeId", OperatorEnum.Equal, SchemeId);
        }
    }

    public static T Get(DataContext context, Guid schemeId, IncidentTypeEnum incidentType, bool editMode)
        => ObjectFabric.GetObject<T>(
            BuildId(BuildInternalId(schemeId), incidentType), context, editMode);
}

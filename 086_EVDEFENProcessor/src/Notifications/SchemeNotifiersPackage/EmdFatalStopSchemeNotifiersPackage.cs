/*
 * Scheme package bound to FatalStopEmd incidents; the constructor sets that type after the base
 * has set the scheme id, and Get only forwards to the generic base lookup.
 */
using BrivoLio;
using EVDEFEN.Incidents;

namespace EVDEFEN.Processor.Notifications.SchemeNotifiersPackage;

public class EmdFatalStopSchemeNotifiersPackage : SchemeNotifiersPackage<EmdFatalStopSchemeNotifiersPackage>
{


    public EmdFatalStopSchemeNotifiersPackage(Guid schemeId) : base(schemeId)
    {
        IncidentType = IncidentTypeEnum.FatalStopEmd;
    }

    public static EmdFatalStopSchemeNotifiersPackage Get(DataContext context, Guid schemeId,
        IncidentTypeEnum incidentType, bool editMode)
        => SchemeNotifiersPackage<EmdFatalStopSchemeNotifiersPackage>.Get(context, schemeId,
            incidentType, editMode);
}

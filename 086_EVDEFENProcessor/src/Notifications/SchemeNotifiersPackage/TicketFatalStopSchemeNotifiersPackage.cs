/*
 * Scheme package for FatalStopTicket incidents; Get forwards to the base lookup, which builds the
 * key from the given incidentType rather than from this class's type.
 */
using BrivoLio;
using EVDEFEN.Incidents;

namespace EVDEFEN.Processor.Notifications.SchemeNotifiersPackage;

public class TicketFatalStopSchemeNotifiersPackage :SchemeNotifiersPackage<TicketFatalStopSchemeNotifiersPackage>
{
    public TicketFatalStopSchemeNotifiersPackage(Guid schemeId) : base(schemeId)
    {
        IncidentType = IncidentTypeEnum.FatalStopTicket;
    }

    public static TicketFatalStopSchemeNotifiersPackage Get(DataContext context, Guid schemeId, IncidentTypeEnum incidentType, bool editMode)
        => SchemeNotifiersPackage<TicketFatalStopSchemeNotifiersPackage>.Get(context, schemeId, incidentType, editMode);
}

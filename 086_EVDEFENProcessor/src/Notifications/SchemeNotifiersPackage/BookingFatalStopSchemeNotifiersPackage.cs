/*
 * Notifier package for FatalStopBooking incidents of one scheme; the constructor fixes the type,
 * and the scheme id supplies the key and filter through the generic base.
 */
using BrivoLio;
using EVDEFEN.Incidents;

namespace EVDEFEN.Processor.Notifications.SchemeNotifiersPackage;

public class BookingFatalStopSchemeNotifiersPackage : SchemeNotifiersPackage<BookingFatalStopSchemeNotifiersPackage>
{
    public BookingFatalStopSchemeNotifiersPackage(Guid schemeId) : base(schemeId)
    {
        IncidentType = IncidentTypeEnum.FatalStopBooking;
    }
    public static BookingFatalStopSchemeNotifiersPackage Get(DataContext context, Guid schemeId, IncidentTypeEnum incidentType, bool editMode)
        => SchemeNotifiersPackage<BookingFatalStopSchemeNotifiersPackage>.Get(context, schemeId, incidentType, editMode);
}

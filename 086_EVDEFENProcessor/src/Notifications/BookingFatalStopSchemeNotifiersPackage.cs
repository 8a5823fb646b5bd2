namespace EVDEFEN.Processor.Notifications;

using System;
using DataFabric;
using EVDEFEN.Incidents;

/// <summary>
/// Notifiers for fatal stops of one booking scheme.
/// </summary>
public class BookingFatalStopSchemeNotifiersPackage : SchemeNotifiersPackage<BookingFatalStopSchemeNotifiersPackage>
{
    public BookingFatalStopSchemeNotifiersPackage(Guid schemeId) : base(schemeId)
    {
        // The incident type is fixed at construction; callers of Get still pass one to build the
        // stored id.
        IncidentType = IncidentTypeEnum.FatalStopBooking;
    }

    // Use this method for retrieving the object in order for the editMode to get passed on

    public static new BookingFatalStopSchemeNotifiersPackage Get(DataContext context, Guid schemeId,
        IncidentTypeEnum incidentType, bool editMode = false) =>
        SchemeNotifiersPackage<BookingFatalStopSchemeNotifiersPackage>.Get(context, schemeId, incidentType,editMode);
}

/*
 * Contract for mapping GdsPassenger records to PassengerWidgetDto, either singly or as a read-only
 * list. Each form has an overload that also takes a GdsLoyaltyCard array to use alongside the
 * passenger data.
 */
using System.Collections.Generic;
using BrivoLio;
using EVDEFEN.SkyDesk.Services.Bookings.Dto;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.SkyDesk.Services.Bookings.Mappers;

public interface IPassengerWidgetMapper
{
    PassengerWidgetDto Map(GdsPassenger passenger, DataContext context);
    PassengerWidgetDto Map(GdsPassenger passenger, GdsLoyaltyCard[] loyaltyCards, DataContext context);
    IReadOnlyList<PassengerWidgetDto> Map(IEnumerable<GdsPassenger> passengers, DataContext context);
    IReadOnlyList<PassengerWidgetDto> Map(IEnumerable<GdsPassenger> passengers, GdsLoyaltyCard[] loyaltyCards, DataContext context);
}

/*
 * Finds the scheme instance for a GDS booking, ticket or EMD, given by type name and item code.
 * When a scheme id is supplied and matches, that instance is chosen. Otherwise the first one found
 * is returned, or null when there is none.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Services.Bookings;
using EVDEFEN.Travel.Services.TicketSchemeInstances;
using EVDEFEN.Travel.Services.TicketSchemeInstances;

namespace EVDEFEN.Web.Services.Helpers;
public static class SchemeInstanceHelper
{
    public static SchemeInstance? GetSchemeInstance(string instanceItemType, string instanceItemCode, string? schemeId, DataContext context)
    {
        IList<SchemeInstance>? instances = null;
        // Type names are matched case-insensitively, and any other type throws.
        switch (instanceItemType.ToSafeLower())
        {
            case "gdsbooking":
                var bookings = EVDEFEN.Travel.Services.Bookings.BookingService.FindGdsBookings(instanceItemCode, context);
                // Only the first matching booking is used to look up instances.
                if (bookings.Any())
                    instances = SchemeInstance.Find(context, bookings[0].FullId);
                break;
            case "gdsticket":
                // Dashes are removed from ticket numbers before lookup, so "123-4567" is searched
                // as "1234567"; the EMD case below does the same.
                instanceItemCode = instanceItemCode.Replace("-", string.Empty);
                instances = TicketSchemeInstanceService.Find(instanceItemCode, context);
                break;
            case "gdsemd":
                instanceItemCode = instanceItemCode.Replace("-", string.Empty);
                instances = EmdSchemeInstanceService.Find(instanceItemCode, context);
                break;
            default:
                throw new Exception($"Unknown instance item type: {instanceItemType}.");
        }

        if (instances == null || instances.Count == 0)
            return null;

        SchemeInstance? instance = null;
        if (schemeId.IsNotEmpty())
        {
            var schemeGuid = EVDEFEN.Travel.Helpers.SchemeHelper.ParseSchemeId(schemeId!);
            instance = instances.FirstOrDefault(n => n.SchemeId == schemeGuid);
        } 

        // When a scheme id is given but no instance matches it, the first instance is returned
        // instead of null.
        return instance ?? instances[0];
    }
}

/*
 * Records and renders a Pricing-class history event for a reprice answer whose offer came back
 * with a different boarding class, so that the prices were cloned from the last stored fare.
 * Record stores the GDS type, price date, pricing, flight segment count, booked passengers and
 * session error through FastRecord. The short error, title and details read that Data back.
 * CleanupPersonalDataAsync rewrites the stored passengers' names after personal data is destroyed
 * and then saves the event again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Comparer;
using BrivoLio.Support;
using BrivoLio.Support.Extensions;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemEvaluatingTelvoniaRepriceBoardingClassChanged : HistoryItemBase
{
    private const int Id = 4080;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Pricing;
    public HistoryItemEvaluatingTelvoniaRepriceBoardingClassChanged() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// The passengers are kept in the payload so that the details can print the pricing per
    /// passenger, which is also why the cleanup below has to rewrite them.
    /// </summary>
    public static void Record(DataContext context, GdsSession gdsSession,
        DateTime? priceDate, GdsPricing pricing,
        int numberOfFlightSegments, GdsPassenger[] bookPaxes, string sessionError)
    {
        FastRecord(context, Id, ItemClass, gdsSession,
            new Data
            {
                Gds = gdsSession.GDSType,
                PriceDate = priceDate,
                Pricing = pricing,
                NumberOfFlightSegments = numberOfFlightSegments,
                Paxes = bookPaxes,
                Error = sessionError
            });
    }

    public class Data
    {
        public GdsEnum Gds { get; set; }
        public DateTime? PriceDate { get; set; }
        public GdsPricing Pricing { get; set; }
        public int NumberOfFlightSegments { get; set; }
        public GdsPassenger[] Paxes { get; set; }
        public string Error { get; set; }
    }

    protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
    {
        var pr = GetData<Data>(historyEvent);
        // A blank or missing error gives the generic "Pricing inconsistency"; otherwise the error
        // is appended to "Pricing-".
        return string.IsNullOrWhiteSpace(pr?.Error) ? "Pricing inconsistency" : $"Pricing-{pr.Error}";
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var pr = GetData<Data>(historyEvent);
        return $"OrderReshopRQ/Reprice query returned offer with different boarding class, so prices have been cloned from last Stored Fare.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var pr = GetData<Data>(historyEvent);
        if (pr == null) return null;

        // When pricing was stored, the details begin with its text form, built from the GDS,
        // segment count and passengers, and the inconsistency text follows after a blank line.
        if (pr.Pricing != null)
        {
            return $"{pr.Pricing.ToString(context, pr.Gds, pr.NumberOfFlightSegments, pr.Paxes)}\n" +
               $"\nRepricing inconsistency:\n{pr.Error}\n";
        }

        return $"Repricing inconsistency:\n{pr.Error}";
    }

    /// <summary>
    /// Returns false without saving when the event holds no Data of this type; otherwise it returns
    /// the result of saving the event.
    /// </summary>
    public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent,
        List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        if (!(historyEvent.Data is Data pr)) return false;

        foreach (var pax in pr.Paxes)
        {
            // A passenger matches a destroyed entry when both its first and last names equal that
            // entry's old names under PaxNamesComparer; the first such entry is used.
            var recreate = destroyed.FirstOrDefault(x => PaxNamesComparer.Default.Equals(pax.FirstName, x.OldFirstName) &&
                                                         PaxNamesComparer.Default.Equals(pax.LastName, x.OldLastName));
            if (recreate != null)
            {
                // Matched passengers take the replacement names from the destroyed entry, and
                // their middle name and person info are cleared.
                pax.LastName = recreate.LastName;
                pax.FirstName = recreate.FirstName;
                pax.MiddleName = null;
                pax.PrintName = recreate.PrintName;
                pax.PersonInfo = null;
            }
            else
            {
                // Passengers with no match keep no personal fields, only the placeholder names.
                pax.LastName = "Passenger";
                pax.FirstName = null;
                pax.MiddleName = null;
                pax.PrintName = "Passenger data removed";
                pax.PersonInfo = null;
            }
        }

        // The changed passengers exist only on the in-memory payload until this save runs.
        return await historyEvent.SaveAsync(context, false, ct);
    }
}

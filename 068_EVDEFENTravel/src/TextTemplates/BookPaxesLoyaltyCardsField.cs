/*
 * Lists loyalty cards as text lines. OnGetValueAsync loads the booking's cards and passengers. It
 * narrows the cards to one passenger when there is a ticket in the second data slot or a passenger
 * object in data, then passes them to FillLoyaltyCardsData, which formats one line per passenger
 * and card number with its carrier names. With no booking, or no cards, the result is null.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.TextTemplates;

/// <summary>
/// <br>FrequentFlyers variable declaration</br>
/// <br>List of loyalty card numbers</br>
/// <para>Example</para>
/// <code>[FrequentFlyers]</code>
/// </summary>
public class BookPaxesLoyaltyCardsField : SpotVariable
{
    public BookPaxesLoyaltyCardsField() : base(new[] { "PNR", "PNR (ticket processing)" }, "FrequentFlyers",
        "List of passenger loyalty cards",true, "3.30")
    {
    }

    public override async Task<object> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType,
        CancellationToken ct)
    {
        if (FindObject(typeof(GdsBooking), data) is GdsBooking book)
        {
            var loyaltyCards = await book.GetLoyaltyCardsAsync(context, ct, false).ConfigureAwait(false);
            // Covers both a null array and an empty one.
            if (loyaltyCards is not { Length: > 0 }) return null;

            var passengers = book.GetPassengers(context, false);

            GdsPassenger pax;

            // A ticket takes precedence over a passenger object. If the ticket matches no
            // passenger, pax stays null and every card is returned.
            if (data?.Length > 1 && data[1] is GdsTicket tkt)
                pax = passengers.FirstOrDefault(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, tkt.PaxTatoo));
            else
                pax = FindObject(typeof(GdsPassenger), data) as GdsPassenger;

            if (pax != null)
                return FillLoyaltyCardsData(context, loyaltyCards.Where(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, pax.PaxIndex))
                    .ToArray(), passengers);
            
            return FillLoyaltyCardsData(context, loyaltyCards, passengers);
        }

        return null;
    }

    /// <summary>
    /// Each line reads "First Last number (Carrier, Carrier)". The name part is omitted for a
    /// passenger's later cards and for single-passenger bookings, leaving a leading space, e.g. "
    /// 12345 (CarrierName)".
    /// </summary>
    public static List<string> FillLoyaltyCardsData(DataContext context, GdsLoyaltyCard[] cards, GdsPassenger[] passengers)
    {
        var res = new List<string>();
        string lastIndex = null;
        // Cards whose PaxIndex equals no passenger's (plain ==, not the comparer) are dropped.
        // Grouping by passenger and card number merges one card listed under several vendors.
        // Ordering by PaxIndex keeps a passenger's cards adjacent, which the lastIndex check
        // depends on.
        foreach (var cardGroup in cards
                     .Where(x => passengers.Any(y => y.PaxIndex == x.PaxIndex))
                     .GroupBy(x => new { x.PaxIndex, x.CardNumber })
                     .OrderBy(x=>x.Key.PaxIndex))
        {

            // Get passenger
            var pax = passengers.FirstOrDefault(y =>
                PaxTattoosComparer.Default.Equals(y.PaxIndex, cardGroup.Key.PaxIndex));

            // Left <FIRSTNAME> <LASTNAME>
            res.Add(string.Format($"{(passengers.Length != 1 && lastIndex != cardGroup.Key.PaxIndex ? pax?.FirstName.Capitalize() : "")} " +
                    // (only if new passenger)
                    $"{(passengers.Length != 1 && lastIndex != cardGroup.Key.PaxIndex ? $"{pax?.LastName.Capitalize()} " : "")}" +
                    // Right loyalty card numbers
                    $"{cardGroup.Key.CardNumber} " +
                    // Right carrier names
                    $"({string.Join(", ", cardGroup.Select(x => x.VendorCode.Trim()).Distinct().Select(v => Carrier.GetCarrier(v, context).Name))})"));
            // Remembering the previous group's passenger lets the name be printed only on that
            // passenger's first line.
            lastIndex = cardGroup.Key.PaxIndex;
        }

        return res;
    }
}

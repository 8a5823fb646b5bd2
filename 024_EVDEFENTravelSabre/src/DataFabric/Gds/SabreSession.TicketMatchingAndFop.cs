/*
 * Matches a ticket to a passenger and to flight segments using the Sabre itinerary read response,
 * cleans remark text, and sets form of payment on the open booking. FindPaxIndex works through a
 * chain of sources in order: accounting lines first, then TKNE SSR text, then itinerary ticketing
 * entries, then parsed TKNE SSRs with a separate infant branch. Each later source is tried only
 * while no tattoo has been found. FindSegs and FindSegmentDescriptors pair each TKNE SSR for the
 * ticket with a real booking segment by city pair. Both FOP setters clear the existing form of
 * payment before adding the new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;
using VCard;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
    public partial class SabreSession : GdsSessionOptimization, IGdsSessionCaching<TravelItineraryReadRS>
    {
        /// <summary>
        /// Returns the booking passenger's tattoo (PaxIndex) for info.TicketNo, or null when no
        /// source yields one. isInfant can become true only in the parsed TKNE SSR branch.
        /// </summary>
        private static string FindPaxIndex(DataContext context, GdsBooking book, SabreTicketingInfo info,
            TravelItineraryReadRSTravelItinerary answer, out bool isInfant)
        {
            isInfant = false;
            string[] tattoos = null;
            string tattoo = null;
            var passengers = book.GetPassengers(context, false);
            if (answer.AccountingInfo != null)
            {
                // A document number matches when it is an ordinal suffix of the ticket number. For
                // example, document "1234567890" matches ticket "0571234567890".
                var accInfos = answer.AccountingInfo.Where(ai => ai.DocumentInfo?.Document?.Number != null &&
                                  ai.PersonName?.NameNumber != null &&
                                  info.TicketNo.EndsWith(ai.DocumentInfo.Document.Number, StringComparison.Ordinal))
                                  .ToArray();

                // Only when no document number matches, this falls back to accounting lines whose
                // OriginalTicketNumber list holds a suffix of the ticket.
                if (accInfos.Length == 0)
                    accInfos = answer.AccountingInfo
                                  .Where(ai => ai.PersonName?.NameNumber != null &&
                                    ai.TicketingInfo?.OriginalTicketNumber != null &&
                                    ai.TicketingInfo.OriginalTicketNumber.Any(n =>
                                    info.TicketNo.EndsWith(n, StringComparison.Ordinal)))
                                  .ToArray();

                // A single matching line gives its name number directly as the only candidate
                // tattoo.
                if (accInfos.Length == 1 && accInfos[0].PersonName?.NameNumber != null)
                {
                    tattoos = new string[] { accInfos[0].PersonName?.NameNumber };
                }

                // With several matching lines, the candidates are the passengers whose "LAST
                // FIRST" string contains any line's PersonName.Value.
                if (tattoos == null && accInfos.Length > 0)
                {
                    tattoos = passengers.Where(
                        p => accInfos.Any(accInfo =>
                        (p.LastName + " " + p.FirstName).IndexOf(accInfo.PersonName.Value, StringComparison.Ordinal) >= 0)).Select(p => p.PaxIndex).ToArray();
                }
            }

            // Candidates are checked against the booking. The first passenger matching any
            // candidate must have a PrintName that starts with ShortLastName and contains "/" +
            // ShortFirstName; otherwise all candidates are dropped. For example, "SMITH/JOHN MR"
            // passes with "SMI" and "JO".
            if (tattoos != null)
            {
                var pax = passengers
                     .FirstOrDefault(p => tattoos.Any(t => PaxTattoosComparer.Default.Equals(p.PaxIndex, t)));
                if (pax == null)
                    tattoos = null;
                else
                {
                    if (!pax.PrintName.StartsWith(info.ShortLastName ?? "") ||
                        !pax.PrintName.Contains("/" + info.ShortFirstName))
                        tattoos = null;
                    else
                        tattoo = pax.PaxIndex;
                }
            }

            if (tattoo == null)
            {
                if (answer.SpecialServiceInfo != null)
                {
                    // Picks the first TKNE SSR whose text holds the ticket number but never "INF"
                    // + ticket number, so an infant's TKNE is skipped here. It must also name
                    // exactly one person.
                    var sr = answer.SpecialServiceInfo.FirstOrDefault(ssi =>
                            "SSR".Equals(ssi.Service.SSR_Code, StringComparison.Ordinal) &&
                            "TKNE".Equals(ssi.Service.SSR_Type, StringComparison.Ordinal) &&
                            ssi.Service.Text != null && ssi.Service.Text.Length > 0 &&
                            ssi.Service.Text.Any(
                                s => s != null && s.IndexOf(info.TicketNo, StringComparison.Ordinal) >= 0) &&
                             ssi.Service.Text.All(s => s == null || s.IndexOf("INF" + info.TicketNo, StringComparison.Ordinal) == -1) &&
                            ssi.Service.PersonName?.Length == 1);

                    tattoo = sr?.Service.PersonName[0].NameNumber is string st ? SabreDataHelper.NormalizePaxTattoo(st) : null;
                }

                if (tattoo == null)
                {
                    // Next source: an itinerary ticketing entry whose eTicketNumber contains the
                    // ticket. Its name number is used as given, without normalization.
                    if (answer.ItineraryInfo?.Ticketing?.Length > 0)
                    {
                        var tkt = answer.ItineraryInfo.Ticketing
                            .FirstOrDefault(x => (x.eTicketNumber?.Contains(info.TicketNo) ?? false) &&
                                              x.PersonName?.NameNumber != null);
                        if (tkt != null)
                            tattoo = tkt.PersonName.NameNumber;
                    }

                    // This is the last source. A tattoo found from here on is returned only if a
                    // booking passenger matches it (see the check below); otherwise null is
                    // returned.
                    if (tattoo == null)
                    {
                        if (answer.SpecialServiceInfo != null)
                        {
                            try
                            {
                                // Select is lazy, so SsrTkne parsing runs inside the try and any
                                // parse exception is logged below.
                                var skneSsrs = answer.SpecialServiceInfo.Where(
                                        ssi => "SSR".Equals(ssi.Service.SSR_Code, StringComparison.Ordinal) &&
                                               "TKNE".Equals(ssi.Service.SSR_Type, StringComparison.Ordinal))
                                             .Select(ssi => new SsrTkne(ssi.Service));

                                // Here the match is on the parsed real ticket number, compared
                                // exactly but ignoring case, unlike the substring test used above.
                                var tkne = skneSsrs.FirstOrDefault(t =>
                                    t.RealTicketNo != null && t.RealTicketNo.Equals(info.TicketNo, StringComparison.OrdinalIgnoreCase));

                                if (tkne != null)
                                {
                                    isInfant = tkne.IsInfant;

                                    // For an adult ticket, the first non-null pax index of the
                                    // TKNE is the tattoo.
                                    if (!isInfant)
                                    {
                                        tattoo = tkne.PaxIndexes?.FirstOrDefault(x => x != null) is string txt ?
                                                        SabreDataHelper.NormalizePaxTattoo(txt) :
                                                        null;
                                    }
                                    else
                                    {
                                        // For an infant ticket, infant passengers are filtered by
                                        // names starting with the short names. A unique hit is
                                        // returned at once and skips the passenger check further
                                        // down.
                                        var infs = passengers.Where(p => p.IsInfant).ToArray();
                                        var infsl = infs.Where(p => p.LastName.StartsWith(info.ShortLastName) &&
                                                        p.FirstName.StartsWith(info.ShortFirstName)).ToArray();

                                        if (infsl.Length == 1)
                                            return infsl[0].PaxIndex;

                                        // Otherwise, this collects INFT SSRs attached to the
                                        // TKNE's first non-null pax index, which is the
                                        // accompanying passenger. The infant's own names are read
                                        // from those SSRs.
                                        var inftSsrs =
                                        answer.SpecialServiceInfo.Where(ssi => "SSR".Equals(ssi.Service.SSR_Code, StringComparison.Ordinal) &&
                                               "INFT".Equals(ssi.Service.SSR_Type, StringComparison.Ordinal) &&
                                               ssi.Service.PersonName != null &&
                                               ssi.Service.PersonName.Any(pn =>
                                               tkne.PaxIndexes != null && tkne.PaxIndexes.Any(x => x != null) &&
                                               PaxTattoosComparer.Default.Equals(pn.NameNumber,
                                                   tkne.PaxIndexes.FirstOrDefault(x => x != null))))
                                           .Select(ssi => new SsrInft(ssi.Service)).ToArray();

                                        if (inftSsrs.Length > 0)
                                        {
                                            // Only the first INFT SSR with both names present is
                                            // used. The booking passenger whose first and last
                                            // names match it under PaxNamesComparer supplies the
                                            // tattoo.
                                            var inftSsr = inftSsrs.FirstOrDefault(ssr =>
                                                !string.IsNullOrWhiteSpace(ssr.LastName) &&
                                                !string.IsNullOrWhiteSpace(ssr.FirstName));

                                            if (inftSsr != null)
                                            {
                                                var p = passengers.FirstOrDefault(p =>
                                                PaxNamesComparer.Default.Equals(p.FirstName, inftSsr.FirstName)
                                                && PaxNamesComparer.Default.Equals(p.LastName, inftSsr.LastName));

                                                if (p != null)
                                                    tattoo = SabreDataHelper.NormalizePaxTattoo(p.PaxIndex);
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // The exception is logged at Fatal level and swallowed. Any tattoo
                                // set before the throw still goes through the passenger check
                                // below.
                                Serilog.Log.ForContext<SabreSession>().Fatal(ex, "FindPaxIndex");
                            }
                        }

                        if (tattoo != null)
                        {
                            var pax = passengers.FirstOrDefault(p =>
                                PaxTattoosComparer.Default.Equals(p.PaxIndex, tattoo));

                            if (pax != null)
                                return tattoo;
                        }

                        return null;
                    }
                }
            }

            // Reached only when the accounting, first TKNE or itinerary ticketing source produced
            // the tattoo.
            return tattoo;
        }

        /// <summary>
        /// Returns the booking's segment tattoos covered by the ticket as a comma-separated list,
        /// or an empty string. Each TKNE SSR whose ticket number satisfies info.EqualTicketNo is
        /// paired with the first real segment whose departure and arrival places are associated
        /// with the SSR's origin and destination.
        /// </summary>
        private static string FindSegs(DataContext context, SabreTicketingInfo info,
            TravelItineraryReadRSTravelItinerary answer, GdsBooking book)
        {
            List<string> tattoos = new List<string>();

            if (answer.SpecialServiceInfo != null)
            {
                try
                {
                    var tkneSsrs = answer.SpecialServiceInfo.Where(
                            ssi => "SSR".Equals(ssi.Service.SSR_Code, StringComparison.Ordinal) &&
                                   "TKNE".Equals(ssi.Service.SSR_Type, StringComparison.Ordinal))
                                 .ToArray();

                    var skneSsrs = tkneSsrs.Select(ssi => new SsrTkne(ssi.Service))
                            .Where(tkne => info.EqualTicketNo(tkne.TicketNo)).ToArray();

                    var flightSegments = answer.ItineraryInfo.ReservationItems.Where(ri => ri.FlightSegment != null)
                                               .SelectMany(ri => ri.FlightSegment).ToArray();

                    foreach (var tkne in skneSsrs)
                    {
                        // The first matching segment wins. So two segments with the same city pair
                        // both resolve to the earlier one, and Distinct below collapses them.
                        var fs = book.GetRealFlightSegments(context, false)
                            .FirstOrDefault(fs =>
                                    fs.GetDeparturePlace(context).IsAssociatedWithCode(context, tkne.Origin) &&
                                    fs.GetArrivalPlace(context).IsAssociatedWithCode(context, tkne.Destination));

                        if (fs != null)
                            tattoos.Add(fs.Tattoo);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception is logged and swallowed; tattoos collected before it are still
                    // returned.
                    Serilog.Log.ForContext<SabreSession>().Fatal(ex, "FindSegs");
                }
            }

            // Sorting is by string, not number: tattoos "3", "10", "3" give "10,3".
            var ret = String.Join(",", tattoos.Distinct().OrderBy(s => s));
            return ret;
        }

        /// <summary>
        /// Uses the same SSR-to-segment matching as FindSegs, but returns descriptors in SSR order
        /// and keeps duplicates. On an exception, the descriptors gathered so far are returned.
        /// </summary>
        private static FlightSegmentDescriptor[] FindSegmentDescriptors(DataContext context, SabreTicketingInfo info,
            TravelItineraryReadRSTravelItinerary answer, GdsBooking book)
        {
            List<FlightSegmentDescriptor> descrs = new List<FlightSegmentDescriptor>();

            if (answer.SpecialServiceInfo != null)
            {
                try
                {
                    var tkneSsrs = answer.SpecialServiceInfo.Where(
                            ssi => "SSR".Equals(ssi.Service.SSR_Code, StringComparison.Ordinal) &&
                                   "TKNE".Equals(ssi.Service.SSR_Type, StringComparison.Ordinal))
                                 .ToArray();

                    var skneSsrs = tkneSsrs.Select(ssi => new SsrTkne(ssi.Service))
                            .Where(tkne => info.EqualTicketNo(tkne.TicketNo)).ToArray();

                    // Real segments are fetched once and reused for every SSR.
                    var realFlightSegments = book.GetRealFlightSegments(context, false);

                    foreach (SsrTkne tkne in skneSsrs)
                    {
                        var gdsFlightSegment = realFlightSegments
                            .FirstOrDefault(fs =>
                                    fs.GetDeparturePlace(context).IsAssociatedWithCode(context, tkne.Origin) &&
                                    fs.GetArrivalPlace(context).IsAssociatedWithCode(context, tkne.Destination));

                        if (gdsFlightSegment != null)
                            descrs.Add(new FlightSegmentDescriptor(gdsFlightSegment));
                    }
                }
                catch (Exception ex)
                {
                    Serilog.Log.ForContext<SabreSession>().Fatal(ex, "FindSegmentDescriptors");
                }
            }

            var ret = descrs.ToArray();
            return ret;
        }


        /// <summary>
        /// Creates a new function object bound to this session on each call and returns its coupon
        /// response.
        /// </summary>
        public eTicketCouponRS GetETicketDetails(DataContext context, string ticketNo)
        {
            ETicketDetailsFunction getETicketDetailsFunction =
                new ETicketDetailsFunction(this);

            return getETicketDetailsFunction.GetCoupons(context, ticketNo);
        }

        /// <summary>
        /// The ticket screen is fetched asynchronously through a new TicketScreenFunction bound to
        /// this session, passing the cancellation token on.
        /// </summary>
        public Task<string> GetTicketScreenAsync(DataContext context, string ticketNo,
            CancellationToken ct)
        {
            TicketScreenFunction ticketScreenFunction =
                new TicketScreenFunction(this);

            return ticketScreenFunction.GetTicketAsync(context, ticketNo, ct);
        }

        protected override string OnClearRemarkText(string remarkText)
        {
            if (string.IsNullOrEmpty(remarkText))
                return remarkText;

            string normalized = remarkText.Trim().ToUpperInvariant();

            normalized = normalized.ReplaceAll(new char[] { '@' }, '*');
            // Runs before the character-class step, so "//" becomes "_" while a single '/' stays
            // allowed.
            normalized = normalized.Replace("//", "_");
            normalized = normalized.Replace('!', '.');
            normalized = normalized.ReplaceAll(new char[] { '%', '&' }, '_');
            normalized = normalized.Replace('$', 'S');
            normalized = normalized.Replace(':', '.');

            // The pattern is a negated class listing the permitted characters; anything else is
            // replaced with a space.
            normalized = normalized.ReplaceWith("[^A-Z 0-9.,*></+‡-]", " ");
            normalized = normalized.Trim();

            if (normalized.Length > 70)
                normalized = normalized.Substring(0, 70);

            return normalized.ToUpperInvariant();
        }

        /// <summary>
        /// Unlike OnClearRemarkText, this only turns line breaks into spaces, cuts to 70 characters
        /// and uppercases; no characters are filtered. A "\r\n" pair becomes two spaces.
        /// </summary>
        protected override string OnClearZenbeviaText(string remarkText)
        {
            if (string.IsNullOrEmpty(remarkText))
                return remarkText;

            string normalized = remarkText.Trim();

            normalized = normalized.Replace("\n", " ");
            normalized = normalized.Replace("\r", " ");

            if (normalized.Length > 70)
                normalized = normalized.Substring(0, 70);

            return normalized.ToUpperInvariant();
        }

        /// <summary>
        /// Clearing commission makes no call and always reports success, in both the sync and async
        /// forms.
        /// </summary>
        protected override bool OnClearCommission(DataContext context,
            ToTicketDescriptor[] toRemoveCommission)
        {
            return true;
        }

        protected override Task<bool> OnClearCommissionAsync(DataContext context,
            ToTicketDescriptor[] toRemoveCommission, CancellationToken ct)
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// Any existing FOP is cleared first; if clearing fails, false is returned and no card is
        /// added. The issuing carrier passed on is the first non-blank IssuingCarrierCode among the
        /// descriptors, or null.
        /// </summary>
        protected override async Task<bool> OnSetFOPAsync(DataContext context, ToTicketDescriptor[] toSetFop,
            CardBase card, string creditCardAuthCode, bool setOnAllSegments, CancellationToken ct)
        {
            if (await OnClearFOPAsync(context, ct).ConfigureAwait(false))
            {
                PassengerDetailsFunction addCardFOP =
                    new PassengerDetailsFunction(this);

                if (await addCardFOP.AddCardFopAsync(context, card, creditCardAuthCode,
                    toSetFop.Select(x => x.IssuingCarrierCode).FirstOrDefault(x => !string.IsNullOrWhiteSpace(x)), ct).ConfigureAwait(false))
                {
                    return true;
                }
            }

            return false;
        }

        protected override async Task<bool> OnSetFOPAsync(DataContext context, ToTicketDescriptor[] toSetFop,
            string plainFop, bool setOnAllSegments, CancellationToken ct)
        {
            if (await OnClearFOPAsync(context, ct).ConfigureAwait(false))
            {
                // A plain FOP starting with "*VCN" (any case) goes through the cryptic function,
                // and that function's result is returned as is. Other FOP text is added through
                // passenger details.
                if (plainFop.StartsWith("*VCN", StringComparison.OrdinalIgnoreCase))
                {
                    CrypticSetFopFunction fopFunc = new CrypticSetFopFunction(this);
                    return await fopFunc.SetFopAsync(context, plainFop, ct).ConfigureAwait(false);
                }

                PassengerDetailsFunction addFullFOP =
                    new PassengerDetailsFunction(this);                

                if (await addFullFOP.AddFopAsync(context, plainFop, ct).ConfigureAwait(false))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Before ticket issue, the only step run here is FixZeroArrivalTimeAsync on the booking,
        /// and its result is returned.
        /// </summary>
        protected override Task<bool> OnPreIssueTicketAsync(DataContext context, GdsBooking book,
            ToTicketDescriptor[] toTicket, string[] existTicketNumbers, CancellationToken ct)
        {
            return FixZeroArrivalTimeAsync(context, book, ct);
        }
    }
}

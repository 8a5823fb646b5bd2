/*
 * Fills a GDS ticket from a Sabre electronic-ticket screen, links its ticketing command lines back
 * to the booking's stored price quotes, and fetches PNR itinerary history. OnFillTicketAsync asks
 * the session for the ticket screen. A recognised record is parsed by FillTicketByRegexAsync, with
 * FillTicketOld as the fallback; any other answer or error is turned into a ticket sync state.
 * ProcessTicketingCommand handles each command line in one of two ways: pricing lines are matched
 * to a price quote that covers the ticket's coupons, and other lines are scanned for single
 * qualifiers. GetTravelItineraryHistoryAsync reuses history cached on the session for the same
 * PNR, or opens a second session when the session holds a different PNR.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.DataFabric.Gds;
using webservices.sabre;
using Serilog;
using EVDEFEN.Travel.DataFabric.Comparer;
using System.Threading;
using System.Text.RegularExpressions;
using MivoNix.Client;

namespace EVDEFEN.Travel.Sabre.DataFabric
{
    public partial class SabreBackend : GdsBackendBase
    {
        /// <summary>
        /// Returns FillDataResult(gdsTicket) when the screen is parsed. The not-found cases return
        /// false with the message text, and every other outcome returns true with the text or the
        /// session error. Except on the parsed path, each branch first records a sync state on the
        /// ticket.
        /// </summary>
        protected override async Task<FillDataResult> OnFillTicketAsync(DataContext context, GdsTicket gdsTicket, GdsSession session, CancellationToken ct)
        {
            var ses = (SabreSession)session;
            var screen = await ses.GetTicketScreenAsync(context, gdsTicket.TicketNo, ct).ConfigureAwait(false);
            // The record header is matched case-insensitively, while the error texts below are
            // matched ordinally, so their case must match exactly.
            if (!string.IsNullOrWhiteSpace(screen) && screen.IndexOf("ELECTRONIC TICKET RECORD", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                var fillResult = await FillTicketByRegexAsync(context, gdsTicket, ses, screen, ct).ConfigureAwait(false);
                // A null result means the coupon regex found no coupons, so the older parser is
                // tried.
                if (fillResult != null) return fillResult;

                // Logs the whole unparsed screen at Fatal level before handing the ticket to the
                // synchronous legacy parser.
                _logger.Fatal("DEBUG! Cannot parse WETR answer by regular expression.\r\n{Text}", screen);
                // FillTicketOld reports success as a bool, and failure is returned with the
                // session's last command error.
                return FillTicketOld(context, gdsTicket, ses) ? new FillDataResult(gdsTicket) : new FillDataResult(true, ses.LastCommandError);
            }
            else
            {
                // Reached when the screen has text but no record header and the command itself did
                // not fail, so the screen holds the Sabre answer to classify. Only the not-found
                // answer returns here; both other branches set ToManualProcess and fall through to
                // the final return.
                if (screen != null && session.LastCommandError == null)
                {
                    if (screen.IndexOf("TICKET/DOCUMENT NOT FOUND IN AIRLINE DATABASE", StringComparison.Ordinal) >= 0)
                    {
                        await gdsTicket.SetSyncResultAsync(context, SyncStateEnum.NotExists, screen, ct);
                        return new FillDataResult(false, screen);
                    }
                    else if (screen.IndexOf("DISPLAY ENTRY MUST BE MADE BY PSEUDO CITY OF ORIGINAL", StringComparison.Ordinal) >= 0)
                    {
                        await gdsTicket.SetSyncResultAsync(context, SyncStateEnum.ToManualProcess, screen, ct);
                    }
                    else await gdsTicket.SetSyncResultAsync(context, SyncStateEnum.ToManualProcess, screen, ct);
                }
                else
                {
                    // Reached when the screen is null or a command error is set. If no error is
                    // set, the screen must be null, which is why "No answer" is used in its place.
                    if (session.LastCommandError == null)
                    {
                        // suppose that PNR cannot be opened due to error
                        await gdsTicket.SetSyncResultAsync(context, SyncStateEnum.ToManualProcess, screen ?? "No answer", ct);
                        return new FillDataResult(true, screen ?? "No answer");
                    }
                    else if (session.LastCommandError.IndexOf("TICKET/DOCUMENT NOT FOUND IN AIRLINE DATABASE", StringComparison.Ordinal) >= 0)
                    {
                        await gdsTicket.SetSyncResultAsync(context, SyncStateEnum.NotExists, session.LastCommandError, ct);
                        return new FillDataResult(false, session.LastCommandError);
                    }
                    else if (session.LastCommandError.IndexOf("DISPLAY ENTRY MUST BE MADE BY PSEUDO CITY OF ORIGINAL", StringComparison.Ordinal) >= 0)
                    {
                        await gdsTicket.SetSyncResultAsync(context, SyncStateEnum.ToManualProcess, session.LastCommandError, ct);
                    }
                    else await gdsTicket.SetSyncResultAsync(context, SyncStateEnum.ToManualProcess, session.LastCommandError, ct);
                }
            }
            // Manual-process cases end here. When the screen itself was classified,
            // LastCommandError is null, so the message is null too.
            return new FillDataResult(true, session.LastCommandError);
        }

        /// <summary>
        /// Matches the coupon table header, then repeats SEG captures. Each capture is either a
        /// flown coupon line plus its NVB/NVA/BAG line, or an ARUNK line whose other groups are
        /// blank. CLASS keeps only the first letter of the class. DATE is like 12MAR or blank, and
        /// TIME is 3 or 4 digits with an optional A, P or N. Because of the trailing *, a header
        /// with no segments still succeeds with zero captures. The match times out after 5000 ms.
        /// </summary>
        [GeneratedRegex("CPN +A/L +FLT +CLS +DATE +BRDOFF +TIME +ST +F/B +STAT\\s+(?<SEG>(?<CPN>\\d+) +(?<AL>[A-Z0-9]{2}) +(?<FLT>\\d+|OPEN) +(?<CLASS>[A-Z])[A-Z]? +(?<DATE>\\d{2}[A-Z]{3}| ) +(?<BRDOFF>[A-Z]{6}) +(?<TIME>\\d{3,4}[APN]{0,1}| ) +(?<ST>[A-Z]+| ) +(?<FB>[\\w/]+) +(?<STAT>[\\w\\*]+)\\s+NVB:(?<NVB> |\\d{1,2}[A-Z]{3}|\\d{1,2}[A-Z]{3}\\d{2}) *NVA:(?<NVA> |\\d{1,2}[A-Z]{3}|\\d{1,2}[A-Z]{3}\\d{2}) +BAG:(?<BAG>[^\\r\\n]+)\\s+|(?<CPN>\\d+) *(?<AL> ) *(?<FLT> ) *(?<CLASS> ) *(?<DATE> ) +(?<BRDOFF>ARUNK) +(?<TIME> ) +(?<ST> ) +(?<FB> ) +(?<STAT> ) *(?<NVB>)(?<NVA>)(?<BAG>)(?:[\\n\\r]+))*", RegexOptions.Multiline | RegexOptions.Singleline | RegexOptions.CultureInvariant, 5000)]
        private static partial Regex SabreTktCouponsRegex();

        /// <summary>
        /// Takes exactly 13 digits after the exchange label.
        /// </summary>
        [GeneratedRegex("EXCHANGE TKT: (?<tktno>\\d{13})", RegexOptions.CultureInvariant)]
        private static partial Regex SabreTktExchNoRegex();

        /// <summary>
        /// The id must end with a letter, so trailing spaces after it are not captured.
        /// </summary>
        [GeneratedRegex("OUR ID:\\s*(?<id>[A-Z ]+[A-Z])", RegexOptions.CultureInvariant)]
        private static partial Regex SabreTktTourIdRegex();

        /// <summary>
        /// Returns null when the header is missing or no segment was captured, which tells
        /// OnFillTicketAsync to try the legacy parser. Otherwise the ticket's coupon list is
        /// replaced as a whole.
        /// </summary>
        public static async Task<FillDataResult> FillTicketByRegexAsync(DataContext context, GdsTicket gdsTicket, SabreSession session, string screen, CancellationToken ct)
        {
            var match = SabreTktCouponsRegex().Match(screen);
            if (!match.Success || match.Groups["SEG"].Captures.Count == 0) return null;

            var items = match.Groups["SEG"].Captures;
            // Each SEG capture's raw text, including ARUNK lines, becomes one SabreTicketCoupon in
            // screen order.
            gdsTicket.Coupons = items.Cast<Capture>().Select<Capture, SabreTicketCoupon>((Capture o) => new SabreTicketCoupon(gdsTicket, o.Value)).ToList<GdsTicketCoupon>();

            // The exchange number and tour code are only set when found; existing values are not
            // cleared when the screen lacks them.
            match = SabreTktExchNoRegex().Match(screen);
            if (match.Success)
            {
                gdsTicket.InExchangeOfTicketNo = match.Groups["tktno"].Value;
            }

            match = SabreTktTourIdRegex().Match(screen);
            if (match.Success)
            {
                gdsTicket.TourCode = match.Groups["id"].Value;
            }
            gdsTicket.RawGdsResult = screen;

            // The sync state is marked synchronized even when the exchange ticket and tour code are
            // absent, because only the coupon table is required.
            await gdsTicket.SetSyncResultAsync(context, SyncStateEnum.Synchronized, "OK", ct);
            return new FillDataResult(gdsTicket);
        }

        /// <summary>
        /// Matches a pricing command: W, an optional prefix character, PQ or PQR, then a quote
        /// number, a range or a slash list, then optional N passenger numbers. For example,
        /// WPQ2-4N1.1/2.1 gives pqno "2-4" and pax captures "1.1" and "2.1".
        /// </summary>
        [GeneratedRegex("W(?:\u0087|¥)?PQR?(?<pqno>\\d+(?:-\\d+)?(?:/\\d+)*)(?:N(?:(?<pax>\\d+\\.\\d))(?:/(?<pax>\\d+\\.\\d))*)?")]
        private static partial Regex TicketCmdRegex();

        /// <summary>
        /// Every qualifier pattern below needs a non-word character before its code and ends at the
        /// line end, a listed character or a non-word character. This keeps letters inside other
        /// tokens from matching.
        /// </summary>
        [GeneratedRegex("\\WBR(?<Code>[\\w\\d]+)(?:$|\u0087|¥|\\W)", RegexOptions.Singleline)]
        private static partial Regex TicketCmdBrandRegex();

        [GeneratedRegex("\\WAC\\*(?<Code>[\\w\\d]+)(?:$|\u0087|¥|\\W)", RegexOptions.Singleline)]
        private static partial Regex TicketCmdAccountRegex();

        [GeneratedRegex("\\WXC(?:$|\u0087|¥|\\W)", RegexOptions.Singleline)]
        private static partial Regex TicketCmdAccountForcedRegex();

        [GeneratedRegex("\\WXO(?:$|\u0087|¥|\\W)", RegexOptions.Singleline)]
        private static partial Regex TicketCmdForcePaxTypeRegex();

        [GeneratedRegex("\\WI(?<Code>[A-Z]{3}\\d{2})(?:$|\u0087|¥|\\W)", RegexOptions.Singleline)]
        private static partial Regex TicketCmdCorporateRegex();
        
        /// <summary>
        /// Amount allows up to four digits and up to two decimals. A P before it marks the amount
        /// as a percentage.
        /// </summary>
        [GeneratedRegex("\\WK(?<Percent>P)?(?<Amount>\\d{1,4}\\.?\\d{0,2})(?:$|\u0087|¥|\\W)", RegexOptions.Singleline)]
        private static partial Regex TicketCmdCommissionRegex();

        [GeneratedRegex("\\WN(?<Code>\\d+)(?:$|\u0087|¥|\\W)", RegexOptions.Singleline)]
        private static partial Regex TicketCmdPaxRegex();

        [GeneratedRegex("\\WA(?<Code>\\w\\w)(?:$|\u0087|¥|\\W)", RegexOptions.Singleline)]
        private static partial Regex TicketCmdCarrierRegex();

        /// <summary>
        /// All groups are optional, so this matches at every separator and at the end. PV may come
        /// before or after PL, which is why both sides carry a private group.
        /// </summary>
        [GeneratedRegex("(?<private>(?:\u0087|¥|\\W)PV)?(?<published>(?:\u0087|¥|\\W)PL)?(?<private>(?:\u0087|¥|\\W)PV)?(?:$|\u0087|¥|\\W)", RegexOptions.Singleline, 5000)]
        private static partial Regex TicketCmdFareTypeRegex();

        [GeneratedRegex("\\WP(?<Code>\\w\\w\\w)(?:$|\u0087|¥|\\W)", RegexOptions.Singleline)]
        private static partial Regex TicketCmdPaxTypeRegex();

        /// <summary>
        /// Walks every line of the ticketing command. The first pricing line whose quote overlaps
        /// the ticket's coupons copies that quote's data onto the ticket, clears earlier errors and
        /// stops the loop. Non-pricing lines set individual fields, and a later line overwrites
        /// values from an earlier one. The same booking is returned.
        /// </summary>
        public static GdsBooking ProcessTicketingCommand(DataContext context, GdsTicket gdsTicket, GdsBooking book, GdsTicketTiny tktTiny)
        {
            string errors = string.Empty;
            GdsFixedPQ[] pQs = book.GetPQs(context, false);
            // Splitting on '\n' alone leaves any '\r' at the end of a line, which the qualifier
            // patterns accept as a non-word terminator.
            foreach (var cmd in gdsTicket.TicketingCommand.Split('\n'))
            {
                var matches = TicketCmdRegex().Match(cmd);
                if (matches.Success)
                {
                    var pax = matches.Groups["pax"].Success ? matches.Groups["pax"].Captures.OfType<Capture>().Select(x => x.Value).ToArray() : Array.Empty<string>();
                    // A line listing passengers applies only if one of them equals the ticket's
                    // pax tattoo; a line with no N part applies to every ticket.
                    if (pax.Length > 0 && pax.All(x => !PaxTattoosComparer.Default.Equals(gdsTicket.PaxTatoo, x)))
                    {
                        // skip command for other pax
                        continue;
                    }
                    string pqNo = matches.Groups["pqno"].Value;
                    string[] pqNos = null;
                    // Example: "2-4" expands to "2","3","4", and "1/3" splits to "1","3". If
                    // either side of a range fails to parse, pqNos stays null and the line is
                    // reported as having no quote.
                    if (pqNo.Contains('-'))
                    {
                        // range
                        var parts = pqNo.Split('-');
                        if (int.TryParse(parts[0], out var start) && int.TryParse(parts[1], out var end))
                        {
                            var list = new System.Collections.Generic.List<string>();
                            for (int i = start; i <= end; i++)
                            {
                                list.Add(i.ToString());
                            }
                            pqNos = list.ToArray();
                        }
                    }
                    else if (pqNo.Contains('/'))
                    {
                        pqNos = pqNo.Split('/');
                    }
                    else
                        pqNos = new[] { pqNo };
                    // Takes the first quote whose tattoo is listed and that includes the ticket's
                    // passenger. A ticket without a pax tattoo accepts any passenger.
                    var pq = pqNos == null ? null : pQs.FirstOrDefault((GdsFixedPQ p) => pqNos.Any(no => no == p.Tattoo) && (gdsTicket.PaxTatoo == null || p.HasPax(gdsTicket.PaxTatoo)));
                    if (pq == null)
                        errors += $"Cannot find PQ{matches.Groups["pqno"].Value} for PAX {gdsTicket.PaxTatoo}\r\n";
                    else if (gdsTicket.Coupons.Any((GdsTicketCoupon c) => pq.FlightSegmentValuedDescriptors.Any((FlightSegmentValuedDescriptor d) => d.Equals(c))))
                    {
                        // Narrows the stored command to the single line that matched.
                        gdsTicket.TicketingCommand = cmd;
                        gdsTicket.FareBrand = pq.BrandCode;
                        // Copies a brand only when the descriptor's brand was matched, and an
                        // enforced fare basis only when it is non-blank, each onto the coupon
                        // equal to that descriptor.
                        foreach (FlightSegmentValuedDescriptor descriptor in pq.FlightSegmentValuedDescriptors)
                        {
                            if (descriptor.BrandCodeMatched)
                            {
                                var coupon = gdsTicket.Coupons.FirstOrDefault((GdsTicketCoupon c) => descriptor.Equals(c));
                                if (coupon != null)
                                {
                                    coupon.BrandCode = descriptor.BrandCode;
                                    coupon.BrandCodeMatched = descriptor.BrandCodeMatched;
                                }
                            }
                            if (!string.IsNullOrWhiteSpace(descriptor.EnforcedFarebasis))
                            {
                                var coupon = gdsTicket.Coupons.FirstOrDefault((GdsTicketCoupon c) => descriptor.Equals(c));
                                if (coupon != null)
                                {
                                    coupon.EnforcedFareBasis = descriptor.EnforcedFarebasis;
                                }
                            }
                        }
                        // Example: coupon brands {"FL","FL"} override the quote brand with "FL";
                        // {"FL", null} gives two distinct values, so the quote brand stays.
                        var brands = gdsTicket.Coupons.Select(x => x.BrandCode).Distinct().ToArray();
                        if (brands.Length == 1 && !string.IsNullOrWhiteSpace(brands[0])) gdsTicket.FareBrand = brands[0];
                        gdsTicket.Accounts = pq.AccountCodesString;
                        gdsTicket.Corporates = pq.Corporates;
                        gdsTicket.InflictedCarrier = pq.InflictedCarrier;
                        gdsTicket.FareType = pq.PricingFareType;
                        gdsTicket.PaxType = pq.PaxType;
                        // Since && binds tighter than ||, the quote's base fare is used when the
                        // ticket has no amount, or when the ticket's amount was calculated and the
                        // quote has one.
                        if (gdsTicket.BaseFare is not { Amount: not null } || gdsTicket.IsBaseFareCalculated && pq.BaseFare is { Amount: not null })
                            gdsTicket.BaseFare = pq.BaseFare;
                        gdsTicket.ApplyCreationPq(pq);
                        // Clearing errors means misses on earlier lines are not logged once a
                        // later line matches.
                        errors = string.Empty;
                        break;
                    }
                }
                else
                {
                    // An N qualifier restricts the line to one passenger. A number without a dot
                    // gets ".1" added, so "N2" becomes "2.1".
                    var pm = TicketCmdPaxRegex().Match(cmd);
                    if (pm.Success)
                    {
                        var paxNumber = pm.Groups["Code"].Value;
                        if (!paxNumber.Contains(".")) paxNumber += ".1";
                        if (tktTiny?.PaxIndex != null)
                        {
                            if (!PaxTattoosComparer.Default.Equals(tktTiny.PaxIndex, paxNumber))
                            {
                                // skip command for other pax
                                continue;
                            }
                        }
                        else
                        {
                            // Without a known pax index, the passenger found by that index must
                            // match the ticket's surname and first name (or its start). If no such
                            // passenger is found, the line is not skipped.
                            var pax = book.GetPassengers(context, false).FirstOrDefault(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, paxNumber));
                            if (pax != null && (!PaxNamesComparer.Default.Equals(pax.LastName, gdsTicket.PaxSurname) || !PaxNamesComparer.Default.EqualsOrStarts(pax.FirstName, gdsTicket.PaxFirstname)))
                            {
                                // skip command for other pax
                                continue;
                            }
                        }
                    }
                    var bm = TicketCmdBrandRegex().Match(cmd);
                    if (bm.Success)
                    {
                        gdsTicket.FareBrand = bm.Groups["Code"].Value;
                    }

                    var am = TicketCmdAccountRegex().Match(cmd);
                    if (am.Success)
                    {
                        gdsTicket.Accounts = am.Groups["Code"].Value;
                    }
                    var cm = TicketCmdCorporateRegex().Match(cmd);
                    if (cm.Success)
                    {
                        gdsTicket.Corporates = cm.Groups["Code"].Value;
                    }
                    // Checks if account codes were forced
                    if (TicketCmdAccountForcedRegex().IsMatch(cmd))
                    {
                        // corporate and account were changed by PQ, and forced to have some values
                        if (gdsTicket.AccountCodes is { Length: > 0 }) gdsTicket.ForceAccountCodesUse = true;
                        else if (gdsTicket.CorporateCodes is { Length: > 0 }) gdsTicket.ForceCorporateCodesUse = true;
                        else
                        {
                            // When the ticket has neither account nor corporate codes, both force
                            // flags are set.
                            gdsTicket.ForceAccountCodesUse = true;
                            gdsTicket.ForceCorporateCodesUse = true;
                        }
                    }
                    // Checks if pax type was forced
                    if (TicketCmdForcePaxTypeRegex().IsMatch(cmd))
                    {
                        // pax type changed by PQ, and forced to have some values
                        gdsTicket.ForcePaxType = true;
                    }

                    var ex = TicketCmdCommissionRegex().Match(cmd);
                    if (ex.Success)
                    {
                        // Example: "KP10" stores "10%" and "K25.50" stores "25.50".
                        gdsTicket.CommissionRate = ex.Groups["Percent"].Success ? ex.Groups["Amount"].Value + "%" : ex.Groups["Amount"].Value;
                    }

                    var cc = TicketCmdCarrierRegex().Match(cmd);
                    if (cc.Success)
                    {
                        // Stores whether the A qualifier's carrier equals the ticket's own carrier
                        // code, not the code itself.
                        gdsTicket.InflictedCarrier = cc.Groups["Code"].Value == gdsTicket.CarrierCode;
                    }

                    var pt = TicketCmdPaxTypeRegex().Match(cmd);
                    if (pt.Success)
                    {
                        gdsTicket.PaxType = pt.Groups["Code"].Value;
                    }

                    // Matches are applied in order, so a later PV or PL clause overwrites the fare
                    // type set by an earlier one.
                    var ftMat = TicketCmdFareTypeRegex().Matches(cmd);
                    if (ftMat.Count > 0)
                    {
                        foreach (Match ft in ftMat)
                        {
                            if (ft.Success)
                            {
                                if (ft.Groups["private"].Success && ft.Groups["published"].Success) gdsTicket.FareType = FareTypeEnum.Any;
                                if (ft.Groups["private"].Success) gdsTicket.FareType = FareTypeEnum.PRIVATE;
                                if (ft.Groups["published"].Success) gdsTicket.FareType = FareTypeEnum.PUBLISHED;
                            }
                        }
                    }
                }
            }
            // Fare components are built whether or not any quote matched.
            BuildTicketFareComponents(context, gdsTicket);
            if (!string.IsNullOrWhiteSpace(errors))
            {
                // Adds a listing of every quote to the error text before it is logged, so an
                // unmatched command can be checked against the available quotes.
                errors += "PQs: " + string.Join("\n", pQs.Select(x => x.Display(GdsPQ.DisplayFlags.PadSegments | GdsPQ.DisplayFlags.HideNotApplied | GdsPQ.DisplayFlags.ShowCommands | GdsPQ.DisplayFlags.CommandToBrand, 0, " ")));
                Log.ForContext<SabreBackend>().Error("{Error}", errors);
            }
            return book;
        }

        /// <summary>
        /// Returns the session's cached history only when it was stored for this same PNR. It
        /// returns null when the session is not ready or access is minimized. If the session holds
        /// a different PNR, history is read through a separate session opened in the session's
        /// current PCC under its own DataContext, which is disposed on return. Failing to open that
        /// session throws ApplicationException. The result is not written back to the session cache
        /// here.
        /// </summary>
        public static async Task<TravelItineraryHistoryRS> GetTravelItineraryHistoryAsync(DataContext context, string pnr, SabreSession session, CancellationToken ct)
        {
            var hr = session.HistoryRsPnr == pnr ? session.HistoryRs : null;
            if (hr == null)
            {
                // Have a try to create an additional session in some alien PCC
                if (!session.IsReady) return null;
                if (GdsSession.IsMinimizedAccess(context)) return null;
                var currentPnr = session.CurrentPNR;
                if (pnr != currentPnr && currentPnr is not null)
                {
                    await using var historyContext = new DataContext(context, false);
                    var sessionCreationResult = await GdsSession.GetOrCreateOpenedSessionAsync(historyContext, GdsEnum.Sabre, session.CurrentPCC, ct).ConfigureAwait(false);
                    if (sessionCreationResult.Session is not SabreSession historySession || !sessionCreationResult.Ok)
                    {
                        throw new ApplicationException($"Cannot get additional session. {sessionCreationResult.Error}");
                    }
                    hr = await historySession.GetHistoryAsync(historyContext, pnr, ct).ConfigureAwait(false);
                }
                else
                {
                    // Used when the session has no current PNR or already holds the requested one.
                    hr = await session.GetHistoryAsync(context, pnr, ct).ConfigureAwait(false);
                }
            }
            return hr;
        }
    }
}

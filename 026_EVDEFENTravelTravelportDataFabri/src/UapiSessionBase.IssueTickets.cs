/*
 * Issues tickets through the Universal API for a GDS session and provides static fare helpers. The
 * helpers join a fare basis with ticket designators, list candidate fare basis spellings, and tell
 * whether a fare component lies before or after the return point. OnIssueTicketsAsync first
 * commits an open session and fills in missing passenger tattoos and pricing groups from Record.
 * It then sends descriptors to AirTicketingFunction in batches: one batch, one per descriptor when
 * commission is set, one per shared pricing group, or one per passenger once the function asks for
 * that. Returned ETRs become saved GdsTicket objects, and failures become descriptor errors. The
 * printer overrides store the addresses in instance fields or simply report success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using EVDEFEN.API.Internal;
using BrivoLio;
using webservices.travelport;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    /// <summary>
    /// Base library for Universal API GDS sessions
    /// </summary>
    public abstract partial class UapiSessionBase : GdsSessionOptimization, IGdsSessionCaching<UniversalRecord>
    {
        #region UAPI specific utilities
        /// <summary>
        /// Piece up the farebasis
        /// </summary>
        public static string GetFarebasis(FareInfo fareInfo, GdsEnum gds, string fareCalc)
        {
            // A null FareInfo or a blank FareBasis is returned unchanged, with no designator
            // added.
            string result = fareInfo?.FareBasis;
            if (string.IsNullOrWhiteSpace(result))
            {
                return result;
            }

            // Only the designators take part in joining. A null or empty designator array leaves
            // the fare basis as it is.
            if (fareInfo.FareTicketDesignator != null && fareInfo.FareTicketDesignator.Length > 0)
            {
                var desinators = fareInfo.FareTicketDesignator.Select(x => x.Value).ToArray();
                string firstFareTicketDesignator = desinators[0];
                // If the fare calculation already spells the fare basis with the first designator,
                // that spelling is returned, with or without a slash. For example, FareBasis
                // "YLOW", designator "CH" and fare calc "... YLOWCH ..." give "YLOWCH". The match
                // must start after position 0, and any further designators are dropped on this
                // path.
                if (!string.IsNullOrWhiteSpace(fareCalc))
                {
                    string farebasis = result + "/" + firstFareTicketDesignator;
                    if (fareCalc.IndexOf(farebasis, StringComparison.Ordinal) > 0)
                    {
                        return farebasis;
                    }

                    farebasis = result + firstFareTicketDesignator;
                    if (fareCalc.IndexOf(farebasis, StringComparison.Ordinal) > 0)
                    {
                        return farebasis;
                    }
                }

                // The joining rule is the same as in the string overload. Axess always
                // concatenates, an existing slash on either side means no extra slash is added,
                // and otherwise a slash separates the two. For example, "YLOW" with ["CH","X"] on
                // a non-Axess GDS gives "YLOW/CH/X".
                if (gds == GdsEnum.Axess)
                {
                    result += firstFareTicketDesignator;
                }
                else if (result.Contains("/") || firstFareTicketDesignator.Contains("/"))
                {
                    result += firstFareTicketDesignator;
                }
                else result += "/" + firstFareTicketDesignator;

                // The second and later designators are always appended after a slash, whatever the
                // GDS.
                for (int i = 1; i < desinators.Length; i++)
                {
                    result += "/" + desinators[i];
                }
            }

            return result;
        }

        /// <summary>
        /// Piece up the farebasis
        /// </summary>
        public static string GetFarebasis(string farebasis, string designator, GdsEnum gds)
        {
            // A blank fare basis is returned as is. A blank designator leaves the fare basis
            // unchanged.
            if (string.IsNullOrWhiteSpace(farebasis))
            {
                return farebasis;
            }

            if (!string.IsNullOrWhiteSpace(designator))
            {
                if (gds == GdsEnum.Axess)
                {
                    farebasis += designator;
                }
                else if (farebasis.Contains("/") || designator.Contains("/"))
                {
                    farebasis += designator;
                }
                else farebasis += "/" + designator;
            }

            return farebasis;
        }

        private static Regex PaxTypeRemarkRegex
        {
            get
            {
                // Double-checked lazy creation: the second check inside the lock stops two threads
                // from each building a compiled Regex. The pattern captures a three-character pax
                // type after "P-" that is followed by a space or the end of the text, so "P-CHD "
                // yields CHD. Matching times out after 10 seconds.
                if (_paxTypeRemarkRegex != null) return _paxTypeRemarkRegex;
                lock (RegexLock)
                {
                    if (_paxTypeRemarkRegex != null) return _paxTypeRemarkRegex;
                    _paxTypeRemarkRegex = new Regex("P-(?<paxtype>[A-Z]\\w\\w)(?: |$)", RegexOptions.Compiled, TimeSpan.FromSeconds(10));
                }

                return _paxTypeRemarkRegex;
            }
        }

        /// <summary>
        /// Builds every spelling of the display's fare basis with and without its designator and
        /// returns them in the order they were added. The out values report which spelling matches
        /// compareFarebasis. Duplicates are skipped with a case-sensitive check.
        /// </summary>
        public static string[] GetFarebasises(FareDisplay fareDisplay, string compareFarebasis, out string foundFarebasis, out string foundDesignator)
        {
            foundFarebasis = null;
            foundDesignator = null;
            // Locals stand in for the out parameters because a local function cannot capture out
            // parameters. They are copied out at the end.
            string foundFarebasisLocal = null;
            string foundDesignatorLocal = null;
            var result = new List<string>();

            // Each candidate is checked against compareFarebasis. An exact case-insensitive match
            // reports the display's own designator. A longer candidate that starts with
            // compareFarebasis reports the leftover suffix as the designator. Later matches
            // overwrite earlier ones, so the last matching candidate wins.
            void Process(string farebase)
            {
                result.Add(farebase);
                if (string.Equals(compareFarebasis, farebase, StringComparison.OrdinalIgnoreCase))
                {
                    foundFarebasisLocal = farebase;
                    foundDesignatorLocal = fareDisplay.FareTicketingDesignator;
                    return;
                }

                // This check runs whenever there is no exact match, so compareFarebasis must not
                // be null here.
                if (farebase.Length != compareFarebasis.Length && farebase.StartsWith(compareFarebasis))
                {
                    foundFarebasisLocal = compareFarebasis;
                    foundDesignatorLocal = farebase.Substring(compareFarebasis.Length);
                }
            }

            string farebasis = fareDisplay.FareBasis;
            if (!string.IsNullOrWhiteSpace(farebasis))
            {
                string withDesignator = farebasis;
                string designator = fareDisplay.FareTicketingDesignator;
                if (!string.IsNullOrWhiteSpace(designator))
                {
                    if (farebasis.Contains('/') || designator.Contains('/')) withDesignator = farebasis + designator;
                    else withDesignator = farebasis + "/" + designator;
                }

                Process(withDesignator);
            }

            // Trace with FareBasis "YLOW", no designator, ticketing code "YLOWCH" and compare
            // "YLOW". The candidates are "YLOW", "YLOWCH" and "YLOW/CH". The last match is
            // "YLOW/CH", so the results are foundFarebasis "YLOW" and foundDesignator "/CH".
            var ticketingCode = fareDisplay.FareTicketingCode;
            if (!string.IsNullOrWhiteSpace(ticketingCode))
            {
                var otherFarebasis = ticketingCode;
                if (!result.Contains(otherFarebasis))
                {
                    Process(otherFarebasis);
                }

                var designator = fareDisplay.FareTicketingDesignator;
                if (!string.IsNullOrWhiteSpace(designator))
                {
                    if (ticketingCode.Contains('/') || designator.Contains('/')) otherFarebasis = ticketingCode + designator;
                    else otherFarebasis = ticketingCode + "/" + designator;

                    if (!result.Contains(otherFarebasis))
                    {
                        Process(otherFarebasis);
                    }
                }
                else if (farebasis != null && ticketingCode.Length > farebasis.Length && ticketingCode.StartsWith(farebasis))
                {
                    designator = ticketingCode.Substring(farebasis.Length);
                    otherFarebasis = farebasis + "/" + designator;
                    if (!result.Contains(otherFarebasis))
                    {
                        Process(otherFarebasis);
                    }
                }
            }


            foundFarebasis = foundFarebasisLocal;
            foundDesignator = foundDesignatorLocal;
            return result.ToArray();
        }

        /// <summary>
        /// Returns OUT or IN when all of the fare's segments lie on one side of the return point,
        /// and NOTHING when they lie on both sides or when none are found. A booking without a
        /// return place is always OUT.
        /// </summary>
        public static GdsFareComponent.DirectionEnum GetFareComponentDirection(DataContext context, GdsBooking book, FareInfo fareInfo)
        {
            if (string.IsNullOrWhiteSpace(book.ReturnPlaceCode))
            {
                return GdsFareComponent.DirectionEnum.OUT;
            }

            var fareSegments = book.GetRouteSegments(context, fareInfo.Origin, fareInfo.Destination);

            bool outFlight = false;
            bool retFlight = false;

            bool afterReturn = false;

            var allSegments = book.GetRealFlightSegments(context);
            // Segments are walked in booking order. From the first segment that departs from the
            // return place onward, every segment counts as the return leg. For example, with
            // FRA-JFK and JFK-FRA and return place JFK, a fare component covering JFK-FRA yields
            // IN.
            foreach (var segment in allSegments)
            {
                if (segment.DepartureCode == book.ReturnPlaceCode)
                {
                    afterReturn = true;
                }

                var fareSegment = fareSegments.Any(x => x.Equals(segment));
                if (!fareSegment)
                {
                    continue;
                }

                if (afterReturn)
                {
                    retFlight = true;
                }
                else outFlight = true;
            }

            if (outFlight && !retFlight) return GdsFareComponent.DirectionEnum.OUT;
            if (!outFlight & retFlight) return GdsFareComponent.DirectionEnum.IN;
            return GdsFareComponent.DirectionEnum.NOTHING;
        }

        #endregion



        #region Ticketing

        protected override async Task<bool> OnPreIssueTicketAsync(DataContext context, GdsBooking book, ToTicketDescriptor[] toTicket, string[] existTicketNumbers, CancellationToken ct)
        {
            // The cryptic session is torn down before ticketing. The method then reports success
            // without checking the outcome of the teardown.
            await this.DestroyCrypticSessionAsync(context).ConfigureAwait(false);
            return true;
        }



        protected override async Task<bool> OnIssueTicketsAsync(DataContext context, GdsBooking book, ToTicketDescriptor[] toTicket, PrintRequestEnum printRequest, CancellationToken ct)
        {

            // Pending changes are committed before any ticketing request. A failed commit ends
            // issuing with false, and no descriptor is touched.
            if (this.InUapiSession)
            {
                var commitResult = await this.InternalCommitAsync(context, ct).ConfigureAwait(false);
                if (!commitResult.OK)
                    return false;
            }

            bool useOneByOne = false;
            var func = new AirTicketingFunction(this);

            //request list reassebled for one-by-one
            var toTicketDescriptorsArray = new[] { toTicket };
            bool reassembled = false;

            // Counts descriptors whose pricing info is already marked Ticketed in Record. The
            // count decides the flag passed to TicketingAsync: 0 keeps the flag false, 1 makes it
            // false for the first call and true afterwards, and 2 or more keeps it true.
            int ticketedFareOverride = 0;
            foreach (var toTicketDescriptor in toTicket)
            {
                if (this.Record.Items.Any(x => x.AirPricingInfo?.Any(y => y.Key == toTicketDescriptor.PqTattoo && y.TicketedSpecified && y.Ticketed) == true))
                {
                    ticketedFareOverride++;
                }

                // Descriptors that already carry passenger tattoos skip FillPricingGroup, so their
                // AirPricingInfoGroup keeps whatever value it already had.
                if (toTicketDescriptor.PaxTattoos != null && toTicketDescriptor.PaxTattoos.Length > 0)
                {
                    continue;
                }

                // First throws when the booking has no PQ with this tattoo.
                var pq = book.GetPQs(context, false).First(x => x.Tattoo == toTicketDescriptor.PqTattoo);
                toTicketDescriptor.PaxTattoos = pq.PaxIndexes;
                this.FillPricingGroup(toTicketDescriptor);
            }


            bool result = false;

            bool restart = false;
            // At most one restart happens per one-by-one request. The split branch runs only on
            // the first pass, because a restart always takes the per-passenger path.
            do
            {
                restart = false;
                if (useOneByOne)
                {
                    useOneByOne = false;
                    // Every unprocessed descriptor is copied once per passenger tattoo, so a
                    // descriptor for passengers [1,2] becomes two single-passenger requests. These
                    // copies are new objects, so their outcome reaches the caller only through the
                    // copy-back loop at the end.
                    var toTicketList = new List<ToTicketDescriptor>();
                    foreach (var toTicketDescriptors in toTicketDescriptorsArray)
                    {
                        foreach (var toTicketDescriptor in toTicketDescriptors)
                        {
                            if (toTicketDescriptor.Processed)
                            {
                                continue;
                            }

                            foreach (var paxTattoo in toTicketDescriptor.PaxTattoos)
                            {
                                toTicketList.Add(new ToTicketDescriptor(toTicketDescriptor.PqTattoo, new[] { paxTattoo },
                                    toTicketDescriptor.PaxType, toTicketDescriptor.SegmentTattoos, false, toTicketDescriptor.GetBaseIssuingCarrier(context),
                                    toTicketDescriptor.IssuingCarrierCode, toTicketDescriptor.AlternativeIssuingCarrierIndex,
                                    toTicketDescriptor.Commission, toTicketDescriptor.ZeroAmount, toTicketDescriptor.NonCash));
                            }
                        }
                    }

                    toTicketDescriptorsArray = toTicketList.Select(x => new[] { x }).ToArray();
                    reassembled = true;
                }
                else
                {
                    //check commission. if true then one-by-one
                    if (toTicket.Any(tt => tt.Commission != null) && toTicket.Length > 1)
                    {
                        toTicketDescriptorsArray = toTicket.Select(x => new[] { x }).ToArray();
                        reassembled = true;
                    }
                    else
                    {
                        // Need to group them by ToTicketDescs.AirPricingInfoGroup
                        if (toTicket.GroupBy(x => x.AirPricingInfoGroup).Any(x => x.Count() > 1))
                        {
                            var toTicketGroups = new Dictionary<int, List<ToTicketDescriptor>>();
                            foreach (var descriptor in toTicket)
                            {
                                if (!toTicketGroups.ContainsKey(descriptor.AirPricingInfoGroup))
                                {
                                    toTicketGroups.Add(descriptor.AirPricingInfoGroup, new List<ToTicketDescriptor>(new[] { descriptor }));
                                }
                                else
                                    toTicketGroups[descriptor.AirPricingInfoGroup].Add(descriptor);
                            }

                            toTicketDescriptorsArray = toTicketGroups.Values.Select(x => x.ToArray()).ToArray();
                            reassembled = true;
                        }
                    }
                }

                for (var index = 0; index < toTicketDescriptorsArray.Length; index++)
                {
                    var toTicketDescriptors = toTicketDescriptorsArray[index];

                    // Batches that are already fully processed, for example from before a
                    // one-by-one restart, are not sent again.
                    if (toTicketDescriptors.All(x => x.Processed))
                    {
                        continue;
                    }

                    // Errors from an earlier attempt are cleared so that the Error == null filter
                    // below sees only failures from this answer.
                    toTicketDescriptors.ForEach(x => x.Error = null);

                    // The last argument is true only for the final batch of the current
                    // arrangement.
                    var answer = await func.TicketingAsync(context,
                        this.Record,
                        toTicketDescriptors,
                        ticketedFareOverride > 1,
                        index == toTicketDescriptorsArray.Length - 1,
                        ct).ConfigureAwait(false);

                    // The function can ask for one-by-one issuing. The remaining batches are
                    // abandoned and the outer loop restarts with per-passenger requests. Resetting
                    // the counter to 1 makes the first per-passenger call pass false and later
                    // ones pass true.
                    if (func.UseOneByOne)
                    {
                        _logger.Debug("UseOneByOne");
                        useOneByOne = true;
                        ticketedFareOverride = 1;
                        break;
                    }

                    if (ticketedFareOverride > 0)
                    {
                        ticketedFareOverride++;
                    }

                    if (func.Answer?.Items != null && func.Answer.Items.Length > 0)
                    {
                        // Each failure is attached to the batch descriptor whose PqTattoo appears
                        // among its AirPricingInfoRef keys. A failure that matches no descriptor
                        // still sets the result to false.
                        foreach (var failureInfo in func.Answer.Items.OfType<TicketFailureInfo>())
                        {
                            var asked =
                                toTicketDescriptors.FirstOrDefault(
                                    x =>
                                        failureInfo.AirPricingInfoRef?.Any(y => y.Key == x.PqTattoo) == true);
                            if (asked != null)
                            {
                                asked.Error = failureInfo.Code + ": " + failureInfo.Message;
                            }

                            result = false;
                        }

                        // Descriptors without a failure are marked processed only when at least
                        // one ETR came back. An answer with items but no ETR ends issuing with
                        // false, skipping any remaining groups; the copy-back below still runs.
                        if (func.Answer.Items.OfType<ETR>().Any())
                        {
                            toTicketDescriptors.Where(x => x.Error == null).ForEach(x => x.Processed = true);
                            var existTickets = (await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false))
                                .Select(t => t.GetTicket(context, false))
                                .ToArray();

                            foreach (var etr in func.Answer.Items.OfType<ETR>())
                            {
                                // Only the first ticket number of each ETR is used. An existing
                                // ticket with that number is updated in place; otherwise a new
                                // GdsTicket is created, filled from the ETR and saved.
                                string ticketNo = etr.Ticket[0].TicketNumber;
                                var gdsTicket = existTickets.FirstOrDefault(tkt => tkt.IsTicketNo(ticketNo)) ?? new GdsTicket(ticketNo);
                                ReadETR(gdsTicket, etr);
                                await gdsTicket.SaveAsync(context, false, ct).ConfigureAwait(false);
                                // Setting result here overrides any false set by failures in the
                                // same answer. Across batches the returned value is the last one
                                // assigned.
                                result = true;
                            }
                        }
                        else
                        {
                            result = false;
                            break;
                        }
                    }
                    else if (func.HasOk)
                    {
                        toTicketDescriptors.ForEach(x => x.Processed = true);
                        result = true;
                    }
                }

                // restart was reset at the top of the loop, so in effect this restarts only when
                // one-by-one was requested and some descriptor is still unprocessed.
                restart = (useOneByOne || restart) && toTicketDescriptorsArray.Any(x => x.Any(y => !y.Processed));
            }
            while (restart);

            // Outcomes are mapped back to the caller's descriptors by equal segment tattoos and
            // overlapping passengers. Several per-passenger copies can map to one original, and
            // the last one wins. For example, if passenger 1 succeeds and passenger 2 fails, the
            // original ends unprocessed and carries passenger 2's error.
            if (reassembled)
            {
                foreach (var toTicketDescriptors in toTicketDescriptorsArray)
                {
                    foreach (var toTicketDescriptor in toTicketDescriptors)
                    {
                        var asked = toTicket.FirstOrDefault(x =>
                                x.SegmentTattoosString == toTicketDescriptor.SegmentTattoosString &&
                                x.PaxTattoos.Intersect(toTicketDescriptor.PaxTattoos).Any());

                        if (asked != null)
                        {
                            asked.Processed = toTicketDescriptor.Processed;
                            asked.Error = toTicketDescriptor.Error;
                        }
                    }
                }
            }

            return result;
        }

        public void FillPricingGroup(ToTicketDescriptor toTicketDescriptor)
        {
            // Finds the pricing info whose Key equals the descriptor's PqTattoo across all record
            // items. With no Record or no match, the descriptor's group is left unchanged.
            var airPricingInfo = this.Record?.Items.Where(x => x.AirPricingInfo?.Length > 0).SelectMany(x => x.AirPricingInfo).FirstOrDefault(x => x.Key == toTicketDescriptor.PqTattoo);
            if (airPricingInfo != null)
                toTicketDescriptor.AirPricingInfoGroup = airPricingInfo.AirPricingInfoGroupSpecified ? airPricingInfo.AirPricingInfoGroup : -1;
        }

        /// <summary>
        /// Complete ticketing
        /// </summary>
        protected override Task<bool> OnFinalizeIssueTicketsAsync(DataContext context, CancellationToken ct)
        {
            // Clearing IsDirty marks the session as having nothing left to commit after ticketing.
            this.IsDirty = false;
            return Task.FromResult(true);
        }

        #endregion

        #region Printers

        protected override Task<bool> OnDesignateTicketPrinterAsync(DataContext context, string ticketPrinterCountryCode, string ticketPrinterAddress, CancellationToken ct)
        {
            // The designate overrides, sync and async alike, only store the given values in fields
            // and report success.
            this._ticketPrinterCountryCode = ticketPrinterCountryCode;
            this._ticketPrinterAddress = ticketPrinterAddress;
            return Task.FromResult(true);
        }

        protected override bool OnDesignateHardcopyPrinter(DataContext context, string hardcopyPrinterAddress)
        {
            this._hardcopyPrinterAddress = hardcopyPrinterAddress;
            return true;
        }

        protected override bool OnDesignateInvoicePrinter(DataContext context, string invoiceItineraryPrinterAddress)
        {
            this._invoiceItineraryPrinterAddress = invoiceItineraryPrinterAddress;
            return true;
        }

        protected override bool OnDesignateTicketPrinter(DataContext context, string ticketPrinterCountryCode, string ticketPrinterAddress)
        {
            this._ticketPrinterCountryCode = ticketPrinterCountryCode;
            this._ticketPrinterAddress = ticketPrinterAddress;
            return true;
        }

        protected override Task<bool> OnDesignateHardcopyPrinterAsync(DataContext context, string hardcopyPrinterAddress, CancellationToken ct)
        {
            this._hardcopyPrinterAddress = hardcopyPrinterAddress;
            return Task.FromResult(true);
        }

        protected override Task<bool> OnDesignateInvoicePrinterAsync(DataContext context, string invoiceItineraryPrinterAddress, CancellationToken ct)
        {
            this._invoiceItineraryPrinterAddress = invoiceItineraryPrinterAddress;
            return Task.FromResult(true);
        }

        protected override bool OnUndesignateInvoicePrinter(DataContext context)
        {
            // The undesignate overrides report success and leave the stored printer addresses as
            // they are.
            return true;
        }

        protected override bool OnUndesignateTicketPrinter(DataContext context)
        {
            return true;
        }

        protected override bool OnUndesignateHardcopyPrinter(DataContext context)
        {
            return true;
        }

        protected override Task<bool> OnUndesignateInvoicePrinterAsync(DataContext context, CancellationToken ct)
        {
            return Task.FromResult(true);
        }

        protected override Task<bool> OnUndesignateTicketPrinterAsync(DataContext context, CancellationToken ct)
        {
            return Task.FromResult(true);
        }

        protected override Task<bool> OnUndesignateHardcopyPrinterAsync(DataContext context, CancellationToken ct)
        {
            return Task.FromResult(true);
        }

        #endregion
    }
}

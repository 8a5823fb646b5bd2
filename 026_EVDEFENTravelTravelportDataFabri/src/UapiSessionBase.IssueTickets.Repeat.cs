/*
 * Builds fare-basis strings for Travelport fares and issues tickets for a booking in a Universal
 * API session. The GetFarebasis helpers join a fare basis with ticket designators. GetFarebasises
 * builds candidate strings from a fare display and splits off the designator relative to a
 * comparison value. OnIssueTicketsAsync commits any open session, completes the descriptors,
 * groups them into batches and sends each batch through AirTicketingFunction. ETR answers are
 * saved as tickets, and when the function asks for it the unprocessed work is retried one
 * passenger at a time. The printer designation overrides only store addresses in fields, and the
 * undesignate overrides just report success.
 */
using System.Diagnostics.CodeAnalysis;
using MivoNix.Client;
using BelbeRix;
using BelbeRix.Diagnostics;
using EVDEFEN.Travel.Amadeus.AtfqRelated;
using EVDEFEN.Travel.DataFabric.Gds;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.DataFabric.Revenue;
using EVDEFEN.Travel.Travelport.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using webservices.travelport;
using AirSegment = webservices.travelport.AirSegment;
using FareInfo = webservices.travelport.FareInfo;
using PassengerTypeCode = webservices.travelport.PassengerTypeCode;
using EVDEFEN.Travel.DataFabric;
using ILogger = Serilog.ILogger;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public abstract partial class UapiSessionBase : GdsSessionOptimization, IGdsSessionCaching<UniversalRecord>
    {
        /// <summary>
        /// Lazily built and shared by all instances. It matches "P-" followed by three word
        /// characters, the first an uppercase letter, captured as paxtype and followed by a space
        /// or the end of the text, with a ten-second match timeout.
        /// </summary>
        private static Regex PaxTypeRemarkRegex
        {
            get
            {
                // Fast path once the instance exists, so the lock is only taken before first
                // creation.
                if (_paxTypeRemarkRegex != null)
                    return _paxTypeRemarkRegex;

                // The field is checked again inside the lock so that concurrent first callers
                // build only one instance.
                lock (RegexLock)
                {
                    // ReSharper disable once InvertIf
                    if (_paxTypeRemarkRegex == null)
                        _paxTypeRemarkRegex = new Regex("P-(?<paxtype>[A-Z]\\w\\w)(?: |$)", RegexOptions.Compiled, TimeSpan.FromSeconds(10));
                }
                return _paxTypeRemarkRegex;
            }
        }

        /// <summary>
        /// Returns the fare basis with its designators appended. The fare calculation text is
        /// preferred when it already holds the joined form, for example "YOW/CH" or "YOWCH" for
        /// fare basis "YOW" and designator "CH". A match at index 0 of fareCalc is not counted,
        /// because the check needs an index greater than zero.
        /// </summary>
        public static string GetFarebasis(FareInfo fareInfo, GdsEnum gds, string fareCalc)
        {
            // A null fareInfo gives null, and a blank fare basis is returned unchanged on the next
            // line.
            var farebasis = fareInfo?.FareBasis;
            if (string.IsNullOrWhiteSpace(farebasis)) return farebasis;

            // Only the first designator goes through the fareCalc search and the separator rules;
            // any further designators are appended afterwards.
            if (fareInfo.FareTicketDesignator is { Length: > 0 })
            {
                string[] designators = fareInfo.FareTicketDesignator.Select(x => x.Value).ToArray();
                string designator = designators[0];

                if (!string.IsNullOrWhiteSpace(fareCalc))
                {
                    string search = farebasis + "/" + designator;
                    if (fareCalc.IndexOf(search, StringComparison.Ordinal) > 0)
                        return search;

                    search = farebasis + designator;
                    if (fareCalc.IndexOf(search, StringComparison.Ordinal) > 0)
                        return search;
                }

                // Galileo joins with no separator ("YOW" + "CH" gives "YOWCH"). Other systems
                // insert "/" unless either part already contains one, so "YOW" + "CH" gives
                // "YOW/CH", while "YOW/" + "CH" stays "YOW/CH".
                if (gds == GdsEnum.Galileo)
                {
                    farebasis+= designator;
                }
                else
                {
                    if (farebasis.Contains("/") || designator.Contains("/"))
                        farebasis+= designator;
                    else farebasis += "/" + designator;
                }

                // Each extra designator always gets a "/" prefix: designators ["CH","ID"] on a
                // non-Galileo system give "YOW/CH/ID".
                for (var i = 1; i < designators.Length; i++)
                {
                    farebasis += "/" + designators[i];
                }
            }

            return farebasis;
        }

        /// <summary>
        /// Single-designator form of the same joining rules, without the fareCalc lookup. A blank
        /// designator leaves the fare basis unchanged.
        /// </summary>
        public static string GetFarebasis(string farebasis, string designator, GdsEnum gds)
        {
            if (string.IsNullOrWhiteSpace(farebasis)) return farebasis;

            if (!string.IsNullOrWhiteSpace(designator))
            {
                if (gds == GdsEnum.Galileo)
                {
                     farebasis+= designator;
                }
                else
                {
                    if (farebasis.Contains("/") || designator.Contains("/"))
                        farebasis += designator;
                    else farebasis += "/" + designator;
                }
            }

            return farebasis;
        }

        /// <summary>
        /// Collects distinct candidate strings: the fare basis with its designator, the ticketing
        /// code, and then either the ticketing code with the designator or, when there is no
        /// designator, the fare basis plus "/" plus the extra suffix of a ticketing code that
        /// extends it. Example: FareBasis "YOW", no designator, FareTicketingCode "YOWCH" gives
        /// ["YOW", "YOWCH", "YOW/CH"]. Every added candidate goes through ParseResult, so the out
        /// values come from the last candidate that extends compareFarebasis.
        /// </summary>
        public static string[] GetFarebasises(FareDisplay fareDisplay, string compareFarebasis,
            out string foundFarebasis, out string foundDesignator)
        {
            foundFarebasis = null;
            foundDesignator = null;

            var result = new List<string>();

            // fareDisplay is dereferenced directly, so it must not be null.
            var farebasis = fareDisplay.FareBasis;

            if (!string.IsNullOrWhiteSpace(farebasis))
            {
                var farebasisWithDesignator = farebasis;
                var fd = fareDisplay.FareTicketingDesignator;
                if (!string.IsNullOrWhiteSpace(fd))
                {
                    if (farebasis.Contains('/') || fd.Contains('/'))
                        farebasisWithDesignator = farebasis + fd;
                    else farebasisWithDesignator = farebasis + '/' + fd;
                }

                result.Add(farebasisWithDesignator);
                ParseResult(farebasisWithDesignator, ref foundFarebasis, ref foundDesignator);
            }

            var ticketCode = fareDisplay.FareTicketingCode;
            if (!string.IsNullOrWhiteSpace(ticketCode))
            {
                var searchFarebasis = ticketCode;
                // The Contains checks keep the list free of duplicates, and a duplicate is also
                // not parsed again.
                if (!result.Contains(searchFarebasis))
                {
                    result.Add(searchFarebasis);
                    ParseResult(searchFarebasis, ref foundFarebasis, ref foundDesignator);
                }

                var fd = fareDisplay.FareTicketingDesignator;
                if(!string.IsNullOrWhiteSpace(fd))
                {
                    if (ticketCode.Contains('/') || fd.Contains('/'))
                        searchFarebasis = ticketCode + fd;
                    else searchFarebasis = ticketCode + '/' + fd;
                    
                    if (!result.Contains(searchFarebasis))
                    {
                        result.Add(searchFarebasis);
                        ParseResult(searchFarebasis, ref foundFarebasis, ref foundDesignator);
                    }
                }
                else if(!string.IsNullOrEmpty(farebasis) && ticketCode.Length > farebasis.Length && ticketCode.StartsWith(farebasis))
                {
                    // A ticketing code such as "YOWCH" that starts with fare basis "YOW" leaves
                    // "CH", which is treated as the designator.
                    fd = ticketCode.Substring(farebasis.Length);
                    searchFarebasis = farebasis + '/' + fd;
                    if (!result.Contains(searchFarebasis))
                    {
                        result.Add(searchFarebasis);
                        ParseResult(searchFarebasis, ref foundFarebasis, ref foundDesignator);
                    }
                }
            }

            return result.ToArray();

            // A candidate equal to compareFarebasis leaves the outs untouched. A longer candidate
            // that starts with it sets foundFarebasis to compareFarebasis and foundDesignator to
            // the remainder with one leading "/" removed ("YOW/CH" gives "CH"). Any other
            // candidate is ignored. compareFarebasis must be non-null whenever a candidate is
            // produced, since its Length is read.
            void ParseResult(string s, ref string foundFarebasis, ref string foundDesignator)
            {
                if (s == compareFarebasis)
                    return;

                if(s.Length > compareFarebasis.Length && s.StartsWith(compareFarebasis))
                {
                    var designator = s.Substring(compareFarebasis.Length);
                    if(designator.StartsWith("/"))
                        designator = designator[1..];
                    foundDesignator = designator;
                    foundDesignator = designator;
                    foundFarebasis = compareFarebasis;
                    return;
                }
            }
        }

        /// <summary>
        /// Classifies a fare component against the booking's outbound and return halves. Flight
        /// segments are walked in booking order, and from the first segment that departs from
        /// ReturnPlaceCode onward they count as the return half. Segments on the fare's
        /// origin–destination route mark the half they fall in. Only outbound gives OneWay, only
        /// return gives Return, and both or neither give OneWayStopover.
        /// </summary>
        public static GdsFareComponent.DirectionEnum GetFareComponentDirection(DataContext context, GdsBooking book, FareInfo fareInfo)
        {
            if (string.IsNullOrWhiteSpace(book.ReturnPlaceCode))
                return GdsFareComponent.DirectionEnum.OneWay;

            var routeSegments = book.GetRouteSegments(context, fareInfo.Origin, fareInfo.Destination);
            var part1 = false;
            var part2 = false;
            var checkPart2 = false;
            foreach (var bookFlightSegment in book.GetRealFlightSegments(context, false))
            {
                // checkPart2 is never reset, so every segment after the turnaround belongs to the
                // return half.
                if (bookFlightSegment.DepartureCode == book.ReturnPlaceCode)
                    checkPart2 = true;
                if (!routeSegments.Any(x=>x.Equals(bookFlightSegment)))
                    continue;
                if (checkPart2) part2 = true;
                else part1 = true;
            }

            if(part1 && !part2) return GdsFareComponent.DirectionEnum.OneWay;
            if(!part1 && part2) return GdsFareComponent.DirectionEnum.Return;
            return GdsFareComponent.DirectionEnum.OneWayStopover;
        }

        /// <summary>
        /// Drops the cryptic session before ticketing and always allows issuing to continue.
        /// </summary>
        protected override async Task<bool> OnPreIssueTicketAsync(DataContext context, GdsBooking book,
            ToTicketDescriptor[] toTicket, string[] existTicketNumbers, CancellationToken ct)
        {
            await DestroyCrypticSessionAsync(context).ConfigureAwait(false);
            return true;
        }

        /// <summary>
        /// Issues tickets for the given descriptors and writes Processed and Error back onto them.
        /// The return value is the last outcome recorded: true after an ETR answer or a plain OK,
        /// and false after failures or an answer without an ETR.
        /// </summary>
        protected override async Task<bool> OnIssueTicketsAsync(DataContext context, GdsBooking book,
                ToTicketDescriptor[] toTicket, PrintRequestEnum printRequest, CancellationToken ct)
        {
            // Pending session changes must be committed before ticketing; a failed commit returns
            // false before any request is sent.
            if (InUapiSession)
            {
                var commitResult = await InternalCommitAsync(context, ct).ConfigureAwait(false);
                if (!commitResult.OK) return false;
            }

            var useOneByOne = false;

            AirTicketingFunction func = new AirTicketingFunction(this);

            // By default all descriptors go in one request; the branches below may split them.
            var toTicketDescriptorsArray = new[] { toTicket };

            var reassembled = false;
            // Counts descriptors whose pricing info in Record is already marked Ticketed.
            // TicketingAsync receives "count > 1", and the count grows after each request while
            // positive. Starting at 1, the first request gets false, the count becomes 2, and the
            // second gets true.
            var ticketedFareOverride = 0;
            foreach (var toTicketDescriptor in toTicket)
            {
                
                if (Record.Items.Any(x => x.AirPricingInfo?.Any(y => y.Key == toTicketDescriptor.PqTattoo && y.TicketedSpecified && y.Ticketed) == true))
                     ticketedFareOverride += 1;
                

                // Descriptors that already name passengers keep them and their pricing group. The
                // others take the passenger indexes of the PQ with the same tattoo, and First
                // throws if no such PQ exists.
                if (toTicketDescriptor.PaxTattoos is { Length: > 0 })
                    continue;

                var pq = book.GetPQs(context).First(x => x.Tattoo == toTicketDescriptor.PqTattoo);
                toTicketDescriptor.PaxTattoos = pq.PaxIndexes;

                FillPricingGroup(toTicketDescriptor);
            }


            var    result    = false;
            var    restart   = false;
            bool err;
            do
            {
                restart = false;
                // One-by-one pass: every unprocessed descriptor is split into copies with a single
                // passenger each, each sent as its own batch. Descriptors already processed are
                // left out.
                if (useOneByOne)
                {
                    useOneByOne = false;
                    var toTicketList = new List<ToTicketDescriptor>();
                    foreach (var toTicketDescriptors in toTicketDescriptorsArray)
                    {
                        foreach (var toTicketDescriptor in toTicketDescriptors)
                        {
                            if (toTicketDescriptor.Processed)
                                continue;
                            foreach (var paxTattoo in toTicketDescriptor.PaxTattoos)
                            {
                                toTicketList.Add(
                                    new ToTicketDescriptor(toTicketDescriptor.PqTattoo, new[] { paxTattoo },
                                        toTicketDescriptor.PaxType,
                                        toTicketDescriptor.SegmentTattoos, false,
                                        toTicketDescriptor.GetBaseIssuingCarrier(context),
                                        toTicketDescriptor.IssuingCarrierCode,
                                        toTicketDescriptor.AlternativeIssuingCarrierIndex,
                                        toTicketDescriptor.Commission, toTicketDescriptor.ZeroAmount,
                                        toTicketDescriptor.NonCash));
                            }
                        }
                    }

                    toTicketDescriptorsArray =
                        toTicketList.Select(x => new[] { x }).ToArray();
                    reassembled = true;
                }
                else
                {
                    // With any commission present and more than one descriptor, each descriptor is
                    // sent alone.
                    if (toTicket.Any(tt => tt.Commission != null) && toTicket.Length > 1)
                    {
                        toTicketDescriptorsArray =
                            toTicket.Select(x => new[] { x }).ToArray();
                        reassembled = true;
                    }
                    else
                    {
                        // Otherwise descriptors that share an AirPricingInfoGroup are batched
                        // together. If no group repeats, the single batch is kept.
                        if (toTicket.GroupBy(x => x.AirPricingInfoGroup).Any(x => x.Count() > 1))
                        {
                            var toTicketGroups = new Dictionary<int, List<ToTicketDescriptor>>();
                            foreach (var descriptor in toTicket)
                            {
                                if (!toTicketGroups.ContainsKey(descriptor.AirPricingInfoGroup))
                                {
                                    toTicketGroups.Add(descriptor.AirPricingInfoGroup,
                                        new ToTicketDescriptor[] { descriptor }.ToList());
                                }
                                else toTicketGroups[descriptor.AirPricingInfoGroup].Add(descriptor);
                            }

                            toTicketDescriptorsArray =
                                toTicketGroups.Values.Select(x => x.ToArray()).ToArray();

                            reassembled = true;
                        }
                    }
                }

                // The last batch is flagged as such in the call to TicketingAsync.
                for (var i = 0; i < toTicketDescriptorsArray.Length; i++)
                {
                    var toTicketDescriptors = toTicketDescriptorsArray[i];
                    
                    // Batches already fully processed, for example by an earlier pass, are not
                    // sent again.
                    if(toTicketDescriptors.All(x=>x.Processed))continue;
                    
                    // Clears errors left by a previous attempt so that only this answer's failures
                    // remain.
                    toTicketDescriptors.ForEach(x => x.Error = null);

                    var answer = await func
                        .TicketingAsync(context, Record, toTicketDescriptors, ticketedFareOverride > 1,
                            i == toTicketDescriptorsArray.Length - 1, ct).ConfigureAwait(false);
                    // Abandons the remaining batches; the loop condition then runs a new pass with
                    // per-passenger batches. Resetting the counter to 1 makes the first
                    // per-passenger request send false and later ones true.
                    if (func.UseOneByOne)
                    {
                        _logger.Debug("UseOneByOne");
                        useOneByOne = true;
                        ticketedFareOverride = 1;
                        break;
                    }


                    if (ticketedFareOverride > 0)
                        ticketedFareOverride += 1;

                    // Each failure is attached to the descriptor whose PqTattoo matches one of its
                    // pricing refs, as "Code: Message". The ETR handling below can set the result
                    // back to true in the same answer.
                    if (func.Answer?.Items is { Length: > 0 })
                    {
                        foreach (var failureInfo in func.Answer.Items.OfType<TicketFailureInfo>())
                        {
                            var asked = toTicketDescriptors.FirstOrDefault(x =>
                                failureInfo.AirPricingInfoRef?.Any(y => y.Key == x.PqTattoo) == true);
                            if (asked != null)
                            {
                                asked.Error = failureInfo.Code + ": " + failureInfo.Message;
                            }

                            result = false;
                        }
                        
                        // Descriptors without an error count as processed. Each ETR's first ticket
                        // number is matched to an existing booking ticket, or a new GdsTicket is
                        // made, and the ticket is filled from the ETR and saved.
                        if (func.Answer.Items.OfType<ETR>().Any())
                        {
                            toTicketDescriptors.Where(x => x.Error == null).ForEach(x => x.Processed = true);
                            var existTickets =
                                (await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false))
                                .Select(t => t.GetTicket(context, false)).ToArray();

                            foreach (var etr in func.Answer.Items.OfType<ETR>())
                            {
                                var ticketNo = etr.Ticket[0].TicketNumber;
                                var gdsTicket = existTickets.FirstOrDefault(tkt => tkt.IsTicketNo(ticketNo)) ?? new GdsTicket(ticketNo);
                                ReadETR(gdsTicket, etr);
                                await gdsTicket.SaveAsync(context, ct: ct).ConfigureAwait(false);
                                result = true;
                            }
                        }
                        else
                        {
                            // An answer with items but no ETR ends issuing with false. The results
                            // are still copied back to the caller's descriptors below.
                            result = false;
                            break;
                        }
                    }
                    else if (func.HasOk)
                    {
                        // An answer with no items but an OK status marks the whole batch
                        // processed. With neither, the batch stays unprocessed and the result
                        // keeps its earlier value.
                        toTicketDescriptors.ForEach(x => x.Processed = true);
                        result = true;
                    }
                }

                // Another pass runs only after a switch to one-by-one in this pass, and only while
                // some descriptor is still unprocessed.
                if (useOneByOne || restart) 
                    err = toTicketDescriptorsArray.Any(x => x.Any(y => !y.Processed));
                else err = false;

            } while (err);


            // Split copies are matched back to the caller's descriptors by the same segment string
            // and overlapping passengers. When several copies match one descriptor, the last
            // copy's status wins.
            if (reassembled)
            {
                foreach (var toTicketDescriptors in toTicketDescriptorsArray)
                {
                    foreach (var toTicketDescriptor in toTicketDescriptors)
                    {
                        var asked = toTicket.FirstOrDefault(x => x.SegmentTattoosString == toTicketDescriptor.SegmentTattoosString && x.PaxTattoos.Intersect(toTicketDescriptor.PaxTattoos).Any());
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

        /// <summary>
        /// Sets the descriptor's pricing group from the Record pricing info whose key equals
        /// PqTattoo, or -1 when that info has no group set. When Record is null or no info matches,
        /// the descriptor is left unchanged.
        /// </summary>
        public void FillPricingGroup(ToTicketDescriptor toTicketDescriptor)
        {
            var info = Record?.Items.Where(x => x.AirPricingInfo is { Length: > 0 }).SelectMany(x => x.AirPricingInfo)
                .FirstOrDefault(x => x.Key == toTicketDescriptor.PqTattoo);
            if (info != null)
                toTicketDescriptor.AirPricingInfoGroup = info.AirPricingInfoGroupSpecified ? info.AirPricingInfoGroup : -1;
        }

        /// <summary>
        /// Clears the dirty flag once issuing is finished.
        /// </summary>
        protected override Task<bool> OnFinalizeIssueTicketsAsync(DataContext context, CancellationToken ct)
        {
            IsDirty = false;
            return Task.FromResult(true);
        }

        /// <summary>
        /// The designation overrides only store the country code and addresses for later use. The
        /// sync and async variants write the same fields.
        /// </summary>
        protected override Task<bool> OnDesignateTicketPrinterAsync(DataContext context, string ticketPrinterCountryCode, string ticketPrinterAddress, CancellationToken ct)
        {
            _ticketPrinterCountryCode = ticketPrinterCountryCode;
            _ticketPrinterAddress = ticketPrinterAddress;
            return Task.FromResult(true);
        }

        protected override bool OnDesignateHardcopyPrinter(DataContext context, string hardcopyPrinterAddress)
        {
            _hardcopyPrinterAddress = hardcopyPrinterAddress;
            return true;
        }

        protected override bool OnDesignateInvoicePrinter(DataContext context, string invoiceItineraryPrinterAddress)
        {
            _invoiceItineraryPrinterAddress = invoiceItineraryPrinterAddress;
            return true;
        }

        protected override bool OnDesignateTicketPrinter(DataContext context, string ticketPrinterCountryCode, string ticketPrinterAddress)
        {
            _ticketPrinterCountryCode = ticketPrinterCountryCode;
            _ticketPrinterAddress = ticketPrinterAddress;
            return true;
        }

        protected override Task<bool> OnDesignateHardcopyPrinterAsync(DataContext context, string hardcopyPrinterAddress, CancellationToken ct)
        {
            _hardcopyPrinterAddress = hardcopyPrinterAddress;
            return Task.FromResult(true);
        }

        protected override Task<bool> OnDesignateInvoicePrinterAsync(DataContext context, string invoiceItineraryPrinterAddress, CancellationToken ct)
        {
            _invoiceItineraryPrinterAddress = invoiceItineraryPrinterAddress;
            return Task.FromResult(true);
        }


        /// <summary>
        /// The undesignate overrides leave the stored addresses as they are and report success.
        /// </summary>
        protected override bool OnUndesignateInvoicePrinter(DataContext context)
        {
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
    }
}

/*
 * Turns a Telvonia FLX PNRViewRS reply into the state of a GdsBooking: passengers, seats, contacts
 * and segments, plus sale records for tickets that appear only in TKNE SSRs. Passengers from the
 * reply are merged into those already stored for the booking. Stored passengers and segments that
 * the reply lacks are kept in the result but flagged as deleted or missed. FLX element numbers
 * become passenger tattoos by prefixing 'P', and seats and per-person emails find their passenger
 * by comparing that decorated form with PaxIndex. Most inconsistencies in the reply end the fill
 * with a FillDataResultException.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.Http;
using System.Net.Security;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using Serilog;
using EVDEFEN.API.Internal;
using EVDEFEN.Travel.DataFabric.Gds;
using FlxMax = SoapWebServices.Telvonia.JallaNex;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public partial class TelvoniaSession
        : GdsSessionOptimization,
            IGdsSessionCaching<FlxMax.PNRViewRS>
    {
        #region FlxMax methods

        /// <summary>
        /// Creates a GdsDocSaleInfo for each ticket number that a live TKNE SSR carries but that
        /// matches none of the booking's tickets, either exactly or inside a conjunctive range. If
        /// a sale record for such a number is already stored, it must agree on PNR and carrier
        /// code, or the fill fails.
        /// </summary>
        private static async Task ProcessSSRsForGhostTickets(DataContext context, GdsBooking book, CancellationToken ct)
        {
            var bookSSRs = book.SpecialServiceRequests ?? Array.Empty<GdsSsr>();
            var bookTickets = await book.GetTicketsAsync(context, ct, false);
            // The pattern is not anchored, so the first 13-digit run anywhere in the text is
            // taken. The optional coupon (C1 to C4) and conjunction suffix may be matched, but
            // only the ticket number is used below.
            var tkneRegex = new Regex(@"
                                (?<ticketno>\d{13}) 
                                (?: C (?<coupon>[1-4]) 
                                    (?: / (?<conjFrom>\d{3}) - (?<conjTo>\d{3}) )?
                                   )?", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace | RegexOptions.CultureInvariant);
            // Missed SSRs are ignored, and the type code is matched without regard to case.
            var tkneSSRs = bookSSRs.Where(s => !s.IsMissed && string.Equals(s.SsrTypeCode, "TKNE", StringComparison.InvariantCultureIgnoreCase)).ToArray();
            var expandedSSRs = tkneSSRs
                .Select(ssr =>
                {
                    // A null Text also fails this check and throws, so every TKNE that is not
                    // missed must carry exactly one line.
                    if(ssr.Text?.Length != 1)
                        throw new FillDataResultException("TKNE SSR expected to be single line");

                    var singleText = ssr.Text[0];
                    if (string.IsNullOrEmpty(singleText))
                        return null;

                    var match = tkneRegex.Match(singleText);
                    if (!match.Success)
                        throw new FillDataResultException($"Cannot parse TKNE '{singleText}'");

                    var ticketNumberGroup = match.Groups["ticketno"];
                    if(!ticketNumberGroup.Success)
                        throw new FillDataResultException($"Parsing TKNE '{singleText}' failed on TicketNo");

                    return new { SSR = ssr, TicketNo = ticketNumberGroup.Value };
                })
                .ToArray();
            expandedSSRs = expandedSSRs.Where(s => s != null).ToArray();
            // Several SSRs can name the same ticket number; grouping means each number is looked
            // up and recorded once.
            var groupedSSRs = expandedSSRs.GroupBy(g => g.TicketNo);

            foreach (var ssrGroup in groupedSSRs)
            {
                var ticketNumber = ssrGroup.Key; 
                // The carrier comes from the first SSR in the group; the other SSRs for that
                // number are not compared.
                var carrierCode = ssrGroup.First().SSR.Company;

                var tinyTicket = bookTickets.FirstOrDefault(t =>
                {
                    // Without a conjunction, the ticket must match the number exactly.
                    if (t.Conjunction == null)
                        return t.TicketNo == ticketNumber;

                    // Conjunction holds the last two digits of a conjunctive ticket, so the
                    // range end keeps the first 11 digits and swaps in the suffix. Example:
                    // 1234567890123 with Conjunction "25" gives the range
                    // 1234567890123..1234567890125. Ordinal comparison works only because both
                    // numbers are 13 digits.
                    var ticketRangeEnd = t.TicketNo.Left(11) + t.Conjunction;

                    // Both bounds are inclusive, so the first and the last ticket of the range
                    // count as found.
                    var isInRange = string.Compare(t.TicketNo, ticketNumber, StringComparison.InvariantCultureIgnoreCase) <= 0
                        && string.Compare(ticketNumber, ticketRangeEnd, StringComparison.InvariantCultureIgnoreCase) <= 0;

                    return isInRange;
                });
                var isFound = tinyTicket != null;

                if (!isFound)
                {
                    // The record is disposed when this iteration ends. GetOrCreateAsync may return
                    // a stored record, and HasDbRecord tells that apart from a fresh one.
                    await using var saleInfo = await GdsDocSaleInfo.GetOrCreateAsync(context, ticketNumber, book.GdsType, book.HomePCC, ct);

                    if (!saleInfo.HasDbRecord)
                    {
                        saleInfo.Gds = book.GdsType;
                        // The ?? operators keep any values already set on the record and fill only
                        // the gaps from the booking and the SSR.
                        saleInfo.Pnr = saleInfo.Pnr ?? book.PNR;
                        saleInfo.CarrierCode = saleInfo.CarrierCode ?? ssrGroup.First().SSR.Company;
                        saleInfo.OfficeId = saleInfo.OfficeId ?? book.HomePCC;
                        saleInfo.DocType = GdsDocType.Ticket;

                        // A false result aborts the fill rather than leaving the ticket number
                        // without a record.
                        var saveResult = await saleInfo.SaveAsync(context, false, ct);
                        if (!saveResult)
                            throw new FillDataResultException($"Cannot save {nameof(GdsDocSaleInfo)} for ghost ticket {ticketNumber}");
                    }
                    else
                    {
                        // A stored record is only checked here, never updated; a PNR or carrier
                        // mismatch throws.
                        if (saleInfo.Pnr != book.PNR || saleInfo.CarrierCode != carrierCode)
                            throw new FillDataResultException($"Existing {nameof(GdsDocSaleInfo)} object with TicketNo {ticketNumber} has wrong GDS {saleInfo.Gds}, PNR {saleInfo.Pnr} amd/or carrier code {saleInfo.CarrierCode}");
                    }
                }
            }
        }

        /// <summary>
        /// Collects the reply's seat elements per passenger and drops duplicates via SeatInfo.Same.
        /// Every booking passenger then receives its list, or null when the reply has no seat for
        /// that passenger.
        /// </summary>
        private static void FlxFillSeats(FlxMax.PNRViewRS response, List<GdsPassenger> bookGdsPaxes)
        {
            var seats = response.Seat ?? Array.Empty<FlxMax.Seat>();
            var perPaxSeatsMapping = new Dictionary<GdsPassenger, List<GdsPassenger.SeatInfo>>();

            foreach (var v in seats)
            {
                // The seat's traveler element number, e.g. "1.1", becomes "P1.1" and is matched
                // against PaxIndex; a seat that points to an unknown passenger throws.
                var paxTattoo = DecoratePaxTattoo(v.Assignment?.TravelerElementNumber?.Value);
                var pax = bookGdsPaxes.FirstOrDefault(p => PaxTattoosComparer.Default.Equals(paxTattoo, p.PaxIndex));
                if(pax == null)
                    throw new FillDataResultException($"Cannot locate Pax {paxTattoo}");

                // A seat with no location is tolerated only when its status is neither Normal nor
                // Reserved, and such seats are skipped.
                if (string.IsNullOrWhiteSpace(v.Assignment?.SeatLocation))
                {
                    if ((v.SeatStatus == FlxMax.SeatStatus.Normal) || (v.SeatStatus == FlxMax.SeatStatus.Reserved))
                        throw new FillDataResultException($"Reserved Seat for Pax {pax.PaxIndex} found with absent or empty {nameof(FlxMax.Seat.Assignment)}/{nameof(FlxMax.AssignmentType.SeatLocation)} tag");
                    continue;
                }

                // Assignment is non-null here because the location check above passed.
                // Characteristics are joined with commas, e.g. the values "A" and "B" give "A,B".
                var info = new GdsPassenger.SeatInfo(
                    v.ElementNumber,
                    v.SegmentElementNumber?.Value,
                    v.Assignment!.SeatLocation,
                    v.SeatStatus.ToString(),
                    false,
                    v.Assignment?.Characteristic != null
                        ? string.Join(",", v.Assignment.Characteristic.Select(sc => sc))
                        : null);

                // The first seat for a passenger creates a one-element list. Later seats are added
                // only if no entry already in the list is Same as them, so repeated seat elements
                // collapse into one.
                if (perPaxSeatsMapping.TryGetValue(pax, out var list))
                {
                    if ((list.Count == 0) || list.All(x => !x.Same(info)))
                        list.Add(info);
                }
                else
                    perPaxSeatsMapping.Add(pax, new (1) { info });
            }

            // This loop runs over every passenger, so a passenger with no seat in this reply is
            // handed null.
            foreach (var v in bookGdsPaxes)
                v.SetReservedSeats(perPaxSeatsMapping.GetValueOrDefault(v));
        }

        /// <summary>
        /// Adds each FLX traveler, and any attached infant, to orderGdsPaxes through AddPassenger,
        /// then merges that list into the passengers stored for the booking. Stored passengers
        /// start flagged as deleted and are revived one by one as reply passengers claim them.
        /// </summary>
        private static List<GdsPassenger> FlxReadBookPassengers(DataContext context, GdsBooking book,
            FlxMax.Traveler7[] rsTravelers, List<GdsPassenger> orderGdsPaxes)
        {
            // Passengers
            foreach (var v in rsTravelers)
            {
                // A traveler without a name element aborts the whole read.
                var psr = v.TravelerName;
                if (psr == null)
                    throw new FillDataResultException("No TravelerName element found in PNRViewRS");

                // The date of birth is given Kind Unspecified so that it carries no time zone. The
                // gender is passed only when GenderSpecified is set.
                AddPassenger(book, orderGdsPaxes, psr.GivenName, null, psr.Surname, v.ElementNumber, psr.Title,
                    DateTime.SpecifyKind(psr.DateOfBirth, DateTimeKind.Unspecified), v.Type,
                    (FlxMax.Gender52?)(psr.GenderSpecified ? psr.Gender : null));

                if (v.Infant is not null)
                {
                    // Item is accepted only when it holds a DateTime; any other value throws.
                    dynamic infantDOB = v.Infant.Item;
                    if (infantDOB is DateTime dateDOB)
                    {
                        AddPassenger(book, orderGdsPaxes, v.Infant.GivenName, null, v.Infant.Surname, v.Infant.ElementNumber,
                            null, dateDOB, v.Infant.Type, (FlxMax.Gender52?)(v.Infant.GenderSpecified ? v.Infant.Gender : null));
                    }
                    else
                    {
                        throw new FillDataResultException(
                            "Infant's date of birth specified only as a date expected, age in month is not supported");
                    }
                }
            }


            // Temporary collecting Order passengers and merge with GdsBooking's one
            var bookPaxes = book.GetPassengers(context, true).ToList();
            Log.ForContext<TelvoniaSession>()
                .Debug("Merging  existing {Count} passenger(s) from GdsBooking with {Count} passengers from OrderViewRS",
                    bookPaxes.Count(), rsTravelers.Count());
            // Flagging every stored passenger as deleted first turns IsDeleted into an "unclaimed"
            // marker for the filters below. Each stored passenger is therefore matched to at most
            // one reply passenger, and stored passengers that nobody claims stay deleted.
            bookPaxes.ForEach(p => p.IsDeleted = true);
            foreach (var orderPax in orderGdsPaxes)
            {
                // Matches on PaxIndex plus PrintName first, then falls back to PrintName alone,
                // which covers a passenger whose element number changed.
                var equivalentBookPaxesList = bookPaxes.Where(p => (p.PaxIndex == orderPax.PaxIndex) && (p.PrintName == orderPax.PrintName) && p.IsDeleted).ToList();
                if (equivalentBookPaxesList.Count == 0)
                    equivalentBookPaxesList = bookPaxes.Where(p => (p.PrintName == orderPax.PrintName) && p.IsDeleted).ToList();

                if (equivalentBookPaxesList.Count == 0)
                {
                    // new new pax, mark as is
                    bookPaxes.Add(orderPax);
                }
                else if(equivalentBookPaxesList.Count == 1)
                {
                    // Одинакого с точностью до совпадения имени и фамилии
                    var existedPax = equivalentBookPaxesList.First();
                    // The revived record keeps its own identity and takes its date of birth,
                    // parent and index from the reply.
                    existedPax.IsDeleted = false;
                    existedPax.DateOfBirth = orderPax.DateOfBirth;
                    existedPax.ParentIndex = orderPax.ParentIndex;
                    existedPax.PaxIndex = orderPax.PaxIndex;
                }
                else
                {
                    // Если совпадение по имени и фаме более одного, то выбирем того, у кого еще и type совпадает
                    var typeCoupledExistedPax = equivalentBookPaxesList.Where(x => x.PaxType == orderPax.PaxType).ToArray();

                    // Если по двум другим критерия не нашли, берем по PaxIndex
                    if (typeCoupledExistedPax.Length != 1)
                        typeCoupledExistedPax = equivalentBookPaxesList.Where(x => x.PaxIndex == orderPax.PaxIndex).ToArray();

                    if (typeCoupledExistedPax.Length == 1)
                    {
                        var existedPax = typeCoupledExistedPax[0];
                        existedPax.IsDeleted = false;
                        existedPax.DateOfBirth = orderPax.DateOfBirth;
                        existedPax.ParentIndex = orderPax.ParentIndex;
                        existedPax.PaxIndex = orderPax.PaxIndex;
                    }
                    else
                    {
                        // Nothing is added for this passenger, so it is absent from the returned
                        // list.
                        Log.ForContext<TelvoniaSession>().Fatal("Cannot process PAX {FullName} ({PaxIndex})", orderPax.FullName, orderPax.PaxIndex);
                    }
                }
            }

            // Infants take their ParentIndex from their own PaxIndex, so "P2.1" gives the PARENT
            // "P2". An index without a dot, or with more than one digit after the dot, leaves
            // ParentIndex unchanged.
            var infants = bookPaxes.Where(p => p.IsInfant).ToArray();
            // Расставляем ParentIndex - читаемо и в одну строку linq'ом не получилось
            foreach (var bookPax in infants)
            {
                var regex = new Regex(@"
                ^ (?<PARENT>\w+) \. \d $", RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);
                var match = regex.Match(bookPax.PaxIndex);
                if (match.Success)
                    bookPax.ParentIndex = match.Groups["PARENT"].Value;
            }

            // The returned list holds revived, new and still-deleted passengers, so callers must
            // respect IsDeleted.
            return bookPaxes;
        }

        /// <summary>Marks a passenger tattoo taken from an FLX element number ("N.n").</summary>
        public const char PAX_TATTOO_PREFIX = 'P';

        /// <summary>
        /// Prefixes 'P' to an FLX element number, so "2.1" gives "P2.1". Null stays null, and an
        /// input that already starts with 'P' throws.
        /// </summary>
        [return: NotNullIfNotNull(nameof(elementNumber))]
        private static string DecoratePaxTattoo(string? elementNumber)
        {
            if (elementNumber == null)
                return null!;

            if (elementNumber.StartsWith(PAX_TATTOO_PREFIX))
                throw new ArgumentException($"FLX passenger elementNumber '{elementNumber}' doesn't conform with 'N.n' template");

            return $"{PAX_TATTOO_PREFIX}{elementNumber}";
        }

        /// <summary>
        /// Decorates ONLY if not decorated already
        /// </summary>
        [return: NotNullIfNotNull(nameof(elementNumber))]
        public static string DecoratePaxTattooIfNot(string? elementNumber)
        {
            if (elementNumber == null)
                return null!;

            // Unlike DecoratePaxTattoo, this returns "P2.1" unchanged and turns "2.1" into "P2.1",
            // so applying it twice is harmless.
            if (elementNumber.StartsWith(PAX_TATTOO_PREFIX))
                return elementNumber;

            return $"{PAX_TATTOO_PREFIX}{elementNumber}";
        }

        [return: NotNullIfNotNull(nameof(paxTattoo))]
        public static string UndecoratePaxTattoo(string? paxTattoo)
        {
            if( paxTattoo == null)
                return null!;
            
            // The prefix is required, so "2.1" throws, while null is returned as null.
            if (!paxTattoo.StartsWith(PAX_TATTOO_PREFIX)) 
                throw new ArgumentException($"Decorated pax tattoo '{paxTattoo}' doesn't start with '{PAX_TATTOO_PREFIX}' symbol");

            // Trim removes every leading and trailing 'P', not just one, so "PP2.1" gives "2.1".
            return paxTattoo.Trim(PAX_TATTOO_PREFIX);
        }
        
        /// <summary>
        /// Trims only if it starts with <see cref="PAX_TATTOO_PREFIX"/>
        /// </summary>
        [return: NotNullIfNotNull(nameof(paxTattoo))]
        public static string? UndecoratePaxTattooIfHas(string? paxTattoo)
        {
            if( paxTattoo == null)
                return null;
            
            // Trims the same way as UndecoratePaxTattoo, but a value without the prefix comes back
            // unchanged instead of throwing.
            return paxTattoo.StartsWith(PAX_TATTOO_PREFIX) ? paxTattoo.Trim(PAX_TATTOO_PREFIX) : paxTattoo;
        }

        /// <summary>
        /// Возможны множественные Email и Phone как индивидные в PresonNameInfo и общие через book.Contact.
        /// </summary>
        private static void FlxFillBookContacts(GdsBooking book, FlxMax.PNRViewRS response, FlxMax.Traveler7[] rsPassengers,
            List<EmailInfo> gdsBookingEmails, List<PhoneInfo> gdsBookingPhones)
        {
            // Emails are only appended to gdsBookingEmails. Phones are appended to
            // gdsBookingPhones, and that whole list, including any entries the caller added
            // before, then replaces book.Phones.
            Log.ForContext<TelvoniaSession>().Debug("Processing contact(s) from PNRViewRS");

            if (response.EmailAddress != null)
            {
                foreach (var ta in response.EmailAddress)
                {
                    // An email bound to at least one traveler element other than "0" is added once
                    // per listed element number, each entry tied to its decorated tattoo. An email
                    // with no element numbers, or with only "0", becomes a single booking-level
                    // entry.
                    if (ta.TravelerElementNumber?.Count(x=> x.Value != "0") > 0)
                    {
                        // Adding all emails to pax (person)
                        foreach (var tata in ta.TravelerElementNumber)
                            gdsBookingEmails.Add(new EmailInfo(ta.Email, default(EmailInfoTypeEnum), ta.Email?.ToUpperInvariant(), null, EmailInfoSourceEnum.LookupPNR,
                                DecoratePaxTattoo(tata.Value), isActual: true));
                    }
                    else
                    {
                        // Adding email to booking record
                        gdsBookingEmails.Add(new EmailInfo(ta.Email, ta.Email?.ToUpperInvariant(), null,
                            EmailInfoSourceEnum.LookupPNR));
                    }
                }
            }

            if (response.Telephone != null)
            {
                foreach (var tr in response.Telephone)
                {
                    // Entries without a number are dropped.
                    if (string.IsNullOrWhiteSpace(tr.TelephoneNumber))
                    {
                        continue;
                    }

                    // Builds the display text from whichever parts exist: country 44, city 20 and
                    // number 1234567 give "+44 20 1234567", and without a country or city code the
                    // text is just the number.
                    var fullNumber = "";
                    if (!string.IsNullOrWhiteSpace(tr.CountryCode?.Value))
                        fullNumber += "+" + tr.CountryCode.Value + " ";
                    if (!string.IsNullOrWhiteSpace(tr.CityCode))
                        fullNumber += tr.CityCode + " ";
                    fullNumber += tr.TelephoneNumber;

                    // Only the bare number goes into PhoneNumber; the country and city codes
                    // survive only in Text.
                    var phone = new PhoneInfo
                    {
                        Text = fullNumber,
                        PhoneNumber = tr.TelephoneNumber,
                        SourceType = "ContactNumbers"
                    };
                    

                    gdsBookingPhones.Add(phone);
                }
            }

            book.Phones = gdsBookingPhones.ToArray();
        }

        /// <summary>
        /// Replaces the booking's segments with those in the reply. Stored segments whose Tattoo
        /// the reply lacks are kept but flagged as missed, and the method returns only the reply's
        /// segments.
        /// </summary>
        private static GdsSegment[] FlxFillBookSegments(DataContext context, GdsBooking book,
            FlxMax.PNRViewRS response)
        {
            var gdsOrderSegments = FlxFillBookSegmentsLight(book, response);

            // A booking with no stored segments is treated as having an empty list.
            var gdsBookingSegments = book.GetSegments(context) ?? new List<GdsSegment>();

            // Searching for existed order's (locally in DB) segments that missed in request FlxMax segments and mark them as missed,
            // and adding to them {gdsOrderSegments}.
            var bookMissedSegments = gdsBookingSegments.Where(bs => gdsOrderSegments.All(os => os.Tattoo != bs.Tattoo))
                .ToList();
            // A stored segment that shares a Tattoo with a reply segment is not kept; the reply's
            // segment takes its place.
            bookMissedSegments.ForEach(bs => bs.IsMissed = true);

            var allBookSegments = new List<GdsSegment>(gdsOrderSegments);
            allBookSegments.AddRange(bookMissedSegments);

            // Sorting by Tattoo merges reply and missed segments into a single order.
            book.SetSegments(allBookSegments.OrderBy(s => s.Tattoo));
            
            // Callers get only the segments in the reply, not the missed ones.
            return gdsOrderSegments.ToArray();
        }

        #endregion FlxMax methods
    }
}

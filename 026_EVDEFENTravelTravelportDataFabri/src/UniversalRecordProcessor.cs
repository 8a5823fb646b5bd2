/*
 * Supplies parsing and mapping helpers for a static partial class that handles GDS booking data,
 * and merges freshly read segments into a booking. Regexes that pull fields out of remark, SSR,
 * ticket and action-status text are built once on first use behind a shared lock and then reused.
 * DecodeSegmentType turns a passive segment's type name plus the session's GDS into a short
 * segment code. ProcessSegmentsResults orders the segments just found, flags previously known
 * segments that are absent as missed, stores the combined list on the booking and then refreshes
 * the booking's routes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using MoreLinq;
using Newtonsoft.Json;
using Serilog;
using EVDEFEN.Api.Common.V1;
using EVDEFEN.Api.Common.V1.Security;
using EVDEFEN.Api.Internal;
using EVDEFEN.Api.Internal.V1;
using BrivoLio;
using EVDEFEN.Guard.Base;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using webservices.travelport;
using BelbeRix;
using BelbeRix.Extensions;
using EVDEFEN.Travel.DataFabric.Template.Shared;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public static partial class UniversalRecordProcessor
    {
        /// <summary>
        /// Volatile makes a thread that reads a non-null field see a fully built Regex, which the
        /// unlocked first check in each getter depends on.
        /// </summary>
        private static volatile Regex _splitToRemarkRegex;
        private static volatile Regex _splitFromRemarkRegex;
        private static volatile Regex[] _remarkEmailRegexes;
        private static volatile Regex _tktNumberRegex;
        private static volatile Regex _actionStatusRegex;
        private static volatile Regex _ssrRegex;
        private static volatile Regex _emdNumberRegex;
        private static volatile Regex _galileoPaxTypeRemarkRegex;

        private static Regex SplitToRemarkRegex
        {
            // Double-checked initialisation: the unlocked read is the fast path, and ??= inside
            // the lock stops two threads from both building the regex.
            get{
                if (_splitToRemarkRegex != null) return _splitToRemarkRegex;
                // Example: "SPLIT RMK/5JAN/0930Z/AG/XYZ@P1A/QWERTY" gives day=5, month=JAN,
                // utc=0930, pcc1=XYZ, pcc=P1A, topnr=QWERTY. The five-second timeout throws
                // RegexMatchTimeoutException instead of letting a pathological remark hang the
                // caller.
                lock (RegexLock) _splitToRemarkRegex ??= new Regex(@"SPLIT RMK/(?<day>\d{1,2})(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)/(?<utc>\d{4})Z/\w+/(?:(?<pcc1>\w{3})@)?(?<pcc>\w{3})/(?<topnr>\w{6})",
                        RegexOptions.Compiled, TimeSpan.FromSeconds(5));
                return _splitToRemarkRegex;
            }
        }
        private static Regex SplitFromRemarkRegex
        {
            get{
                if (_splitFromRemarkRegex != null) return _splitFromRemarkRegex;
                // Differs from the split-to pattern by its SPLIT PTY prefix, an optional UTC part
                // and a frompnr group, so "SPLIT PTY/12MAR/AG/P1A/ABC123" matches with utc left
                // empty.
                lock(RegexLock) _splitFromRemarkRegex ??= new Regex(@"SPLIT PTY/(?<day>\d{1,2})(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)/(?:(?<utc>\d{4})Z/)?\w+/(?:(?<pcc1>\w{3})@)?(?<pcc>\w{3})/(?<frompnr>\w{6})",
                        RegexOptions.Compiled, TimeSpan.FromSeconds(5));
                return _splitFromRemarkRegex;
            }
        }
        private static Regex[] RemarkEmailRegexes
        {
            get{
                if (_remarkEmailRegexes != null) return _remarkEmailRegexes;
                // Two alternatives, both case-insensitive: the first needs "BILLING/EMAIL / " and
                // a captured value containing a literal "(A)" followed by at least one more
                // character; the second is anchored at the start and takes the non-space run after
                // e.g. "MTT-", "MTA*" or "MTTN1.2-".
                lock (RegexLock) _remarkEmailRegexes ??= new[]
                {
                    new Regex(@"BILLING/EMAIL / (?<email>[\S ]+\(A\).+)", 
                        RegexOptions.IgnoreCase | RegexOptions.Compiled, TimeSpan.FromSeconds(5)),
                    new Regex(@"^MT[TA](?:N\d(?:\.\d)?)?[-\*](?<email>\S+)",
                        RegexOptions.IgnoreCase | RegexOptions.Compiled, TimeSpan.FromSeconds(5))
                };
                return _remarkEmailRegexes;
            }
        }
        private static Regex TktNumberRegex
        {
            get{
                if (_tktNumberRegex != null) return _tktNumberRegex;
                // Unanchored and without a timeout. Example: "1251234567890C2/234-235" gives
                // no=1251234567890, coupon=2, conj=234-235; in a longer digit run only the first
                // 13 digits go into no.
                lock (RegexLock) _tktNumberRegex ??= new Regex(@"(?<no>\d{13})(?:C(?<coupon>\d))?/?(?<conj>\d{3}-\d{3})?",
                        RegexOptions.Compiled);
                return _tktNumberRegex;
            }
        }
        private static Regex ActionStatusRegex
        {
            get{
                if (_actionStatusRegex != null) return _actionStatusRegex;
                // Example: "12MAR1530 1P/ABC/XY*E1234567890123-125" gives datetime=12MAR1530,
                // pcc=ABC, issuer=XY, ticketno=1234567890123, totiket=125; only the single letter
                // E is accepted before the ticket number.
                lock (RegexLock) _actionStatusRegex ??= new Regex(@"(?<datetime>\d\d[A-Z]{3}\d{4}) +1P/(?<pcc>\w+)/(?<issuer>\w+)\*[E](?<ticketno>\d{13})(?:-(?<totiket>\d{3}))?",
                    RegexOptions.Compiled);
                return _actionStatusRegex;
            }
        }
        private static Regex SsrRegex
        {
            get{
                if (_ssrRegex != null) return _ssrRegex;
                // Example: ".AA/1/WCHR/WHEELCHAIR/S/1234567890123C2" gives code=AA, subcode=1,
                // ssrcode=WCHR, text=WHEELCHAIR, emdtype=S, emdno=1234567890123, cpnno=2. The
                // leading \W* skips punctuation, ssrcode needs at least two characters, and the
                // EMD tail is optional.
                lock (RegexLock) _ssrRegex ??= new Regex(@"\W*(?<code>\w+)?/(?<subcode>[\d\w]+)/(?<ssrcode>\w[\w\d]+)/(?<text>[^/\n]+)(?:/(?<emdtype>[AS])/(?<emdno>\d{13})C(?<cpnno>\d+))?",
                        RegexOptions.Compiled);
                return _ssrRegex;
            }
        }

        /// <summary>
        /// The type name is matched exactly and case-sensitively; an unknown name, including null,
        /// gives "MISC". Within an entry, a GDS with no arm also gives "MISC", e.g. "Fees" on
        /// Galileo, while "Helicopter" yields "TUR" on Galileo and "HEL" on Worldspan.
        /// </summary>
        private static string DecodeSegmentType(GdsEnum sessionGdsType, string passiveSegmentSegmentType) => passiveSegmentSegmentType switch {
            "Accounting Info" => "ACC",
            "Air" => "AIR",
            "AirTaxi" => sessionGdsType switch
            {
                GdsEnum.Apollo => "SUR",
                GdsEnum.Galileo => "ATX",
                GdsEnum.Worldspan => "ATX",
                _ => "MISC"
            },
            "Booking Fee" => "BKG",
            "Bus" => sessionGdsType switch
            {
                GdsEnum.Apollo => "SUR",
                GdsEnum.Galileo => "BUS",
                GdsEnum.Worldspan => "BUS",
                _ => "MISC"
            },
            "Car" => "CAR",
            "Charter" => sessionGdsType switch
            {
                GdsEnum.Apollo => "SUR",
                GdsEnum.Galileo => "CHT",
                GdsEnum.Worldspan => "CHT",
                _ => "MISC"
            },
            "Cruise" => sessionGdsType switch
            {
                GdsEnum.Apollo => "SUR",
                GdsEnum.Galileo => "CRU",
                GdsEnum.Worldspan => "CRU",
                _ => "MISC"
            },
            "Currency" => "CUR",
            "Fees" => sessionGdsType switch
            {
                GdsEnum.Apollo => "SUR",
                GdsEnum.Worldspan => "MIS",
                _ => "MISC"
            },
            "Forms" => sessionGdsType switch
            {
                GdsEnum.Apollo => "SUR",
                GdsEnum.Galileo => "FOR",
                GdsEnum.Worldspan => "MIS",
                _ => "MISC"
            },
            "Group" => sessionGdsType switch
            {
                GdsEnum.Apollo => "SUR",
                GdsEnum.Galileo => "GRP",
                GdsEnum.Worldspan => "MIS",
                _ => "MISC"
            },
            "Helicopter" => sessionGdsType switch
            {
                GdsEnum.Apollo => "SUR",
                GdsEnum.Galileo => "TUR",
                GdsEnum.Worldspan => "HEL",
                _ => "MISC"
            },
            "Hotel" => "HTL",
            "Insurance" => sessionGdsType switch
            {
                GdsEnum.Apollo => "SUR",
                GdsEnum.Galileo => "INS",
                GdsEnum.Worldspan => "INS",
                _ => "MISC"
            },
            "Include" => sessionGdsType switch
            {
                GdsEnum.Apollo => "SUR",
                GdsEnum.Galileo => "INC",
                GdsEnum.Worldspan => "MIS",
                _ => "MISC"
            },
            "Land" => sessionGdsType switch
            {
                GdsEnum.Apollo => "SUR",
                GdsEnum.Galileo => "LND",
                GdsEnum.Worldspan => "MIS",
                _ => "MISC"
            },
            "Leisure" => sessionGdsType switch
            {
                GdsEnum.Apollo => "SUR",
                GdsEnum.Galileo => "LES",
                GdsEnum.Worldspan => "MIS",
                _ => "MISC"
            },
            "Limousine" => sessionGdsType switch
            {
                GdsEnum.Apollo => "SUR",
                GdsEnum.Galileo => "LIM",
                GdsEnum.Worldspan => "LMO",
                _ => "MISC"
            },
            "Miscellaneous" => sessionGdsType switch
            {
                GdsEnum.Apollo => "TUR",
                GdsEnum.Galileo => "TUR",
                GdsEnum.Worldspan => "MIS",
                _ => "MISC"
            },
            "Other" => sessionGdsType switch
            {
                GdsEnum.Apollo => "SUR",
                GdsEnum.Galileo => "OTH",
                GdsEnum.Worldspan => "MIS",
                _ => "MISC"
            },
            "Package" => sessionGdsType switch
            {
                GdsEnum.Apollo => "SUR",
                GdsEnum.Galileo => "PKG",
                GdsEnum.Worldspan => "PKG",
                _ => "MISC"
            },
            "Rail" => sessionGdsType switch
            {
                GdsEnum.Apollo => "SUR",
                GdsEnum.Galileo => "TUR",
                _ => "MISC"
            },
            "RailRoad" => sessionGdsType switch
            {
                GdsEnum.Apollo => "SUR",
                GdsEnum.Galileo => "RAL",
                GdsEnum.Worldspan => "MIS",
                _ => "MISC"
            },
            "SeaPlane" => sessionGdsType switch
            {
                GdsEnum.Apollo => "SEA",
                GdsEnum.Worldspan => "WTX",
                _ => "MISC"
            },
            "Service" => sessionGdsType switch
            {
                GdsEnum.Galileo => "SVC",
                GdsEnum.Worldspan => "SVC",
                _ => "MISC"
            },
            "Service Fee" => sessionGdsType switch
            {
                GdsEnum.Worldspan => "SVF",
                _ => "MISC"
            },
            "Software" => sessionGdsType switch
            {
                GdsEnum.Apollo => "SUR",
                GdsEnum.Galileo => "SOF",
                GdsEnum.Worldspan => "MIS",
                _ => "MISC"
            },
            "Surface" => sessionGdsType switch
            {
                GdsEnum.Apollo => "SUR",
                GdsEnum.Worldspan => "MIS",
                _ => "MISC"
            },
            "Supply" => sessionGdsType switch
            {
                GdsEnum.Apollo => "SUR",
                GdsEnum.Galileo => "SUP",
                GdsEnum.Worldspan => "MIS",
                _ => "MISC"
            },
            "Taxi" => sessionGdsType switch
            {
                GdsEnum.Apollo => "SUR",
                GdsEnum.Worldspan => "MIS",
                _ => "MISC"
            },
            "Telex Charge" => sessionGdsType switch
            {
                GdsEnum.Worldspan => "TLX",
                _ => "MISC"
            },
            "Theater" => sessionGdsType switch
            {
                GdsEnum.Apollo => "SUR",
                GdsEnum.Galileo => "THE",
                GdsEnum.Worldspan => "MIS",
                _ => "MISC"
            },
            "Ticket" => sessionGdsType switch
            {
                GdsEnum.Galileo => "TKT",
                GdsEnum.Worldspan => "TKT",
                _ => "MISC"
            },
            "Ticket Fees" => sessionGdsType switch
            {
                GdsEnum.Worldspan => "TKF",
                _ => "MISC"
            },
            "Tour" => sessionGdsType switch
            {
                GdsEnum.Apollo => "TUR",
                GdsEnum.Galileo => "TUR",
                GdsEnum.Worldspan => "TUR",
                _ => "MISC"
            },
            "Transfer" => sessionGdsType switch
            {
                GdsEnum.Apollo => "SUR",
                GdsEnum.Worldspan => "TRF",
                _ => "MISC"
            },
            "Transfers" => sessionGdsType switch
            {
                GdsEnum.Apollo => "SUR",
                GdsEnum.Galileo => "TUR",
                _ => "MISC"
            },
            _ => "MISC"
        };
        /// <summary>
        /// Mutates foundSegs in place: it is sorted, extended with missed segments and possibly
        /// trimmed of Arunks before being handed to the booking.
        /// </summary>
        private static async Task ProcessSegmentsResults(DataContext context,
            GdsEnum gds, GdsBooking book, ILogger logger, List<GdsSegment> foundSegs, List<GdsSegment> gdsSegs, CancellationToken ct)
        {
            // List.Sort is not stable, so segments sharing a SegmentNumber may swap places. The
            // sort runs before the missed ones are appended, so those stay at the end in their
            // original order.
            foundSegs.Sort((s1, s2) => Comparer<int>.Default.Compare(s1.SegmentNumber, s2.SegmentNumber));

            // update past
            foreach (var seg in foundSegs) seg.UpdateInPast(context);
            // With nothing found, every existing segment counts as missed, past ones included;
            // otherwise past segments (InPast true) and those whose Tattoo matches a found segment
            // are kept out. InPast null or false both count as not past.
            var missedSegs = foundSegs.Count == 0 ? gdsSegs.ToArray()
                : gdsSegs
                    .Where(seg => seg.InPast != true && foundSegs.All(fs => fs.Tattoo != seg.Tattoo))
                    .ToArray();
            var marked = new List<GdsSegment>();
            // Segments already flagged from an earlier pass are still carried over but are left
            // out of marked, so the debug log lists only newly missed ones.
            foreach (var s in missedSegs)
            {
                if (s.IsMissed) continue;
                s.IsMissed = true;
                marked.Add(s);
            }

            foundSegs.AddRange(missedSegs);
            // When a live Arunk is present, missed Arunks are dropped so that a stale Arunk does
            // not sit beside the real one; without a live Arunk, missed Arunks stay in the list.
            if (foundSegs.Any(s => s is GdsArunkSegment && !s.IsMissed)) // remove misses Arunk value and real Arunk segment
                foundSegs.RemoveAll(s => s is GdsArunkSegment && s.IsMissed);

            // Logger is optional; with none given, the newly missed segments are not reported
            // anywhere.
            if (marked.Count > 0) logger?.Debug("The following segments marked as missed:\n{Segments}", string.Join("\r\n", marked.Select(s => s.ToHumanString(false))));
            // The booking receives the combined list, found segments first in segment-number order
            // and then the missed ones.
            book.SetSegments(foundSegs);
            // Routes are refreshed only after SetSegments, so the update reads the merged segment
            // list rather than the booking's earlier one.
            await GdsBackendBase.UpdateBookRoutesAsync(context, book, null, ct).ConfigureAwait(false);
        }
    }
}

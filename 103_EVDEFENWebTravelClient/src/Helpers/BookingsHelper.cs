/*
 * Finds flight bookings for a web controller and formats some of their data for display.
 * GetBookingAsync first treats a six-character word code as a GDS record locator through
 * GetGdsBookingAsync, then falls back to the backoffice store. GetBookings reads the user's
 * claims: without a confirmed email it loads the single booking for the PNR claim, otherwise it
 * queries the database for every booking whose email fields match. Whenever a found booking
 * reports IsUpdateNeeded, it is re-read through a child DataContext with cache hints, and if that
 * read throws, the copy already found is kept. DecodeTerminal, ApplyScheduleChanges and BuildSchId
 * are independent helpers for segment display.
 */
using System.Security.Claims;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Backoffice;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Web.TravelClient.Helpers;

public static class BookingsHelper
{
    private static Serilog.ILogger _logger = Serilog.Log.Logger.ForContext(typeof(BookingsHelper));
    private static readonly ClaimsIdentityOptions _identOptions = new ClaimsIdentityOptions();
    private static readonly char[] separators = { ',', ';', ' ' };

    /// <summary>
    /// Returns null when no lookup finds anything. Exceptions from the backoffice path are logged
    /// and swallowed, so callers only ever see a booking or null.
    /// </summary>
    public static async Task<GdsBooking> GetBookingAsync(DataContext context, Controller controller, string pnr)
    {
        // Only exactly six word characters go to the GDS search first. For example, "ABC123" is
        // searched there, but "ABC-12" or a seven-character code goes straight to the backoffice
        // lookup. A six-character code that no GDS knows still falls through to the backoffice
        // lookup.
        if (Regex.IsMatch(pnr, @"^\w{6}$"))
        {
            var ret = await GetGdsBookingAsync(context, controller, pnr).ConfigureAwait(false);
            if (ret != null) 
                return ret;
        }
        try
        {
            // Without a configured backoffice connector, the lookup ends here with null.
            if (BackofficeAppConnector.Default != null)
            {
                var backofficeBooking = await ObjectFabric.GetObjectAsync<BackofficeBooking>(pnr, context).ConfigureAwait(false);
                if (backofficeBooking != null)
                {
                    return await backofficeBooking.GetGdsBookingAsync(context).ConfigureAwait(false);
                }

                // The input is now treated as a backoffice id. If it maps to several PNRs, only
                // the first is looked up.
                var pnrs = BackofficeAppConnector.Default.GetPnrsByBackofficeId(context, pnr);
                if (pnrs.Any())
                {
                    return await GetGdsBookingAsync(context, controller, pnrs.FirstOrDefault());
                }
            }
        }
        catch (Exception err)
        {
            _logger.TgError("GetBooking error",controller,err);
        }
        return null;
    }
    
    /// <summary>
    /// GDS types are tried in the order of PossibleGdsTypes, and the first type with a match wins.
    /// An exception for one type is logged and the loop moves on to the next type.
    /// </summary>
    public static async Task<GdsBooking> GetGdsBookingAsync(DataContext context, Controller controller, string pnr)
    {
        foreach (var gds in GdsBackendBase.PossibleGdsTypes)
        {
            if (gds != GdsEnum.Unknown)
                try
                {
                    // The BookDate bounds of MinValue and MaxValue admit every date. Because of
                    // the ascending BookDate order, FirstOrDefault picks the earliest-booked
                    // match.
                    var book = (await ObjectFabric.SearchObjectsAsync<GdsBooking>(new List<BackendParameter>
                    {
                        new BackendParameter("pnr", pnr, BackendParameterCompareEnum.EQ),
                        new BackendParameter("GDS", gds, BackendParameterCompareEnum.EQ),
                        new BackendParameter("BookDate", DateTime.MinValue,
                            BackendParameterCompareEnum.GE),
                        new BackendParameter("BookDate", DateTime.MaxValue,
                            BackendParameterCompareEnum.LE),
                        new BackendParameter("BookDate", "ASC",
                            BackendParameterCompareEnum.Order)
                    }, context).ConfigureAwait(false)).FirstOrDefault();
                    if (book is {
                    })
                    {
                        // A stale booking is re-read by Id in a child context. If the read throws,
                        // book still holds the search result, and that is what gets returned.
                        if (book.IsUpdateNeeded(context))
                        {
                            // await using disposes the child context when this block ends, after
                            // the refreshed booking has been obtained.
                            await using var innerContext = new DataContext(context);
                            _logger.Debug("GetGdsBookingAsync. Booking {Booking} have to be updated",
                                book.PNR);
                            innerContext.CacheUse = CacheUseHint.Prefer | CacheUseHint.FreezeRead;
                            try
                            {
                                book = await ObjectFabric
                                    .GetObjectAsync<GdsBooking>(book.Id, innerContext).ConfigureAwait(false);
                            }
                            catch (Exception e)
                            {
                                _logger.Error(e, "Booking update exception");
                            }
                        }

                        return book;
                    }
                }
                catch (Exception e)
                {
                    _logger.TgError("GetBooking error",controller,e);
                }
        }
        return null;
    }

    /// <summary>
    /// All lookups run inside one try block, so an error is logged and yields the bookings
    /// collected so far instead of an exception.
    /// </summary>
    public static async Task<List<GdsBooking>> GetBookings(DataContext context,Controller controller)
    {
        var ret = new List<GdsBooking>();
        var emailClaim = controller?.User?.Claims?.FirstOrDefault(x => x.Type=="tg_email");
        // The claim counts as confirmed only when its value equals true.ToString(), which is
        // "True". The comparison is case-sensitive.
        var isEmailConfirmedClaim = controller?.User?.Claims?.FirstOrDefault(x => x.Type=="tg_email_confirmed") ?.Value == true.ToString();
        var myPnr = controller?.User?.Claims?.FirstOrDefault(x => x.Type == "tg_pnr");
        var contextEmail = controller?.User?.Claims?.FirstOrDefault(x => x.Type == "tg_context_email");
        // A tg_context_email claim takes precedence over tg_email as the address used for the
        // database query.
        var email = contextEmail != null ? contextEmail.Value : emailClaim.Value;

        // Without a confirmed email and without a usable PNR claim, the method returns an empty
        // list at once.
        if (!isEmailConfirmedClaim && (myPnr == null || myPnr.Value.IsNullOrWhiteSpace())) 
            return ret;

        try
        {
            #region Get booking

            // The single-PNR path runs only for an unconfirmed email with a PNR other than "*". A
            // confirmed email, or a PNR of "*", leads to the email-wide query below.
            if (!isEmailConfirmedClaim && myPnr?.Value != "*")
            {
                var gdsTypes = GdsBackendBase.PossibleGdsTypes;
                foreach (var type in gdsTypes)
                {
                    if (type != GdsEnum.Unknown)
                    {
                        // Unlike GetGdsBookingAsync, this search has no BookDate bounds, only the
                        // ascending order, so the earliest booking for the PNR is taken.
                        var book = (await ObjectFabric.SearchObjectsAsync<GdsBooking>(new List<BackendParameter>
                        {
                            new BackendParameter("pnr", myPnr.Value, BackendParameterCompareEnum.EQ),
                            new BackendParameter("GDS", type, BackendParameterCompareEnum.EQ),
                            new BackendParameter("BookDate", "ASC",
                                BackendParameterCompareEnum.Order)

                        }, context).ConfigureAwait(false)).FirstOrDefault();
                        if (book != null)
                        {
                            if (book.IsUpdateNeeded(context))
                            {
                                // The finally block below disposes this context explicitly, which
                                // has the same effect as await using.
                                var innerContext = new DataContext(context);
                                try
                                {
                                    _logger.Debug("GetBookings. Booking {Booking} have to be updated",book.PNR);
                                    innerContext.CacheUse = CacheUseHint.Prefer | CacheUseHint.FreezeRead;
                                    try
                                    {
                                        book = await ObjectFabric
                                            .GetObjectAsync<GdsBooking>(book.Id, innerContext).ConfigureAwait(false);
                                        ret.Add(book);
                                    }
                                    catch (Exception updateEx)
                                    {
                                        _logger.Error(updateEx, "Booking update exception");
                                        // If the refresh fails, the booking as found by the search
                                        // is returned instead.
                                        ret.Add(book);
                                    }
                                }
                                finally
                                {
                                    await innerContext.DisposeAsync();
                                }
                            }
                            else
                            {
                                ret.Add(book);
                            }

                            // The loop stops at the first GDS type with a match, so this path
                            // yields at most one booking.
                            break;
                        }
                    }
                }
            }

            #endregion
            else
            {
                _logger.Debug("Collect all bookings for email {Email}", email);
                var psnrs = new List<string>();
                // The connection is opened only if it is not already open, and the using block
                // disposes it.
                using (var conn = ObjectFabric.DefaultDbBackend.Connection)
                {
                    if (conn.State != System.Data.ConnectionState.Open)
                        await conn.OpenAsync().ConfigureAwait(false);
                    using (var comm = conn.Command(@"
select fullid 
from gdsbooking b
where lower(@email) = any(regexp_split_to_array(lower(emailaddress), '[,; ]+')) or (emails is not null and (select count(*) from json_array_elements(emails::json) e where  lower(e->>'Email') = lower(@email))>0)
order by bookdate desc

"))
                    {
                        var emailParameter = comm.CreateParameter();
                        emailParameter.ParameterName = "email";
                        // A null email is sent as DBNull. Since an SQL comparison with NULL is
                        // never true, it matches no rows.
                        emailParameter.Value = (object)email ?? DBNull.Value;
                        comm.Parameters.Add(emailParameter);
                        using (var reader = await comm.ExecuteReaderAsync().ConfigureAwait(false))
                        while (await reader.ReadAsync().ConfigureAwait(false))
                        {
                            psnrs.Add(reader["fullid"].ToString());
                        }
                    }
                }
                _logger.Debug("Found {Count} bookings", psnrs.Count);
                var bookings = new List<GdsBooking>();
                foreach (var psnr in psnrs)
                {
                    // Each fullid is loaded as a whole object, and bookings keeps the newest-first
                    // order of the query.
                    bookings.Add((await ObjectFabric.GetObjectAsync(psnr, context).ConfigureAwait(false)) as GdsBooking);
                }
                foreach (var booking in bookings)
                {
                    // Refreshing happens only when fewer than three bookings were found. With two
                    // results, each one is checked and refreshed if needed. With three or more,
                    // every booking is returned as loaded.
                    if (psnrs.Count < 3 && booking.IsUpdateNeeded(context))
                    {
                        await using var innerContext = new DataContext(context);
                        _logger.Debug("Booking {Booking} have to be updated", booking.PNR);
                        innerContext.CacheUse = CacheUseHint.Prefer | CacheUseHint.FreezeRead;
                        try
                        {
                            ret.Add(await ObjectFabric
                                .GetObjectAsync<GdsBooking>(booking.Id, innerContext).ConfigureAwait(false));
                        }
                        catch (Exception updateEx)
                        {
                            _logger.Error(updateEx, "Booking update exception");
                            ret.Add(booking);
                        }
                    }
                    else
                    {
                        ret.Add(booking);
                    }
                }
            }
        }
        catch (Exception err)
        {
            _logger.Error(err, "GetBookings exception");
        }
        // Null entries are removed before returning, for example when a refresh yields null.
        return ret.Where(x => x != null).ToList();
    }

    /// <summary>
    /// Keys are upper-case pairs of airport code and terminal code, and the values are display
    /// names.
    /// </summary>
    private static readonly Dictionary<(string, string), string> _teminalDecodeDict = new()
    {
        {("ADB", "D"), "Domestic Terminal"},
        {("ADB", "I"), "International Terminal"},
        {("AKL", "D"), "Domestic Terminal"},
        {("AKL", "I"), "International Terminal"},
        {("ANC", "N"), "North Terminal"},
        {("ANC", "S"), "South Terminal"},
        {("ATL", "I"), "International Terminal"},
        {("ATL", "N"), "Domestic Terminal North"},
        {("ATL", "S"), "Domestic Terminal South"},
        {("AYT", "D"), "Domestic Terminal"},
        {("BNE", "D"), "Domestic Terminal"},
        {("BNE", "I"), "International Terminal"},
        {("CDG", "TN"), "Train station"},
        {("CTS", "D"), "Domestic Terminal"},
        {("CTS", "I"), "International Terminal"},
        {("DPS", "D"), "Domestic Terminal"},
        {("DPS", "I"), "International Terminal"},
        {("DTW", "EM"), "McNamara Terminal"},
        {("DTW", "N"), "North Terminal"},
        {("FRA", "TN"), "Train station"},
        {("FUK", "D"), "Domestic Terminal"},
        {("FUK", "I"), "International Terminal"},
        {("HKT", "D"), "Domestic Terminal"},
        {("HKT", "I"), "International Terminal"},
        {("HND", "I"), "International Terminal"},
        {("HND", "D1"), "Domestic Terminal 1"},
        {("HND", "D2"), "Domestic Terminal 2"},
        {("HRE", "I"), "International Terminal"},
        {("IST", "I"), "International Terminal"},
        {("IST", "D"), "Domestic Terminal"},
        {("JED", "N"), "North Terminal"},
        {("JED", "S"), "South Terminal"},
        {("KBL", "I"), "International Terminal"},
        {("KHH", "I"), "International Terminal"},
        {("KTM", "I"), "International Terminal"},
        {("LGW", "N"), "North Terminal"},
        {("LGW", "S"), "South Terminal"},
        {("LOS", "I"), "International Terminal"},

        {("ORY", "W"), "West Terminal"},
        {("ORY", "S"), "South Terminal"},

        {("SFO", "I"), "International Terminal"},
        {("REP", "I"), "International Terminal"},
        {("SEZ", "I"), "International Terminal"},
        {("SJO", "M"), "Main Terminal"},
        {("YVR", "M"), "Main Terminal"},
        {("VTE", "I"), "International Terminal"}
    };

    /// <summary>
    /// Both codes are upper-cased, so ("lgw","n") gives "North Terminal". Any pair that is not in
    /// the table falls back to the localized "Terminal" plus the raw code, so ("MUC","2") gives
    /// that word followed by "2". A null or whitespace terminal yields "".
    /// </summary>
    public static string DecodeTerminal(string placeCode, string terminal)
    {
        if (terminal!=null && placeCode!=null && _teminalDecodeDict.ContainsKey((placeCode.ToUpper(), terminal.ToUpper())))
            return  _teminalDecodeDict[(placeCode.ToUpper(), terminal.ToUpper())];
        return (string.IsNullOrWhiteSpace(terminal) ? "" : "Terminal".Localize() + " " + terminal);
    }

    /// <summary>
    /// Segments that match no old or new segment of any schedule change are kept as they are. For
    /// each change, the method then adds the segments that match its current segments. If none
    /// match, it uses exact matches to its old segments, and failing those, matches made with
    /// EqualsToOther's second argument set to true.
    /// </summary>
    public static List<GdsFlightSegment> ApplyScheduleChanges(DataContext context, List<GdsFlightSegment> segs, GdsScheduleChangeEx[] schs)
    {
        var ret = segs.Where(x =>
            schs.All(y =>
                y.OldSegments.All(os => !x.EqualsToOther(os))
                && y.NewSegments.All(os => !x.EqualsToOther(os)))).ToList();
        foreach (var sch in schs)
        {
            var segsFound = segs.Where(seg =>
                sch.CurrentSegments.Any(schSeg =>
                    seg.EqualsToOther(schSeg)));
            if (!segsFound.Any())
            {
                segsFound = segs.Where(seg =>
                    sch.OldSegments.Any(schSeg =>
                        seg.EqualsToOther(schSeg)));
                if (!segsFound.Any())
                {
                    segsFound = segs.Where(seg =>
                        sch.OldSegments.Any(schSeg =>
                            seg.EqualsToOther(schSeg, true)));

                }
            }

            ret.AddRange(segsFound);
        }
        // The combined list is sorted by UTC departure time, so kept and replacement segments
        // interleave in flight order.
        return ret.OrderBy(x => x.GetDepartureDateTimeUtc(context)).ToList();
    }

    /// <summary>
    /// The id joins the change id with the segment's route and flight number. For example, change
    /// 42 with segment FRA to JFK, flight 400, gives "42_FRA_JFK_400".
    /// </summary>
    public static string BuildSchId(GdsScheduleChangeEx sch, GdsTinyFlightSegment currSeg)
    {
        return $"{sch.Id}_{currSeg.DepartureCode}_{currSeg.ArrivalCode}_{currSeg.FlightNumber}";
    }
}

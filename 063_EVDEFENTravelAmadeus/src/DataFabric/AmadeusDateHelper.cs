/*
 * Turns Amadeus date and time strings, and numeric year, month and day parts, into DateTime
 * values, and maps Amadeus pricing replies (stored TSTs and fare lists from several pricing calls)
 * into GdsFixedPQ and GdsEvaluation objects. Each builder follows the same path. It reads the fare
 * reference, picks a validating carrier and converts the last-ticketing date to UTC through the
 * session or home place. It then builds passenger index strings, per-segment valued descriptors
 * and fare components, sorts fare amounts by qualifier, and sums tax lines when no tax total is
 * given. The only shared state is a lazily built error-code dictionary and a logger, next to small
 * lookup helpers for cards, cabins, baggage and EMD statuses.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text.RegularExpressions;
using EVDEFEN.Configuration;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using VCard;

namespace EVDEFEN.Travel.Amadeus.DataFabric;

public static partial class AmadeusDateHelper
{
    /// <summary>
    /// Passes inPast as true and no booking date, so a five-character day-and-month date that falls
    /// after UnitTestHelpers.UtcNow is moved back one year. For example, with "now" on 10 Mar 2025,
    /// ("15MAR", "1430") gives 15 Mar 2024 14:30:00.
    /// </summary>
    public static DateTime GetDateTime(string date, string time)
    {
        return GetDateTime(date, time, inPast: true, null);
    }

    /// <summary>
    /// Same as the two-argument form, but the booking date then pushes the result forward a year at
    /// a time until it is no longer earlier than bookDate. This can undo the move into the past
    /// made by the inPast rule.
    /// </summary>
    public static DateTime GetDateTime(string date, string time, DateTime bookDate)
    {
        return GetDateTime(date, time, inPast: true, bookDate);
    }

    /// <param name="inPast">When fate is not specified (only month and day is specified) - search date in the past</param>
    public static DateTime GetDateTime(string? date, string? time, bool inPast, DateTime? bookDate)
    {
        // Holds the extra day added after parsing when the time is "2400". Applying it after the
        // year adjustment lets a midnight rollover move into the next day, month or year without a
        // parse failure, since "2400" itself is not a valid HHmmss value.
        var addDay = 0;
        if (!string.IsNullOrWhiteSpace(date) && !string.IsNullOrWhiteSpace(time))
        {
            // Times arrive as HHmm, and seconds are added so the string matches "HHmmss". "0000"
            // and "2400" become one second past midnight rather than exact midnight, so the result
            // keeps a non-zero time of day. Other checks in this class treat a zero time of day as
            // date-only. Example: ("15MAR", "2400") becomes 15 Mar 00:00:01, then 16 Mar 00:00:01
            // after addDay; "1430" becomes "143000".
            if (time == "0000") time = "000001";
            else if (time == "2400")
            {
                time = "000001";
                addDay = 1;
            }
            else
                time = time + "00"; // -- В некоторых местах удобнее работать с полным "сек", которое в AMD удил
            // A five-character date has no year, so the parser fills in the current year. If
            // TryParseExact fails (for example, an invalid day), control falls through to the
            // strict ddMMyy parse below, which then throws FormatException.
            if (date.Length == 5) // ddMMM
            {
                if (DateTime.TryParseExact($"{date} {time}", "ddMMM HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out var dtDdMmm))
                {
                    // The year shift compares the full timestamp, including the time of day,
                    // against UnitTestHelpers.UtcNow. With inPast false, a value already behind
                    // "now" moves a year ahead. Example: now is 10 Mar 2025 12:00, and "10MAR"
                    // "0900" gives 10 Mar 2025 09:00, which becomes 10 Mar 2026.
                    if (inPast && dtDdMmm > UnitTestHelpers.UtcNow) dtDdMmm = dtDdMmm.AddYears(-1);
                    else if (!inPast && dtDdMmm < UnitTestHelpers.UtcNow) dtDdMmm = dtDdMmm.AddYears(1);
                    // The rollover day is added after the year choice, so "31DEC" with "2400" ends
                    // up on 1 Jan of the year following the chosen one.
                    if (addDay != 0) dtDdMmm = dtDdMmm.AddDays(addDay);
                    // The empty loop adds whole years until the value is not before bookDate.
                    // Example: a parsed 05 Jan 2024 with bookDate 20 Nov 2024 gives 05 Jan 2025.
                    // It always ends, because each pass adds one year and bookDate is fixed.
                    if (bookDate != null)
                    {
                        // ReSharper disable once EmptyEmbeddedStatement
                        for (; dtDdMmm < bookDate; dtDdMmm = dtDdMmm.AddYears(1)) ;
                    }
                    return dtDdMmm;
                }
            }
            // Any date that is not five characters must be exactly ddMMyy, or ParseExact throws
            // FormatException. Example: ("150324", "1430") gives 15 Mar 2024 14:30:00, and
            // ("150324", "2400") gives 16 Mar 2024 00:00:01.
            var dt = DateTime.ParseExact($"{date} {time}", "ddMMyy HHmmss", CultureInfo.InvariantCulture);
            if (addDay != 0) dt = dt.AddDays(addDay);
            return dt;
        }
        
        // Date without a time: the result is midnight of the parsed day. A time supplied without a
        // date is ignored, because this branch is reached only when the date is present.
        if (!string.IsNullOrWhiteSpace(date))
        {
            if (date.Length == 5) // ddMMM
            {
                // Here the future case compares only the dates, so a day equal to today's date
                // keeps the current year when inPast is false. The past case still compares the
                // full value, and a midnight value is later than "now" only on a later day.
                if (DateTime.TryParseExact(date, "ddMMM", CultureInfo.InvariantCulture, DateTimeStyles.None, out var dt))
                {
                    if (inPast && dt > UnitTestHelpers.UtcNow) dt = dt.AddYears(-1);
                    else if (!inPast && dt.Date < UnitTestHelpers.UtcNow.Date) dt = dt.AddYears(1);
                    // Compares calendar dates only, so a booking time later in the same day does
                    // not force an extra year.
                    if (bookDate != null)
                    {
                        // ReSharper disable once EmptyEmbeddedStatement
                        for (; dt.Date < bookDate?.Date; dt = dt.AddYears(1)) ;
                    }
                    return dt;
                }
            }
            
            // The strict ddMMyy form: six digits such as "150324" give 15 Mar 2024 00:00:00;
            // anything else throws FormatException.
            return DateTime.ParseExact(date, "ddMMyy", CultureInfo.InvariantCulture);
        }

        // Returned when the date is null or blank, whatever the time is. Callers in this class
        // treat DateTime.MinValue as "no date" (see GetFareComponentsFirstDeparture).
        return DateTime.MinValue;
    }

    /// <summary>
    /// Parse date
    /// </summary>
    /// <param name="date">date string</param>
    /// <returns>ParsedDate</returns>
    public static DateTime GetDate(string date)
    {
        // The format is chosen only by string length, with no content check. A null or empty
        // string throws ArgumentException before any parsing.
        ArgumentException.ThrowIfNullOrEmpty(date);
        // Lengths map to one fixed format each: 23 gives "20240315-143000-0000000" with seven
        // fraction digits, 7 gives "15MAR24", 8 gives "15032024" and 6 gives "150324". A string of
        // the right length in the wrong shape throws FormatException from ParseExact.
        if (date.Length == 23) return DateTime.ParseExact(date, "yyyyMMdd-HHmmss-fffffff", CultureInfo.InvariantCulture); // -- vs, от неё прилетает дата создания ремарки, в стандарте которой дата указывается в гриничском времени
        if (date.Length == 7) return DateTime.ParseExact(date, "ddMMMyy", CultureInfo.InvariantCulture); // -- vd
        if (date.Length == 8) return DateTime.ParseExact(date, "ddMMyyyy", CultureInfo.InvariantCulture); // -- vd
        if (date.Length == 6) return DateTime.ParseExact(date, "ddMMyy", CultureInfo.InvariantCulture); // -- vd
        // A four-character ddMM value has no year. The current year's candidate is built by
        // appending UnitTestHelpers.UtcNow.Year, and the next and previous years are then compared
        // against it.
        if (date.Length == 4)
        {
            //  чтобы выбрать подходящий год находим наиболее близкую к текущей дату и выбираем с самым близким к ней годом (текущим, следующим или предыдущим)
            var tatooDateInCurrentYear = DateTime.ParseExact(date.Substring(0, 2) + date.Substring(2, 2) + UnitTestHelpers.UtcNow.Year, "ddMMyyyy", CultureInfo.InvariantCulture);
            var tatooDateInNextYear = tatooDateInCurrentYear.AddYears(1);
            var tatooDateInPastYear = tatooDateInCurrentYear.AddYears(-1);
            // The distances are absolute day counts from today's date. Example: today is 20 Dec
            // 2024 and the date is "0501". The current-year candidate 05 Jan 2024 is 350 days
            // away, next year's 05 Jan 2025 is 16 days away and wins, and the past-year candidate
            // at 715 days does not replace it.
            var diff = Math.Abs((UnitTestHelpers.UtcNow.Date - tatooDateInCurrentYear).TotalDays);
            var diff2 = Math.Abs((UnitTestHelpers.UtcNow.Date - tatooDateInNextYear).TotalDays);
            // A strict less-than keeps the current year on a tie, and the previous year is checked
            // only against the winner so far, so ties between next and previous go to next.
            if (diff2 < diff)
            {
                diff = diff2;
                tatooDateInCurrentYear = tatooDateInNextYear;
            }

            diff2 = Math.Abs((UnitTestHelpers.UtcNow.Date - tatooDateInPastYear).TotalDays);
            if (diff2 < diff)
            {
                diff = diff2;
                tatooDateInCurrentYear = tatooDateInPastYear;
            }
            return tatooDateInCurrentYear;
        }
        // Any length other than 23, 8, 7, 6 or 4 ends here, with the raw string in the message.
        throw new ArgumentException($"Unsupported date format for '{date}'");
    }
    
    /// <summary>
    /// Each part is parsed with int.Parse, so a null or non-numeric year, month or day throws.
    /// Missing hours and minutes default to "0", and seconds are always zero. An out-of-range
    /// value, such as month "13", makes the DateTime constructor throw ArgumentOutOfRangeException.
    /// </summary>
    public static DateTime GetDate(string? year, string? month, string? day, string? hours = null, string? minutes = null)
    {
        return new DateTime(int.Parse(year!), int.Parse(month!), int.Parse(day!), int.Parse(hours ?? "0"), int.Parse(minutes ?? "0"), 0);
    }

    /// <summary>
    /// Null date parts default to 1 and null time parts to 0, so a fully null call gives 1 Jan 0001
    /// 00:00. Convert.ToInt32 rounds to the nearest integer, with halves going to the even
    /// neighbour, so 2.5m becomes 2 and 3.5m becomes 4.
    /// </summary>
    public static DateTime GetDate(decimal? year, decimal? month, decimal? day, decimal? hours = null, decimal? minutes = null)
    {
        return new DateTime(
            Convert.ToInt32(year ?? 1),
            Convert.ToInt32(month ?? 1),
            Convert.ToInt32(day ?? 1),
            Convert.ToInt32(hours ?? 0), 
            Convert.ToInt32(minutes ?? 0), 
            0);
    }

    /// <summary>
    /// The decimal casts truncate toward zero, unlike Convert.ToInt32 in the overload above, so
    /// 15.9m becomes day 15. Only the year is a string and goes through int.Parse.
    /// </summary>
    public static DateTime GetDate(string? year, decimal month, decimal day)
    {
        return new DateTime(int.Parse(year!), (int)month, (int)day);
    }
    
    /// <summary>
    /// Same truncating casts as above, with hour and minute added and seconds fixed at zero.
    /// </summary>
    public static DateTime GetDateTime(string? year, decimal month, decimal day, decimal hour, decimal minutes)
    {
        return new DateTime(int.Parse(year!), (int)month, (int)day, (int)hour, (int)minutes, 0);
    }

    /// <summary>
    /// Year is required. Null month or day make int.Parse throw, while null time parts default to
    /// zero. Milliseconds must be 0 to 999, or the DateTime constructor throws.
    /// </summary>
    public static DateTime GetDateTime(string year, string? month, string day, string? hour, string? minutes, string? seconds, string? milliseconds)
    {
        return new DateTime(
            int.Parse(year),
            int.Parse(month!),
            int.Parse(day!),
            int.Parse(hour ?? "0"), 
            int.Parse(minutes ?? "0"), 
            int.Parse(seconds ?? "0"), 
            int.Parse(milliseconds ?? "0"));
    }

    /// <summary>
    /// Captures the first two word characters into the "code" group, for example "AB" from "AB123".
    /// The CreateEvaluation overloads use it on PAY attribute descriptions when the reply has no
    /// validating carrier.
    /// </summary>
    [GeneratedRegex(@"(?<code>\w\w)", RegexOptions.Compiled | RegexOptions.CultureInvariant)]
    private static partial Regex CCodeRegex();

    private static readonly Serilog.ILogger Logger = Serilog.Log.ForContext(typeof(AmadeusDateHelper));

    /// <summary>
    /// The dictionary is built once, on first access to KnownErrorCodes, through Lazy&lt;T&gt;. Its
    /// default thread-safe mode means concurrent first callers share one instance.
    /// </summary>
    private static Lazy<ReadOnlyDictionary<string, string>> _lazyErrorCodes = new(InitErrorCodes);

    /// <summary>
    /// Keys are strings, not numbers, because some codes contain letters ("70D", "79A", "91F").
    /// Lookups use the default comparer, so matching is exact and case-sensitive: "91a" does not
    /// find "91A". Values are fixed English descriptions.
    /// </summary>
    private static ReadOnlyDictionary<string, string> InitErrorCodes()
    {
        return new ReadOnlyDictionary<string, string>(new Dictionary<string, string>
        {
            {"1", "Invalid date"}, {"107", "Invalid Airline Designator/Vendor Supplier"}, {"109", "Invalid Country Code"}, {"111", "Invalid Agent's Code"},
            {"112", "Requestor Identification Required"}, {"113", "Invalid Period of Operation"}, {"114", "Invalid Flight Number"}, {"115", "Invalid Arrival Date"},
            {"116", "Invalid Arrival Time"}, {"118", "System Unable to Process"}, {"12", "Invalid product details qualifier coded"}, {"120", "Invalid Action Code"},
            {"129", "No PNR Match Found"}, {"130", "Invalid Origin and Destination Pair"}, {"134", "Advise Times Different from Booked"}, {"135", "Advise Dates Different from Booked"},
            {"136", "Advise Class Different from Booked"}, {"144", "Invalid Requestor Identification"}, {"149", "Surname too Long"}, {"151", "Surname Mandatory"},
            {"152", "Given Name/Title Mandatory"}, {"153", "Name Mismatch"}, {"154", "Message Function Invalid"}, {"155", "Message Function Not Supported"},
            {"156", "Business Function Invalid"}, {"157", "Business Function Not Supported"}, {"159", "Phone Field Required"}, {"18", "Invalid on-time performance indicator"},
            {"19", "Invalid type of call at port coded"}, {"190", "Invalid Processing Indicator"}, {"191", "Name Reference Required"}, {"192", "Name Reference Inhibited"},
            {"193", "Segment Reference Required"}, {"194", "Segment Reference Inhibited"}, {"2", "Invalid time"}, {"20", "Invalid government action coded"},
            {"21", "Invalid facility type coded"}, {"22", "Invalid traffic restriction coded"}, {"23", "Invalid traffic restriction type coded"},
            {"24", "Invalid traffic restriction qualifier coded"}, {"244", "Not allowed on marketing flights"}, {"245", "Please request on operating carrier"},
            {"25", "Invalid transport stage qualifier coded"}, {"259", "Invalid Combination of Generic Codes"}, {"260", "Invalid Frequent Traveler Number"},
            {"266", "Limited Recline Seat has been Reserved"}, {"267", "Name in the Request Does Not Match Name in Reservation"},
            {"268", "Need Names, Passenger Name Information Required to Reserve Seats"}, {"269", "Indicates that Additional Data for this Message Reference Number follows"},
            {"288", "Unable to Satisfy, Need Confirmed Flight Status"}, {"289", "Unable to Retrieve PNR, Database Error"}, {"294", "Invalid Format"}, {"295", "No Flights Requested"},
            {"3", "Invalid transfer sequence"}, {"301", "Application Suspended"}, {"302", "Invalid Length"}, {"304", "System Temporarily Unavailable"},
            {"305", "Security/Audit Failure"}, {"306", "Invalid Language Code"}, {"307", "Received from data missing"}, {"308", "Received from data invalid"},
            {"309", "Received from data missing or invalid"}, {"310", "Ticket arrangement data missing"}, {"311", "Ticket arrangement data invalid"},
            {"312", "Ticket arrangement data missing or invalid"}, {"320", "Invalid segment status"}, {"321", "Duplicate flight segment"}, {"325", "Related system reference error"},
            {"326", "Sending system reference error"}, {"327", "Invalid segment data in itinerary"}, {"328", "Invalid aircraft registration"}, {"329", "Invalid hold version"},
            {"330", "invalid loading type"}, {"331", "Invalid ULD type"}, {"332", "Invalid serial number"}, {"333", "Invalid contour/height code"}, {"334", "Invalid tare weight"},
            {"335", "Unit code unknown"}, {"336", "Invalid category code"}, {"337", "Invalid special load reference"}, {"338", "Invalid weight status"},
            {"347", "Incompatible loads"}, {"348", "Invalid flight status"}, {"349", "Invalid application/product identification"}, {"352", "Link to inventory system is unavailable"},
            {"354", "Invalid product status"}, {"356", "Query control tables full"}, {"357", "Declined to process interactively-default to backup"}, {"360", "Invalid PNR file address"},
            {"361", "PNR is secured"}, {"362", "Unable to display PNR and/or name list"}, {"363", "PNR too long"}, {"364", "Invalid ticket number"},
            {"365", "Invalid responding system in-house code"}, {"366", "Name list too long"}, {"367", "No active itinerary"}, {"368", "Not authorized"},
            {"369", "No PNR is active, redisplay PNR required"}, {"370", "Simultaneous changes to PNR"}, {"371", "Prior PNR display required"}, {"375", "Requestor not authorized for this function for this PNR"},
            {"381", "Record locator required"}, {"382", "PNR status value not equal"}, {"383", "Invalid change to status code"}, {"384", "Multiple Name Matches"}, {"385", "Mutually exclusive optional parameters"},
            {"386", "Invalid minimum/maximum connect time specified"}, {"390", "Unable to reformat"}, {"391", "PNR contains non air segments"}, {"392", "Invalid block type/name"},
            {"393", "Block sell restricted-request block name change"}, {"394", "Segment not valid for electronic ticketing"}, {"395", "Already ticketed"}, {"396", "Invalid ticket/coupon status"},
            {"397", "Maximum ticket limit reached"}, {"399", "Duplicate Name"}, {"4", "Invalid city/airport code"},
            {"400", "Duplicate ticket number"}, {"401", "Ticket number not found"}, {"403", "Requested Data Not Sorted"}, {"408", "No More Data Available"}, {"414", "Need Prior Availability Request"},
            {"415", "Need Prior Schedule Request"}, {"416", "Need Prior Timetable Request"}, {"417", "Repeat Request Updating in Progress"},
            {"437", "Carrier must be in separate PNR"}, {"438", "Request is outside system date range for this carrier within this system"}, {"440", "Void request on already voided or printed coupons"},
            {"441", "Invalid Priority Number"}, {"442", "System in control of device is unknown"}, {"443", "Device address is unknown"}, {"445", "Security indicator requires originator ID"},
            {"448", "Contact Service Provider directly"}, {"450", "All electronic ticket coupons have been printed"}, {"451", "Only individual seat request allowed at this time"},
            {"457", "Unable-Connection Market Unavailable"}, {"459", "Owner Equal to Requestor"}, {"462", "Invalid authorization number"}, {"463", "Authorization number already used"},
            {"466", "Form of payment missing or invalid for electronic ticketing"}, {"472", "Account does not allow redemption"},
            {"473", "No award inventory available for requested market and date"}, {"5", "Invalid time mode"}, {"6", "Invalid operational suffix"}, {"7", "Invalid period of schedule validity"}, {"705", "Invalid or missing Coupon/Booklet Number"}, {"706", "Invalid Certificate Number"},
            {"708", "Incorrect credit card information"}, {"709", "Invalid and/or missing frequent traveler information"}, {"70D", "Display criteria not supported"}, {"710", "Free text qualifier error"},
            {"711", "Invalid Fare Calculation Status Code"}, {"712", "Missing and/or invalid monetary information"}, {"713", "Invalid Price Type Qualifier"}, {"716", "Missing and/or invalid reservation control information"},
            {"717", "Missing and/or invalid travel agent and/or system identification"}, {"718", "Invalid Document Type"}, {"721", "Too much data"}, {"723", "Invalid category"},
            {"724", "Invalid routing"}, {"725", "Domestic itinerary"}, {"726", "Invalid global indicator"}, {"727", "Invalid amount"}, {"728", "Invalid conversion type"}, {"729", "Invalid currency code"},
            {"738", "Overflow"}, {"743", "Electronic ticket record purposely not accessible"}, {"745", "Refund (full or partial) not allowed"}, {"746", "Open segment(s) not permitted for first coupon or entire itinerary"},
            {"747", "Validity date(s) required for electronic tickets"}, {"748", "Status change denied"}, {"749", "Coupon status not open"}, {"750", "Endorsement restriction"}, {"754", "Electronic ticket outside validity date"},
            {"755", "Invalid exchange/coupon media"}, {"757", "Exchange paper to electronic ticket not allowed"}, {"760", "Conjunction ticket numbers are not sequential"}, {"761", "Exchange/Reissue must include all unused coupons"},
            {"762", "Invalid tax amount"}, {"763", "Invalid tax code"}, {"766", "Ticket has no residual value"}, {"767", "Historical data not available - unable to process"}, {"790", "Exchange denied - no further exchanges allowed"},
            {"791", "Unable to void exchanged/reissued ticket"}, {"792", "Segment not eligible for interline electronic ticket"}, {"793", "Fare/tax amount too long"}, {"794", "Invalid or missing fare calculation"},
            {"795", "Invalid, missing or conflicting search criteria"}, {"796", "Partial void of ticket coupons not allowed"}, {"797", "Invalid stopover indicator"}, {"798", "Invalid stopover code usage"},
            {"799", "Electronic ticket exists, no match on specified criteria"}, {"79A", "Invalid office identification"}, {"79B", "Already working another queue"},
            {"79C", "Not allowed to access queues for specified office identification"}, {"79D", "Queue identifier has not been assigned for specified office identification"},
            {"79E", "Attempting to perform a queue function when not associated with a queue"},
            {"79F", "Queue placement or add new queue item is not allowed for the specified office identification and queue identifier"}, {"8", "Invalid days of operation"},
            {"9", "Invalid frequency rate"}, {"900", "Inactivity Time Out Value Exceeded"}, {"901", "Communications Line Unavailable"}, {"902", "Prior message being processed or already processed"},
            {"911", "Unable to process - system error"}, {"912", "Incomplete message - data missing in query"}, {"913", "Item/data not found or data not existing in processing host"},
            {"914", "Invalid format/data - data does not match EDIFACT rules"}, {"915", "No action - processing host cannot support function"}, {"916", "EDIFACT version not supported"},
            {"917", "EDIFACT message size exceeded"}, {"918", "enter message in remarks"}, {"919", "no PNR in AAA"}, {"91A", "inactive queue bank"}, {"91B", "nickname not found"},
            {"91C", "invalid record locator"}, {"91D", "invalid format"}, {"91F", "invalid queue number"}, {"920", "queue/date range empty"}, {"921", "target not specified"},
            {"922", "targeted queue has wrong queue type"}, {"923", "invalid time"}, {"924", "invalid date range"}, {"925", "queue number not specified"}, {"926", "queue category empty"},
            {"927", "no items exist"}, {"928", "queue category not assigned"}, {"929", "No more items"}, {"92A", "queue category full "},
        });
    }

    public static IReadOnlyDictionary<string, string> KnownErrorCodes => _lazyErrorCodes.Value;

    /// <summary>
    /// Joins multiple error lines with "\n" before delegating. A null or empty array is passed on
    /// as null, so an unknown code then comes back without any text.
    /// </summary>
    public static string DecodeApplicationErrorCode(string code, string[]? errorInfo)
    {
        return DecodeApplicationErrorCode(code, errorInfo is { Length: > 0 } ? string.Join("\n", errorInfo) : null);
    }
    
    public static string DecodeApplicationErrorCode(string code, string? errorInfo = null)
    {
        // The code is trimmed before lookup so padded codes still match. Example: " 129 " returns
        // "129:No PNR Match Found". An unknown "999" with errorInfo "timeout" returns
        // "999:timeout", and with blank errorInfo it returns just "999". The table text wins over
        // errorInfo whenever the code is known.
        code = code?.Trim();
        if (code != null && KnownErrorCodes.TryGetValue(code, out var decodedErrorCode))
            return code + ":" + decodedErrorCode;
        
        return !string.IsNullOrWhiteSpace(errorInfo) ? code + ":" + errorInfo : code;
    }

    /// <summary>
    /// Убираем (A) из email
    /// </summary>
    public static string NormalizeEmail(string email)
    {
        var s = email.Replace(" AT ", "@");
        s = s.Replace("(A)", "@");
        return s.ToLowerInvariant();
    }

    /// <summary>
    /// Matching is case-insensitive through ToUpperInvariant. A blank value gives None, and any
    /// non-blank code outside the listed ones falls to Net. For example "pu" gives Public, "IT"
    /// gives InclusiveTour and "X" gives Net.
    /// </summary>
    private static FareQualifierEnum ParseFareQualifier(string? value)
    {
        if (!string.IsNullOrWhiteSpace(value))
        {
            return value.ToUpperInvariant() switch
            {
                "F" or "R" or "PU" => FareQualifierEnum.Public,
                "IT" or "Y" => FareQualifierEnum.InclusiveTour,
                "BT" or "W" => FareQualifierEnum.BulkTour,
                _ => FareQualifierEnum.Net
            };
        }

        return FareQualifierEnum.None;
    }

    /// <summary>
    /// Builds a fixed price quote from one stored TST, using the PNR reply for freetext elements
    /// and an earlier stored quote (exists) for every value the TST does not carry, such as
    /// commissions, codes, penalties and fare-type restrictions. sessionPlace is resolved from the
    /// booking's home place only when a local time must be converted to UTC, and the resolved value
    /// is reused for later conversions.
    /// </summary>
    public static GdsFixedPQ FillGdsPQ(DataContext context, GdsBooking book, webservices.amadeus.PNR_Reply6? pnrReply, GdsFixedPQ? exists, webservices.amadeus.Ticket_DisplayTSTReplyFareList tst, Place? sessionPlace)
    {
        // Takes the long freetext of the first "FT" data element's type "12" entry. It is later
        // passed in the constructor slot that otherwise receives exists.TourCode, so when present
        // it takes precedence.
        string? createdInfo = pnrReply?.dataElementsMaster?.dataElementsIndiv?.FirstOrDefault(x => x?.elementManagementData?.segmentName == "FT")?.otherDataFreetext?.FirstOrDefault(y => y.freetextDetail.type == "12")?.longFreetext;
        var c = tst.fareReference.uniqueReference;
        var passengers = book.GetPassengers(context);
        // Prefers the office entry with originator type "P", otherwise the first entry. First
        // throws if the TST lists no offices. The PCC must be present or an
        // InvalidOperationException stops the build.
        var office = tst.officeDetails.FirstOrDefault(x => x.originatorTypeCode == "P") ?? tst.officeDetails.First();
        string pcc = office.originIdentification.inHouseIdentification2 ?? throw new InvalidOperationException("PCC is null");
        DateTime? created = null, ticketingDate = null, modified = null, validatingUntil = null;
        string? validatingInfo = null;
        // The "CRD" last-ticketing entry sets both ticketingDate and created. A value with a zero
        // time of day is taken as is, otherwise it is converted from the home place's local time
        // to UTC.
        var ltdCrt = tst.lastTktDate.FirstOrDefault(ltd => ltd.businessSemantic == "CRD");
        if (ltdCrt != null)
        {
            var ticketingDateTime = GetDate(ltdCrt.dateTime.year, ltdCrt.dateTime.month, ltdCrt.dateTime.day);
            ticketingDate = ticketingDateTime;
            if (ticketingDateTime.TimeOfDay == TimeSpan.Zero)
                created = ticketingDateTime;
            else
                created = (sessionPlace ??= book.GetHomePlace(context)).LocalTimeToUtc(context, ticketingDateTime);

            // If the earlier quote was created on the same calendar day and its CreatedUtc has a
            // real time of day, that timestamp is kept. This avoids losing time precision to the
            // date-only reply value. Example: CRD gives 15 Mar 2024 00:00 and exists.CreatedUtc is
            // 15 Mar 2024 09:12, so ticketingDate stays 09:12 and created takes exists.Created
            // when set.
            if (exists?.CreatedUtc.HasValue == true && exists.CreatedUtc.Value.Date == ticketingDate && exists.CreatedUtc.Value.TimeOfDay != TimeSpan.Zero)
            {
                ticketingDate = exists.CreatedUtc.Value;
                created = exists.Created ?? ticketingDateTime;
            }
        }

        // The "LMD" date becomes modified. It also serves below as the rate date for tax currency
        // conversion, ahead of created.
        var ltdLmd = tst.lastTktDate.FirstOrDefault(ltd => ltd.businessSemantic == "LMD");
        if (ltdLmd != null)
        {
            DateTime ticketingDateTime = GetDate(ltdLmd.dateTime.year, ltdLmd.dateTime.month, ltdLmd.dateTime.day);
            modified = ticketingDateTime;
        }
            
        // The "LT" entry carries hour and minute. A non-zero time is converted from local to UTC,
        // and validatingInfo records the TST number, for example "TST #3".
        var ltdLt = tst.lastTktDate.FirstOrDefault(ltd => ltd.businessSemantic == "LT");
        if (ltdLt != null)
        {
            var ticketingDateTime = GetDate(ltdLt.dateTime.year, ltdLt.dateTime.month, ltdLt.dateTime.day, ltdLt.dateTime.hour, ltdLt.dateTime.minutes);
            if (ticketingDateTime.TimeOfDay != TimeSpan.Zero)
            {
                ticketingDateTime = (sessionPlace ?? book.GetHomePlace(context)).LocalTimeToUtc(context, ticketingDateTime);
            }
            validatingUntil = ticketingDateTime;
            validatingInfo = $"TST #{c}";
        }
        var allFlightSegments = book.GetSegments(context).OfType<GdsFlightSegment>().ToArray();
        var flightSegmentValuedDescriptors = GetFlightSegmentValuedDescriptors(context, tst, allFlightSegments);
        // The validating carrier defaults to an empty string. A booking-level ticketing carrier
        // whose segment set matches this TST's descriptor tattoos overrides it and also supplies
        // isPrivate from InflictedCarrier.
        string carrierCode = "";
        bool isPrivate = false;
        if (tst.validatingCarrier?.carrierInformation != null)
            carrierCode = tst.validatingCarrier.carrierInformation.carrierCode;
        if (book.TicketingCarriers != null && book.TicketingCarriers.Length > 0)
        {
            var realsegments = book.GetRealFlightSegments(context);
            var tc = book.TicketingCarriers.FirstOrDefault(tc => tc.SameSegments(flightSegmentValuedDescriptors.Select(d => d.GetTattoo(realsegments))));
            if (tc != null)
            {
                carrierCode = tc.CarrierCode ?? "";
                isPrivate = tc.InflictedCarrier;
            }
        }
        // Keeps only references whose qualifier starts with 'P'. When the TST status flag is
        // "INF", every index gets an "INF" suffix, so passenger 2 becomes "2INF", matching how
        // infant passenger indexes are compared through PaxTattoosComparer.
        var paxIndexes = tst.paxSegReference
            .Where(psr => psr.refQualifier[0] == 'P')
            .Select(psr =>
            {
                var id = psr.refNumber.ToString(CultureInfo.InvariantCulture);
                if (tst.statusInformation.firstStatusDetails.tstFlag == "INF")
                    id += "INF";
                return id;
            })
            .ToArray();
        // The passenger type comes from the passenger matching the first index. An infant TST
        // whose index matches no passenger is treated as a malformed reply and aborts with
        // FatalFunctionCallException rather than producing a quote without a type.
        var originalPaxType = passengers.FirstOrDefault(pax => PaxTattoosComparer.Default.Equals(pax.PaxIndex, paxIndexes.FirstOrDefault()))?.OriginalPaxType;
        if (originalPaxType == null && (paxIndexes.FirstOrDefault()?.EndsWith("INF") ?? false))
        {
            throw new FatalFunctionCallException("Amadeus XML parser", $"TST for infant was detected without INF PAX record. TST:{c}");
        }
        MoneyValue? baseFare = null, equivalent = null, extraTax = null, total = null, alternativeTotal = null, tourCost = null;
        List<GdsTax>? taxes = null;

        GdsOfficeInfo? givenOffice = null;
        // Sorts supplementary amounts by qualifier: "B" base fare, "E" equivalent, "TTX" total
        // tax, "712" grand total, "TOF" tour cost. Blank or unparsable amounts are skipped,
        // unknown qualifiers are ignored, and a repeated qualifier keeps its last value.
        if (tst.fareDataInformation?.fareDataSupInformation != null)
            foreach (var fareDataSupInformation in tst.fareDataInformation.fareDataSupInformation)
            {
                if (string.IsNullOrWhiteSpace(fareDataSupInformation.fareAmount))
                    continue;
                if (!decimal.TryParse(fareDataSupInformation.fareAmount, NumberStyles.Any, CultureInfo.InvariantCulture, out var amount))
                    continue;
                var fare = new MoneyValue(amount, fareDataSupInformation.fareCurrency);
                switch (fareDataSupInformation.fareDataQualifier)
                {
                    case "B":
                        baseFare = fare;
                        break;
                    case "E":
                        equivalent = fare;
                        break;
                    case "TTX":
                        extraTax = fare;
                        break;
                    case "712":
                        total = fare;
                        break;
                    case "TOF":
                        tourCost = fare;
                        break;
                }
            }

        // The tax sum is built only when no "TTX" total was given. If taxInformation is null,
        // extraTax and the taxes list both stay null. Only entries with qualifier "TAX" and an
        // amount count, and decimal.Parse throws on a non-numeric amount.
        if (extraTax == null)
        {
            var totalTaxes = new MoneyValue();
            if (tst.taxInformation != null)
            {
                taxes = new();
                foreach (var taxInformation in tst.taxInformation)
                {
                    var main = taxInformation.amountDetails?.fareDataMainInformation;
                    if (main?.fareAmount == null || main.fareDataQualifier != "TAX")
                        continue;
                    var tax = new MoneyValue(decimal.Parse(main.fareAmount, CultureInfo.InvariantCulture), main.fareCurrency);
                    // Для тех у кого по какой то причине не указана валюта используем валюту последнего посчитанного тарифа
                    if (!string.IsNullOrEmpty(totalTaxes.Currency) && !string.IsNullOrEmpty(tax.Currency) && totalTaxes.Currency != tax.Currency)
                    {
                        // A tax is converted into the running total's currency only when both
                        // currencies are non-empty and differ. The office is looked up once and
                        // reused, and the rate date is modified, else created. Example: 10 EUR
                        // then 5 USD means the USD tax is converted to EUR before adding.
                        givenOffice ??= GdsOfficeInfo.GetOfficeInfo(context, GdsEnum.Amadeus, pcc);
                        tax = CurrencyRate.Convert(context, tax, totalTaxes.Currency, givenOffice?.GetCountryCode(context), modified ?? created, "Amadeus");
                    }

                    // Every TAX line adds to the total, but only lines with an ISO country code
                    // also go into the itemised taxes list, so the list can sum to less than
                    // extraTax.
                    if (!string.IsNullOrWhiteSpace(taxInformation.taxDetails?.taxType?.isoCountry))
                    {
                        taxes.Add(new GdsTax(taxInformation.taxDetails?.taxType?.isoCountry, tax));
                    }
                    totalTaxes += tax;
                }
                extraTax = totalTaxes;
            }
        }

        // Builds one fare component per detail group. The OfType filter drops groups that return
        // null, and a null group array gives an empty result. An amount in "NUC" is relabelled
        // "USD" when the base fare or total is in USD.
        GdsFareComponent[] fareComponents = tst.fareComponentDetailsGroup?.Select(x =>
        {
            string? currency = x?.monetaryInformation?.monetaryDetails?.currency;
            if (currency == "NUC" && (baseFare?.Currency == "USD" || total?.Currency == "USD"))
                currency = "USD"; // Некоторые перевозчики (Hahn Air,Vueling Airlines,GoJet Airlines) выписывают тарифы в долларах
            var amount = new MoneyValue(x?.monetaryInformation?.monetaryDetails?.amount, currency);
            var fareBasis = x?.componentClassInfo?.fareBasisDetails?.rateTariffClass;
            var from = x?.marketFareComponent?.boardPointDetails?.trueLocationId;
            var to = x?.marketFareComponent?.offpointDetails?.trueLocationId;
            // A component with no fare basis, no board point or no off point is logged at debug
            // level and skipped, not built with placeholders.
            if (fareBasis==null || from==null || to==null)
            {
                Logger.Debug("Skip GdsFareComponent creation. FareBasis={FareBasis} From={From} To={To}", fareBasis, from, to);
                return null;
            }
            
            // The fare family owner wins as governing carrier. Otherwise the quote's validating
            // carrier is used, which may be the empty string set above.
            var governingCarrier = x?.fareFamilyOwner?.companyIdentification?.otherCompany ?? carrierCode;
            
            // The single class comes from the first descriptor matching the carrier, the fare
            // basis and one of the component's coupon tattoos. The class list matches only the
            // carrier and tattoos, so it can include classes from descriptors with a different
            // fare basis.
            string reservationClassCode =  flightSegmentValuedDescriptors
                .FirstOrDefault(d => d.CarrierCode == governingCarrier && d.FareBasis == fareBasis && x?.couponDetailsGroup?.Any(g => g.productId?.referenceDetails?.value == d.GetTattoo(allFlightSegments)) == true)?.ReservationClassCode;
            var reservationClassCodes = flightSegmentValuedDescriptors.Where(d=>d.CarrierCode==governingCarrier && x?.couponDetailsGroup?.Any(g => g.productId?.referenceDetails?.value == d.GetTattoo(allFlightSegments)) == true).Select(d => d.ReservationClassCode).OfType<string>().ToArray();
            string? governingCarrierCode = governingCarrier;
            // Collects the carrier of every descriptor in the quote, not only this component's,
            // and keeps duplicates.
            var valuedCarriers = flightSegmentValuedDescriptors.Select(d => d.CarrierCode).OfType<string>().ToArray();
            var fareBasisCode = fareBasis;
            var fromCode = from;
            var toCode = to;
            var direction = GetFareComponentDirection(context, book, x);
            var departureDateTime = GetFareComponentDeparture(context, book, x);
            // Recomputed for every component over all detail groups. MinValue stands in when no
            // departure is resolvable.
            var firstDeparture = GetFareComponentsFirstDeparture(context, book, tst.fareComponentDetailsGroup) ?? DateTime.MinValue;
            var ticketCreation = created;
            string? ticketingFlights = reservationClassCode;
            string[]? ticketingQualifiedFlights = reservationClassCodes;

            return new GdsFareComponent(
                governingCarrierCode,
                valuedCarriers,
                fareBasisCode,
                fromCode,
                toCode,
                direction,
                departureDateTime,
                firstDeparture,
                ticketCreation,
                ticketingFlights,
                ticketingQualifiedFlights,
                null,
                amount
            );
        }).OfType<GdsFareComponent>().ToArray() ?? Array.Empty<GdsFareComponent>();

        // These restriction flags and preferences are not in the TST, so they come from the
        // earlier quote. Each is false or null when there is none.
        var noMixedFTypes = exists?.ProhibitUnbundledFareTypes ?? false;
        var noBaggageFTypes = exists?.ProhibitNoBaggageFareTypes ?? false;
        var noRefundableFTypes = exists?.ProhibitNonRefundableFareTypes ?? false;
        var noChangeableFTypes = exists?.ProhibitNonChangeableFareTypes ?? false;
        var noRestrictedFTypes = exists?.ProhibitRestrictedFares ?? false;
        var minBaggage = exists?.MinimalBaggage;
        var requestedPOS = exists?.PointOfSale;
        var requestedDiscounts = exists?.DiscountCodes;
        var isForcedIt = tst.fareDataInformation?.fareDataMainInformation?.fareDataQualifier == "IT";
        

        // Brand matches are kept from the earlier quote only if it had at least one matched brand.
        // A new descriptor that already has a matched, non-blank brand is left alone. Others take
        // the brand from an equal old descriptor with the same fare basis.
        if (exists?.FlightSegmentValuedDescriptors.Any(x=>x.BrandCodeMatched) == true) // transfer type (only brand)
        {
            foreach (var descriptor in flightSegmentValuedDescriptors)
            {
                if (descriptor.BrandCodeMatched && !string.IsNullOrWhiteSpace(descriptor.BrandCode))
                {
                    continue;
                }

                var existDescriptor = exists.FlightSegmentValuedDescriptors.FirstOrDefault(x => x.Equals(descriptor) && x.FareBasis == descriptor.FareBasis);
                if (existDescriptor != null)
                {
                    descriptor.BrandCode = existDescriptor.BrandCode;
                    descriptor.BrandCodeMatched = existDescriptor.BrandCodeMatched;
                }
            }
        }
        // The round-the-world flag is copied the same way, from an equal old descriptor with the
        // same fare basis, whenever any old descriptor had it set.
        if (exists?.FlightSegmentValuedDescriptors.Any(x=>x.RoundTheWorld.GetValueOrDefault()) == true) // transfer type (only round the world)
        {
            foreach (var descriptor in flightSegmentValuedDescriptors)
            {
                var existDescriptor = exists.FlightSegmentValuedDescriptors.FirstOrDefault(x => x.Equals(descriptor) && x.FareBasis == descriptor.FareBasis);
                if (existDescriptor != null)
                {
                    descriptor.RoundTheWorld = existDescriptor.RoundTheWorld;
                }
            }
        }

        // The status starts Active and becomes PNCForced on a "PNC" flag. The Broken check further
        // down is applied last, so it overrides both.
        var status = GdsPQStatusEnum.Active;
        if(tst.statusInformation.otherStatusDetails?.Any(x=>x.tstFlag=="PNC")==true) status = GdsPQStatusEnum.PNCForced;
        string? voidInfo = null;
        // Each "FE" element's non-null freetexts are joined with "/", and elements are joined with
        // newlines. Example: elements ["A","B"] and ["C"] give "A/B\nC". The value stays null when
        // there are no such elements.
        if (pnrReply?.dataElementsMaster?.dataElementsIndiv!=null)
        {
            var fes = pnrReply.dataElementsMaster.dataElementsIndiv.Where(x => x.elementManagementData?.segmentName == "FE" && x.otherDataFreetext?.Any(f=>f?.longFreetext!=null)==true).ToArray();
            if (fes.Length > 0)
            {
                voidInfo = string.Join("\n", fes.Select(x => string.Join("/", x.otherDataFreetext.Where(y => y.longFreetext != null).Select(y => y.longFreetext))));
            }
        }
        bool? cardDisabled = null;
        if (tst.pricingInformation?.tstInformation?.tstIndicator is "F" or "G" or "T" or "B")
            cardDisabled = true;
        if (tst.pricingInformation?.tstInformation?.tstIndicator is "A" or "I")
            cardDisabled = false;

        // A quote with no passenger indexes, no descriptors, or any descriptor lacking a departure
        // or arrival code is marked Broken, whatever status was set before.
        if (paxIndexes.Length == 0 || flightSegmentValuedDescriptors.Length == 0 || flightSegmentValuedDescriptors.Any(x => string.IsNullOrEmpty(x.DepartureCode) || string.IsNullOrEmpty(x.ArrivalCode)))
            status = GdsPQStatusEnum.Broken;
        
        // The tour code is the description of the first "FCA" attribute across all other-pricing
        // entries, or null.
        var tourCode = tst.otherPricingInfo?.SelectMany(x => x.attributeDetails)?.FirstOrDefault(x=>x.attributeType=="FCA")?.attributeDescription;

        // The office identifier is written as "inHouse2*inHouse1". Values the reply lacks are
        // passed through from exists. GdsPricingId falls back to 0, and CardDisabled keeps the old
        // value while IsPrivate takes the newly derived flag.
        return new GdsFixedPQ(book.Id, c.ToString(CultureInfo.InvariantCulture), GdsEnum.Amadeus, pcc, $"{office.originIdentification.inHouseIdentification2}*{office.originIdentification.inHouseIdentification1}", carrierCode, isPrivate, created, ticketingDate, originalPaxType, paxIndexes, flightSegmentValuedDescriptors, exists?.PricingFareType ?? FareTypeEnum.Unknown, exists?.Commission, exists?.AccountCodes, exists?.ForceAccountCodesUse ?? false, exists?.CorporateCodes, exists?.ForceCorporateCodesUse ?? false, exists?.PlainFop, exists?.Card, baseFare, equivalent, extraTax, total, exists?.AlternativeTotal, alternativeTotal, exists?.CommissionValue, tourCost, validatingUntil, validatingInfo, exists?.Penalties, status, exists?.CreationCommand, fareComponents, tourCode, noMixedFTypes, noBaggageFTypes, noRefundableFTypes, noChangeableFTypes, noRestrictedFTypes, exists?.ProhibitFarePenalty, exists?.ForcePaxType ?? false, minBaggage, requestedPOS, requestedDiscounts, null, voidInfo, exists?.AccompaniedBy, exists?.CardDisabled, exists?.HemisphereCode, exists?.JourneyCode, exists?.Markup, exists?.MarkupTicketDesignator, exists?.EndoAddition, exists?.EndoOverride, createdInfo ?? exists?.TourCode,
            exists?.TourCodeType, exists?.ForcedTourCode, exists?.TaxExempts, isForcedIt
            )
        {
            FareQualifier = ParseFareQualifier(tst.fareDataInformation?.fareDataMainInformation?.fareDataQualifier),
            FareQualifierCode = tst.fareDataInformation?.fareDataMainInformation?.fareDataQualifier,
            Modified = modified,
            CreatedByDaemon = exists?.CreatedByDaemon,
            GdsPricingId = exists?.GdsPricingId ?? 0,
            Taxes = taxes?.ToArray(),
            IsPrivate = cardDisabled
        };
    }
    
    /// <summary>
    /// Parses each segment's departure date string through the length-based GetDate, so an
    /// unsupported format throws. An empty or null group gives null instead of a date.
    /// </summary>
    private static DateTime? GetFareComponentsFirstDeparture(DataContext context, GdsBooking book, webservices.amadeus.Fare_InformativePricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupSegmentLevelGroup[] segmentLevelGroup)
    {
        if (segmentLevelGroup == null || segmentLevelGroup.Length == 0)
            return null;
        var min = segmentLevelGroup.Select(x => GetDate(x.segmentInformation.flightDate.departureDate)).Min();
        if (min == DateTime.MinValue)
            return null;
        return min;
    }
    
    /// <summary>
    /// Takes the minimum over all components. A component whose segments cannot be resolved returns
    /// MinValue, which wins the Min, so one unresolved component makes the whole result null.
    /// </summary>
    private static DateTime? GetFareComponentsFirstDeparture(DataContext context, GdsBooking book, webservices.amadeus.IFareComponentDetails[]? detailsGroups)
    {
        if (detailsGroups == null || detailsGroups.Length == 0)
            return null;
        var min = detailsGroups.Select(x => GetFareComponentDeparture(context, book, x)).Min();
        if (min == DateTime.MinValue)
            return null;
        return min;
    }
    
    /// <summary>
    /// Segments are first matched by the coupon tattoos. If none match, the booking's route between
    /// the component's board and off points is used. With still no segments, a warning is logged
    /// and MinValue returned.
    /// </summary>
    private static DateTime GetFareComponentDeparture(DataContext context, GdsBooking book, webservices.amadeus.IFareComponentDetails? fareComponentDetails)
    {
        List<GdsFlightSegment>? realSegments = null;
        if (fareComponentDetails?.couponDetailsGroup?.Length > 0)
        {
            var allSegments = book.GetSegments(context).OfType<GdsFlightSegment>().ToArray();
            realSegments = allSegments.Where(seg =>
                fareComponentDetails.couponDetailsGroup.Any(g => g.productId?.referenceDetails?.value == seg.Tattoo)).ToList();
        }
        if (realSegments == null || realSegments.Count == 0)
        {
            realSegments = book.GetRouteSegments(
                context,
                fareComponentDetails?.marketFareComponent?.boardPointDetails?.trueLocationId,
                fareComponentDetails?.marketFareComponent?.offpointDetails?.trueLocationId
            );
        }
        if (realSegments.Count == 0)
        {
            Logger.Warning("GetFareComponentDeparture: cannot get segments for component {@FareComponentID}", fareComponentDetails?.fareComponentID);
            return DateTime.MinValue;
        }
        // The earliest segment is chosen by its UTC departure, but the value returned is that
        // segment's DepartureDateTime property.
        var minSegment = realSegments.MinBy(x => x.GetDepartureDateTimeUtc(context));
        return minSegment?.DepartureDateTime ?? DateTime.MinValue;
    }
    
    /// <summary>
    /// A null group gives Unknown, and a booking without a return place gives InBound. Otherwise
    /// the booking's real flight segments are walked in order, and segments of this component are
    /// sorted into before and after the turnaround point.
    /// </summary>
    private static GdsFareComponent.DirectionEnum GetFareComponentDirection(DataContext context, GdsBooking book, webservices.amadeus.IFareComponentDetails? fareComponentDetailsGroup)
    {
        if (fareComponentDetailsGroup == null)
            return GdsFareComponent.DirectionEnum.Unknown;
        if (String.IsNullOrWhiteSpace(book.ReturnPlaceCode))
            return GdsFareComponent.DirectionEnum.InBound;
        
        // Все сегментами, которые образую этот компонент тарифа
        var segments = book.GetRouteSegments(context, fareComponentDetailsGroup.marketFareComponent?.boardPointDetails.trueLocationId, fareComponentDetailsGroup.marketFareComponent?.offpointDetails.trueLocationId);

        // Отдельно сегменты в одну и вторую сторону
        bool to = false;
        bool from = false;
        bool changePoint = false;
        // Once a segment departs from the return place, changePoint stays true for every later
        // segment. Example: route A→B then B→A with return place B. A component covering only A→B
        // sets to and gives InBound, and one covering only B→A sets from and gives Outbound.
        foreach (GdsFlightSegment segment in book.GetRealFlightSegments(context))
        {
            // Если это точка разворота - переключаемся, что бы накапливать на потом
            if (segment.DepartureCode == book.ReturnPlaceCode)
                changePoint = true;
                
            // Смотрим только сегменты тарифа
            if (!segments.Any(x => x.Equals(segment)))
                continue;

            if (changePoint)
                from = true;
            else 
                to = true;
        }
            
            // A component with segments on both sides of the turnaround, or with none of the
            // booking's segments, gives Unknown.
            if (to && ! from)
                return GdsFareComponent.DirectionEnum.InBound;
            if (! to && from)
                return GdsFareComponent.DirectionEnum.Outbound;
            return GdsFareComponent.DirectionEnum.Unknown;
    }
    
    /// <summary>
    /// Builds a priced offer (evaluation) from a generic fare list. An optional rebook list lets
    /// descriptors take segment details from rebooked segments. The evaluation is stamped with
    /// UnitTestHelpers.UtcNow and id 0.
    /// </summary>
    public static GdsEvaluation CreateEvaluation(DataContext context, GdsBooking book, string pcc, string signature, IGdsPricingParameters pricingParameters, webservices.amadeus.IFareList fareList, Place? sessionPlace, GdsSegmentRebookList? segmentRebookList = null)
    {
        var c = fareList.fareReference?.uniqueReference?.ToString(CultureInfo.InvariantCulture);
        var fareQualifier = ParseFareQualifier(fareList.fareDataInformation?.fareDataMainInformation?.fareDataQualifier);
        var mainDataFareQualifier = fareList.fareDataInformation?.fareDataMainInformation?.fareDataQualifier;
        MoneyValue? alternativeTotal = null;

        // Техсбор на абонентку
        if (fareList.feeBreakdown != null)
        {
            // Sums every fee amount under fee breakdowns with option "OB" into alternativeTotal.
            // Null fee detail or amount arrays are treated as empty.
            alternativeTotal = fareList.feeBreakdown.Where(fb => fb.feeType != null && fb.feeType.selectionDetails != null && fb.feeType.selectionDetails.option == "OB" && fb.feeDetails != null)
                .SelectMany(fb => fb.feeDetails ?? Array.Empty<webservices.amadeus.IFeeDetails>())
                .SelectMany(d => d.feeAmounts ?? Array.Empty<webservices.amadeus.IMonetaryDetails>()).Sum(fa => new MoneyValue(fa.amount, fa.currency));
        }
        
        var code = (string?)null;
        // The validating carrier is taken from the reply when present. Otherwise the first
        // other-pricing entry that has a "PAY" attribute ends the search, and its first two word
        // characters become the code. If the regex fails there, the code stays empty.
        if (fareList.validatingCarrier?.carrierInformation != null)
            code = fareList.validatingCarrier.carrierInformation.carrierCode;
        if (string.IsNullOrWhiteSpace(code))
        {
            // Has Certificate
            if (fareList.otherPricingInfo != null)
                foreach (var otherPricingInfo in fareList.otherPricingInfo)
                {
                    var attr = otherPricingInfo.attributeDetails?.FirstOrDefault(a => a.attributeType == "PAY");
                    if (attr == null)
                        continue;
                    var match = CCodeRegex().Match(attr.attributeDescription ?? "");
                    if (match.Success)
                    {
                        code = match.Groups["code"].Value;
                    }
                    break;
                }
        }

        DateTime? validatingUntilUtc = null;
        string? validatingInfo = null;
        // Only an "LT" last-ticketing date is used. It is always converted from the session or
        // home place's local time to UTC, even when the time is midnight.
        if (fareList.lastTktDate != null)
            if (fareList.lastTktDate.businessSemantic == "LT")
            {
                var validatingUntilDateTime = fareList.lastTktDate.dateTime;
                if (validatingUntilDateTime != null)
                {
                    // Having found the time zone, we correct the time
                    var utc = GetDate(validatingUntilDateTime.year, validatingUntilDateTime.month, validatingUntilDateTime.day, validatingUntilDateTime.hour, validatingUntilDateTime.minutes);
                    utc = (sessionPlace ?? book.GetHomePlace(context)).LocalTimeToUtc(context, utc);
                    validatingUntilUtc = utc;
                    validatingInfo = "TST #" + c;
                }
            }

        // Passengers
        var paxIndexes = fareList.paxSegReference?
            .Where(psr => psr.refQualifier[0] == 'P')
            .Select(psr =>
            {
                // Here the infant suffix depends on the reference qualifier "PI" rather than a TST
                // flag. Example: a "PI" reference 1 gives "1INF", and a "PT" reference 1 gives
                // "1".
                var id = psr.refNumber?.ToString(CultureInfo.InvariantCulture);
                if (psr.refQualifier == "PI")
                    id += "INF";
                return id;
            })
            .ToArray() ?? Array.Empty<string>();
        var passengers = book.GetPassengers(context);
        // Requires at least one passenger reference and a booking passenger matching the first
        // one. Otherwise indexing the empty array or First throws.
        string originalPaxType = passengers.First(pax => PaxTattoosComparer.Default.Equals(pax.PaxIndex, paxIndexes[0])).OriginalPaxType;

        var descriptors = GetFlightSegmentValuedDescriptors(context, fareList, book.GetRealFlightSegments(context), segmentRebookList);
        var tourCode = fareList.otherPricingInfo?.SelectMany(x => x.attributeDetails ?? Array.Empty<webservices.amadeus.IAttributeDetails>()).FirstOrDefault(x => x.attributeType == "FCA")?.attributeDescription;

        GdsFareComponent[] fareComponents = GetFareComponents(context, book, fareList);
        
        MoneyValue? baseFare = null, equivalent = null, extraTax = null, total = null, tourCost = null;

        // Same qualifier sorting as in FillGdsPQ. A null supplementary list is treated as empty.
        foreach (var el in fareList.fareDataInformation?.fareDataSupInformation ?? [])
        {
            if (string.IsNullOrWhiteSpace(el.fareAmount))
                continue;
            if (!decimal.TryParse(el.fareAmount, NumberStyles.Any, CultureInfo.InvariantCulture, out var amount))
                continue;
            var mv = new MoneyValue(amount, el.fareCurrency);
            switch (el.fareDataQualifier)
            {
                case "B":
                    baseFare = mv;
                    break;
                case "E":
                    equivalent = mv;
                    break;
                case "TTX":
                    extraTax = mv;
                    break;
                case "712":
                    total = mv;
                    break;
                case "TOF":
                    tourCost = mv;
                    break;
            }
        }

        // Without a "TTX" total, "TAX" lines are summed without currency conversion and without an
        // itemised list. An entry with no main information fails the qualifier test and is
        // skipped.
        if (extraTax == null)
        {
            var totalTaxes = new MoneyValue();
            if (fareList.taxInformation != null)
            {
                foreach (var taxInformation in fareList.taxInformation)
                {
                    var main = taxInformation.amountDetails?.fareDataMainInformation;
                    if (main?.fareDataQualifier != "TAX")
                        continue;
                    var tax = new MoneyValue(decimal.Parse(main.fareAmount, CultureInfo.InvariantCulture), main.fareCurrency);
                    totalTaxes += tax;
                }
                extraTax = totalTaxes;
            }
        }

        // The enforced-carrier flag is true when pricing parameters name an enforced carrier. The
        // "TOF" tour cost is passed as obFees. Pricing is null when the parameters are not a
        // GdsPricing.
        GdsEvaluation evaluation = new GdsEvaluation(
            0,
            c,
            GdsEnum.Amadeus,
            pcc,
            signature,
            code,
            !string.IsNullOrWhiteSpace(pricingParameters.EnforcedCarrier),
            null,
            UnitTestHelpers.UtcNow,
            originalPaxType,
            paxIndexes,
            descriptors.ToArray(),
            baseFare,
            equivalent,
            extraTax,
            total,
            alternativeTotal: alternativeTotal,
            feeTotal: null,
            obFees: tourCost,

            lastTicketingDate: validatingUntilUtc,
            lastTicketingNote: validatingInfo,
            penalties: null,
            markup: null,
            markupTicketDesignator: null,
            fareComponents: fareComponents,
            tourCode: tourCode,
            tourCodeType: null,
            forcedTourCode: null,
            pricing: pricingParameters as GdsPricing
        )
        {
            FareQualifier = fareQualifier,
            FareQualifierCode = mainDataFareQualifier
        };

        return evaluation;
    }

    /// <summary>
    /// Builds components for an informative-pricing group. The governing carrier is the fare family
    /// owner, or else the pricing indicators' company. Every component gets the same departure
    /// date, parsed from the pricing indicators' date string.
    /// </summary>
    public static GdsFareComponent[] GetFareComponents(DataContext context, GdsBooking book, webservices.amadeus.Fare_InformativePricingWithoutPNRReplyMainGroupPricingGroupLevelGroup fareList)
    {
        var allSegments = book.GetSegments(context).OfType<GdsFlightSegment>().ToArray();
        List<GdsFareComponent> components = new List<GdsFareComponent>();
        var fareInfoGroupFareComponentDetailsGroup = fareList.fareInfoGroup.fareComponentDetailsGroup ?? Array.Empty<webservices.amadeus.FareComponentDtlsType>();
        for (var i = 0; i < fareInfoGroupFareComponentDetailsGroup.Length; i++)
        {
            var detailsGroup = fareInfoGroupFareComponentDetailsGroup[i];
            var currency = detailsGroup.monetaryInformation?.monetaryDetails?.currency;
            var amount = new MoneyValue(detailsGroup.monetaryInformation?.monetaryDetails?.amount, currency);
            var governingCarrier = detailsGroup.fareFamilyOwner?.companyIdentification.otherCompany ?? fareList.fareInfoGroup.pricingIndicators.companyDetails.otherCompany;

            var carriers = new[] {
                detailsGroup.fareFamilyOwner?.companyIdentification.otherCompany,
                fareList.fareInfoGroup.pricingIndicators.companyDetails.otherCompany
            };

            // The single class comes from the first booking segment marketed by the governing
            // carrier whose tattoo is in the coupon list. The class list takes every
            // coupon-matched segment whatever its carrier.
            string reservationClassCode = allSegments
                .FirstOrDefault(seg => seg.MarketingCarrierCode == governingCarrier && detailsGroup.couponDetailsGroup.Any(g => g.productId?.referenceDetails?.value == seg.Tattoo))?.ReservationClassCode;
            var ticketingQualifiedFlights = allSegments
                .Where(seg => detailsGroup.couponDetailsGroup.Any(g => g.productId?.referenceDetails?.value == seg.Tattoo))
                .Select(seg => seg.ReservationClassCode)
                .OfType<string>()
                .ToArray();

            // Up to two validating carriers (fare family owner and pricing company), with empties
            // removed and duplicates collapsed.
            string[] validatingCarriers = carriers.Where(x => !string.IsNullOrEmpty(x)).OfType<string>().Distinct().ToArray();
            var fareBasis = detailsGroup.componentClassInfo?.fareBasisDetails?.rateTariffClass;
            //Hack, при ошибке в тарифе фар бесис могут не указать
            var cabin = detailsGroup.marketFareComponent?.boardPointDetails?.trueLocationId;
            // A missing board or off point becomes "---" so the component can still be built when
            // the fare lacks them.
            if (cabin == null)
            {
                cabin = "---";
            }
            
            var cabin1 = detailsGroup.marketFareComponent?.offpointDetails?.trueLocationId;
            if (cabin1 == null)
            {
                cabin1 = "---";
            }

            var direction = GetFareComponentDirection(context, book, detailsGroup);
            var departureDateTime = GetDate(fareList.fareInfoGroup.pricingIndicators.productDateTimeDetails.departureDate);
            // The first departure is taken from the segment-level group's date strings, not from
            // booking segments, and is MinValue when unavailable.
            var firstDeparture = GetFareComponentsFirstDeparture(context, book, fareList.fareInfoGroup.segmentLevelGroup) ?? DateTime.MinValue;
            string? ticketingFlights = reservationClassCode;
            string[] ticketingQualifiedFlights1 = ticketingQualifiedFlights;
            DateTime? ticketCreation = null;
            
            components.Add(new GdsFareComponent(
                governingCarrier,
                validatingCarriers,
                fareBasis,
                cabin,
                cabin1,
                direction,
                departureDateTime,
                firstDeparture,
                ticketCreation,
                ticketingFlights,
                ticketingQualifiedFlights1,
                null,
                amount
            ));
        }

        return components.ToArray();
    }
    
    /// <summary>
    /// Builds components for a generic fare list. The governing carrier is the fare family owner,
    /// else the validating carrier. Validating carriers also include the marketing carriers of
    /// coupon-matched segments, deduplicated and without empties.
    /// </summary>
    private static GdsFareComponent[] GetFareComponents(DataContext context, GdsBooking book, webservices.amadeus.IFareList fareList)
    {
        var allSegments = book.GetSegments(context).OfType<GdsFlightSegment>().ToArray();
        List<GdsFareComponent> components = new List<GdsFareComponent>();
        var fareComponentDetailsGroup = fareList.fareComponentDetailsGroup ?? Array.Empty<webservices.amadeus.IFareComponentDetails>();
        for (var i = 0; i < fareComponentDetailsGroup.Length; i++)
        {
            var detailsGroup = fareComponentDetailsGroup[i];
            var currency = detailsGroup.monetaryInformation?.monetaryDetails?.currency;
            var amount = new MoneyValue(detailsGroup.monetaryInformation?.monetaryDetails?.amount, currency);
            var carrierCode = detailsGroup.fareFamilyOwner?.companyIdentification?.otherCompany;
            if (carrierCode == null)
            {
                carrierCode = fareList.validatingCarrier?.carrierInformation?.carrierCode;
            }
            var governingCarrier = carrierCode;

            var segments = allSegments.Where(seg => detailsGroup.couponDetailsGroup != null && detailsGroup.couponDetailsGroup.Any(g => g.productId?.referenceDetails?.value == seg.Tattoo)).ToArray();
            var carriers = new[] {
                detailsGroup.fareFamilyOwner?.companyIdentification?.otherCompany,
                fareList.validatingCarrier?.carrierInformation?.carrierCode
            }.Concat(segments.Select(s => s.MarketingCarrierCode));

            var validatingCarriers = carriers.Distinct().Where(x => !string.IsNullOrEmpty(x)).OfType<string>().ToArray();
            var fareBasis = detailsGroup.componentClassInfo?.fareBasisDetails?.rateTariffClass;
            // Находим сохранивший тариф информацию о классе CabinDetails - это может быть разный класс в оффер и в тарифе (бренды и прочие фокусы)
            string? reservationClass = null;
            List<string> reservationClasses = new();
            // Only "ST" coupon references are used. Each is matched to the reply's segment
            // information by tattoo, and its class of service is collected. The first class found
            // is kept unless a later one is a prefix of the fare basis. Example: classes Y then B
            // with fare basis "BLOW" give "B".
            for (var index = 0; index < (detailsGroup.couponDetailsGroup ?? Array.Empty<webservices.amadeus.ICouponDetails>()).Length; index++)
            {
                var couponDetailsGroup = detailsGroup.couponDetailsGroup?[index];
                if (couponDetailsGroup?.productId?.referenceDetails?.type != "ST")
                    continue;
                var segmentInformation = fareList.segmentInformation?.FirstOrDefault(si => si.segmentReference != null && si.segmentReference.Any(sr => sr.refNumber!=null && SegmentTattoosComparer.Default.Equals(sr.refNumber, couponDetailsGroup.productId.referenceDetails.value)));
                var rbd = segmentInformation?.segDetails?.segmentDetail?.classOfService;
                if (rbd != null)
                {
                    reservationClasses.Add(rbd);
                    if (reservationClass == null || (fareBasis != null && fareBasis.StartsWith(rbd)))
                    {
                        reservationClass = rbd;
                    }
                }
            }

            // Distinct classes across the component's coupons, in first-seen order.
            var arr = reservationClasses.Distinct().ToArray();
            string? governingCarrierCode = governingCarrier;
            var validatingCarriers1 = validatingCarriers;
            var fareBasisCode = fareBasis;

            // Missing endpoints become "---" rather than null, as in the other builder.
            var fromCode = detailsGroup.marketFareComponent?.boardPointDetails?.trueLocationId;
            if (fromCode == null)
            {
                fromCode = "---";
            }

            var toCode = detailsGroup.marketFareComponent?.offpointDetails?.trueLocationId;
            if (toCode == null)
            {
                toCode = "---";
            }

            var direction = GetFareComponentDirection(context, book, detailsGroup);
            var departureDateTime = GetFareComponentDeparture(context, book, detailsGroup);
            // Computed over every detail group of the list, so each component carries the same
            // first departure.
            var firstDeparture = GetFareComponentsFirstDeparture(context, book, fareList.fareComponentDetailsGroup) ?? DateTime.MinValue;
            var ticketCreation = (DateTime?)null;
            string? ticketingFlights = reservationClass;
            string[] ticketingQualifiedFlights = arr;
            
            components.Add(new GdsFareComponent(
                governingCarrierCode,
                validatingCarriers1,
                fareBasisCode,
                fromCode,
                toCode,
                direction,
                departureDateTime,
                firstDeparture,
                ticketCreation,
                ticketingFlights,
                ticketingQualifiedFlights,
                null,
                amount
            ));
        }

        return components.ToArray();
    }

    /// <summary>
    /// Same flow as the generic CreateEvaluation, but for a lowest-fare pricing reply. It has no
    /// fee breakdown, so alternativeTotal stays null. The fare reference, fare data and
    /// other-pricing arrays are read without null guards.
    /// </summary>
    public static GdsEvaluation CreateEvaluation(DataContext context, GdsBooking book, string pcc, string signature, IGdsPricingParameters pricingParameters, webservices.amadeus.Fare_PricePNRWithLowestFareReplyFareList tst, Place? sessionPlace)
    {

        var c = tst.fareReference.uniqueReference.ToString(CultureInfo.InvariantCulture);
        var fareQualifier = ParseFareQualifier(tst.fareDataInformation.fareDataMainInformation.fareDataQualifier);
        var mainDataFareQualifier = tst.fareDataInformation.fareDataMainInformation.fareDataQualifier;
        MoneyValue? alternativeTotal = null;
            
        var code = (string?)null;
        if (tst.validatingCarrier?.carrierInformation != null)
            code = tst.validatingCarrier.carrierInformation.carrierCode;
        if (string.IsNullOrWhiteSpace(code))
        {
            // Has Certificate
            foreach (var otherPricingInfo in tst.otherPricingInfo)
            {
                // The loop ends at the first entry that has a "PAY" attribute, whether or not the
                // regex matches.
                var attr = otherPricingInfo.attributeDetails.FirstOrDefault(a => a.attributeType == "PAY");
                if (attr == null)
                    continue;
                var match = CCodeRegex().Match(attr.attributeDescription);
                if (match.Success)
                {
                    code = match.Groups["code"].Value;
                }
                break;
            }
        }

        DateTime? validatingUntilUtc = null;
        string? validatingInfo = null;
        if (tst.lastTktDate != null)
            if (tst.lastTktDate.businessSemantic == "LT")
            {
                webservices.amadeus.IDateTime validatingUntilDateTime = tst.lastTktDate.dateTime;
                if (validatingUntilDateTime != null)
                {
                    // Having found the time zone, we correct the time
                    var utc = GetDate(validatingUntilDateTime.year, validatingUntilDateTime.month, validatingUntilDateTime.day, validatingUntilDateTime.hour, validatingUntilDateTime.minutes);
                    // The "LT" local time is converted to UTC through the session place, else the
                    // booking's home place.
                    utc = (sessionPlace ?? book.GetHomePlace(context)).LocalTimeToUtc(context, utc);
                    validatingUntilUtc = utc;
                    validatingInfo = "TST #" + c;
                }
            }

        var paxIndexes = tst.paxSegReference
            .Where(psr => psr.refQualifier[0] == 'P')
            .Select(psr =>
            {
                var id = psr.refNumber.ToString(CultureInfo.InvariantCulture);
                if (psr.refQualifier == "PI")
                    id += "INF";
                return id;
            })
            .ToArray();
        var passengers = book.GetPassengers(context);
        // As in the other overloads, the first passenger reference must match a booking passenger
        // or First throws.
        string originalPaxType = passengers.First(pax => PaxTattoosComparer.Default.Equals(pax.PaxIndex, paxIndexes[0])).OriginalPaxType;

        var descriptors = GetFlightSegmentValuedDescriptors(context, tst, book.GetRealFlightSegments(context));
        var tourCode = tst.otherPricingInfo?.SelectMany(x => x.attributeDetails)?.FirstOrDefault(x => x.attributeType == "FCA")?.attributeDescription;

        GdsFareComponent[] fareComponents = GetFareComponents(context, book, tst);

        MoneyValue? baseFare = null, equivalent = null, extraTax = null, total = null, tourCost = null;

        foreach (var fareDataSupInformation in tst.fareDataInformation.fareDataSupInformation)
        {
            if (string.IsNullOrWhiteSpace(fareDataSupInformation.fareAmount))
                continue;
            if (!decimal.TryParse(fareDataSupInformation.fareAmount, NumberStyles.Any, CultureInfo.InvariantCulture, out var amount))
                continue;
            var mv = new MoneyValue(amount, fareDataSupInformation.fareCurrency);
            switch (fareDataSupInformation.fareDataQualifier)
            {
                case "B":
                    baseFare = mv;
                    break;
                case "E":
                    equivalent = mv;
                    break;
                case "TTX":
                    extraTax = mv;
                    break;
                case "712":
                    total = mv;
                    break;
                case "TOF":
                    tourCost = mv;
                    break;
            }
        }

        if (extraTax == null)
        {
            var totalTaxes = new MoneyValue();
            if (tst.taxInformation != null)
            {
                foreach (var taxInformation in tst.taxInformation)
                {
                    if (taxInformation.amountDetails.fareDataMainInformation.fareDataQualifier != "TAX")
                        continue;
                    var tax = new MoneyValue(decimal.Parse(taxInformation.amountDetails.fareDataMainInformation.fareAmount, CultureInfo.InvariantCulture), taxInformation.amountDetails.fareDataMainInformation.fareCurrency);
                    totalTaxes += tax;
                }
                extraTax = totalTaxes;
            }
        }

        GdsEvaluation evaluation = new GdsEvaluation(
            0,
            c,
            GdsEnum.Amadeus,
            pcc,
            signature,
            code,
            !string.IsNullOrWhiteSpace(pricingParameters.EnforcedCarrier),
            null,
            UnitTestHelpers.UtcNow,
            originalPaxType,
            paxIndexes,
            descriptors.ToArray(),
            baseFare,
            equivalent,
            extraTax,
            total,
            alternativeTotal: alternativeTotal,
            feeTotal: null,
            obFees: tourCost,

            lastTicketingDate: validatingUntilUtc,
            lastTicketingNote: validatingInfo,
            penalties: null,
            markup: null,
            markupTicketDesignator: null,
            fareComponents: fareComponents,
            tourCode: tourCode,
            tourCodeType: null,
            forcedTourCode: null,
            pricing: pricingParameters as GdsPricing
        )
        {
            FareQualifier = fareQualifier,
            FareQualifierCode = mainDataFareQualifier
        };

        return evaluation;
    }
    
    /// <summary>
    /// Variant for a lower-fares pricing reply. It also sums "OB" fees into alternativeTotal, and
    /// it reads a "TOU" attribute that becomes the evaluation's tourCodeType.
    /// </summary>
    public static GdsEvaluation CreateEvaluation(DataContext context, GdsBooking book, string pcc, string signature, IGdsPricingParameters pricingParameters, webservices.amadeus.Fare_PricePNRWithLowerFaresReplyFareList tst, Place? sessionPlace)
    {
        var c = tst.fareReference.uniqueReference.ToString(CultureInfo.InvariantCulture);
        var fareQualifier = ParseFareQualifier(tst.fareDataInformation.fareDataMainInformation.fareDataQualifier);
        var mainDataFareQualifier = tst.fareDataInformation.fareDataMainInformation.fareDataQualifier;
        MoneyValue? alternativeTotal = null;

        // Техсбор на абонентку
        if (tst.feeBreakdown != null)
        {
            alternativeTotal = tst.feeBreakdown.Where(fb => fb.feeType != null && fb.feeType.selectionDetails != null && fb.feeType.selectionDetails.option == "OB" && fb.feeDetails != null)
                .SelectMany(fb => fb.feeDetails!)
                .SelectMany(d => d.feeAmounts).Sum(fa => new MoneyValue(fa.amount, fa.currency));
        }
        
        var code = (string?)null;
        if (tst.validatingCarrier?.carrierInformation != null)
            code = tst.validatingCarrier.carrierInformation.carrierCode;
        string? tourIndicator = null;
        if (string.IsNullOrWhiteSpace(code))
        {
            // Has Certificate
            foreach (var codedAttributeType in tst.otherPricingInfo ?? Array.Empty<webservices.amadeus.CodedAttributeType8>())
            {
                // Unlike the other overloads, every attribute is scanned without stopping, so the
                // last matching "PAY" sets the code. A "TOU" attribute is recorded only inside
                // this block, which runs when the reply had no validating carrier.
                foreach (var attributeDetail in codedAttributeType.attributeDetails ?? Array.Empty<webservices.amadeus.CodedAttributeInformationType8>())
                {
                    if (attributeDetail.attributeType == "PAY")
                    {
                        var match = CCodeRegex().Match(attributeDetail.attributeDescription);
                        if (match.Success)
                        {
                            code = match.Groups["code"].Value;
                        }
                    }
                    else if (attributeDetail.attributeType == "TOU")
                    {
                        tourIndicator = attributeDetail.attributeDescription;
                    }
                }
            }
        }

        DateTime? validatingUntilUtc = null;
        string? validatingInfo = null;
        if (tst.lastTktDate != null)
            if (tst.lastTktDate.businessSemantic == "LT")
            {
                webservices.amadeus.IDateTime validatingUntilDateTime = tst.lastTktDate.dateTime;
                if (validatingUntilDateTime != null)
                {
                    // Having found the time zone, we correct the time
                    var utc = GetDate(validatingUntilDateTime.year, validatingUntilDateTime.month, validatingUntilDateTime.day, validatingUntilDateTime.hour, validatingUntilDateTime.minutes);
                    utc = (sessionPlace ?? book.GetHomePlace(context)).LocalTimeToUtc(context, utc);
                    validatingUntilUtc = utc;
                    validatingInfo = "TST #" + c;
                }
            }

        var paxIndexes = tst.paxSegReference
            .Where(psr => psr.refQualifier[0] == 'P')
            .Select(psr =>
            {
                var id = psr.refNumber.ToString(CultureInfo.InvariantCulture);
                if (psr.refQualifier == "PI")
                    id += "INF";
                return id;
            })
            .ToArray();
        var passengers = book.GetPassengers(context);
        string originalPaxType = passengers.First(pax => PaxTattoosComparer.Default.Equals(pax.PaxIndex, paxIndexes[0])).OriginalPaxType;

        var descriptors = GetFlightSegmentValuedDescriptors(context, tst, book.GetRealFlightSegments(context));
        var tourCode = tst.otherPricingInfo?.SelectMany(x => x.attributeDetails)?.FirstOrDefault(x => x.attributeType == "FCA")?.attributeDescription;

        GdsFareComponent[] fareComponents = GetFareComponents(context, book, tst);

        MoneyValue? baseFare = null, equivalent = null, extraTax = null, total = null, tourCost = null;

        foreach (var fareDataSupInformation in tst.fareDataInformation.fareDataSupInformation)
        {
            if (string.IsNullOrWhiteSpace(fareDataSupInformation.fareAmount))
                continue;
            if (!decimal.TryParse(fareDataSupInformation.fareAmount, NumberStyles.Any, CultureInfo.InvariantCulture, out var amount))
                continue;
            var mv = new MoneyValue(amount, fareDataSupInformation.fareCurrency);
            switch (fareDataSupInformation.fareDataQualifier)
            {
                case "B":
                    baseFare = mv;
                    break;
                case "E":
                    equivalent = mv;
                    break;
                case "TTX":
                    extraTax = mv;
                    break;
                case "712":
                    total = mv;
                    break;
                case "TOF":
                    tourCost = mv;
                    break;
            }
        }

        if (extraTax == null)
        {
            var totalTaxes = new MoneyValue();
            if (tst.taxInformation != null)
            {
                foreach (var taxInformation in tst.taxInformation)
                {
                    if (taxInformation.amountDetails.fareDataMainInformation.fareDataQualifier != "TAX")
                        continue;
                    var tax = new MoneyValue(decimal.Parse(taxInformation.amountDetails.fareDataMainInformation.fareAmount, CultureInfo.InvariantCulture), taxInformation.amountDetails.fareDataMainInformation.fareCurrency);
                    totalTaxes += tax;
                }
                extraTax = totalTaxes;
            }
        }

        GdsEvaluation evaluation = new GdsEvaluation(
            0,
            c,
            GdsEnum.Amadeus,
            pcc,
            signature,
            code,
            !string.IsNullOrWhiteSpace(pricingParameters.EnforcedCarrier),
            null,
            UnitTestHelpers.UtcNow,
            originalPaxType,
            paxIndexes,
            descriptors.ToArray(),
            baseFare,
            equivalent,
            extraTax,
            total,
            alternativeTotal: alternativeTotal,
            feeTotal: null,
            obFees: tourCost,

            lastTicketingDate: validatingUntilUtc,
            lastTicketingNote: validatingInfo,
            penalties: null,
            markup: null,
            markupTicketDesignator: null,
            fareComponents: fareComponents,
            tourCode: tourCode,
            tourCodeType: tourIndicator,
            forcedTourCode: null,
            pricing: pricingParameters as GdsPricing
        )
        {
            FareQualifier = fareQualifier,
            FareQualifierCode = mainDataFareQualifier
        };

        return evaluation;
    }
    
    /// <summary>
    /// Builds one valued descriptor per segment reference in a stored TST. "ARNK" entries and
    /// entries without references are skipped. A reference that matches no booking segment is
    /// logged, but the descriptor is still built from reply data, with MaxValue as the departure.
    /// </summary>
    private static FlightSegmentValuedDescriptor[] GetFlightSegmentValuedDescriptors(DataContext context, webservices.amadeus.Ticket_DisplayTSTReplyFareList fareList, GdsFlightSegment[] segments)
    {
        List<FlightSegmentValuedDescriptor> result = new();

        foreach (var segmentInformation in fareList.segmentInformation)
        {
            if (segmentInformation.connexInformation.connecDetails.routingInformation == "ARNK" || segmentInformation.segmentReference == null)
                continue;
                
            foreach (var segRef in segmentInformation.segmentReference)
            {
                var segment = segments.FirstOrDefault(s => SegmentTattoosComparer.Default.Equals(s.Tattoo, segRef.refNumber.ToString(CultureInfo.InvariantCulture)));
                if (segment == null)
                {
                    Logger.Warning("No segment found with tattoo {Tattoo}", segRef.refNumber);
                }
                
                BagDescription[]? bags = null;
                BaggageCondition? baggageCondition = null;
                if (segmentInformation.bagAllowanceInformation != null)
                {
                    var baggageDetails = segmentInformation.bagAllowanceInformation.bagAllowanceDetails;
                    // The baggage text is parsed using the marketing carrier's one-piece weight,
                    // falling back to the common setting. A parsed Number of 999 leaves bags null.
                    // A weight allowance with kilograms above zero becomes one bag of that weight,
                    // and anything else becomes Number bags.
                    var b = CreateBaggageText(baggageDetails.baggageWeightSpecified, baggageDetails.baggageWeight, baggageDetails.measureUnit, baggageDetails.baggageType, baggageDetails.baggageQuantity);
                    baggageCondition = BaggageCondition.Parse(b, segment?.GetMarketingCarrier(context)?.GetDetails(context).OnePlaceWeightKg ?? GDSCommonSettings.OneBaggagePlaceWeightKg);
                    if (!string.IsNullOrEmpty(b) && baggageCondition.Number != 999)
                    {
                        if (baggageCondition.Measure == BaggageMeasureType.Weight && baggageCondition.Kilograms > 0)
                            bags = new[] { new BagDescription(1, null, baggageCondition.Kilograms, 0, 0, 0, b) };
                        else
                            bags = new[] { new BagDescription(baggageCondition.Number, null, baggageCondition.Kilograms, 0, 0, 0, b) };
                    }
                }
                DateTime? greenwichDepartureDateTime = null, tattooEndDate = null, validatingUntil = null;
                string? validatingInfo = null;
                if (segmentInformation.validityInformation != null)
                {
                    // Only dates with a specified year are used. Among business semantics "A", "B"
                    // and "LT", only "LT" reaches the descriptor, as its ticketing end date and a
                    // "TST #n" note.
                    foreach (var validityInformation in segmentInformation.validityInformation)
                    {
                        if (validityInformation.dateTime?.yearSpecified == true)
                        {
                            var utc = GetDate(validityInformation.dateTime.year, validityInformation.dateTime.month, validityInformation.dateTime.day);
                            if (validityInformation.businessSemantic == "A")
                                greenwichDepartureDateTime = utc;
                            else if (validityInformation.businessSemantic == "B")
                                tattooEndDate = utc;
                            else if (validityInformation.businessSemantic == "LT")
                            {
                                validatingUntil = utc;
                                validatingInfo = "TST #" + fareList.fareReference.uniqueReference.ToString(CultureInfo.InvariantCulture);
                            }
                        }
                    }
                }

                var fareQualifier = segmentInformation.fareQualifier?.FirstOrDefault();
                // The fare family name comes from the first fare component whose coupon list has
                // an "ST" or "S" reference equal to this segment reference.
                var groupName = fareList.fareComponentDetailsGroup?.FirstOrDefault(x => x.couponDetailsGroup?.Any(c => (c.productId?.referenceDetails?.type == "ST" || c.productId?.referenceDetails?.type == "S") && c.productId.referenceDetails.value == segRef.refNumber.ToString(CultureInfo.InvariantCulture)) == true)?.fareFamilyDetails?.fareFamilyname;
                // The segment number falls back to the reference number when no booking segment
                // matched.
                int segmentNo = (int?)segment?.SegmentNumber ?? (int)segRef.refNumber;
                string? depCode = segment?.DepartureCode ?? segmentInformation.segDetails?.departureCity?.cityCode;
                string? arrCode = segment?.ArrivalCode ?? segmentInformation.segDetails?.arrivalCity?.cityCode;
                string? carrier = segmentInformation.segDetails?.airlineDetail?.carrierCode ?? segment?.MarketingCarrierCode;
                string? flight = segment?.FlightNumber;
                DateTime departure = segment?.DepartureDateTime ?? DateTime.MaxValue;
                int marriageGroup = segment?.SegmentGroup ?? (int)(-1);
                int segmentGroup = segment?.MarriageGroup ?? -1;
                string? status = segment?.Status;
                var rbd = segmentInformation.segDetails?.segmentDetail.classOfService;
                // The fare basis is the primary code plus the basis code, with "/designator" added
                // when a ticket designator is present. Example: "Y", "OWRT" and "CH" give
                // "YOWRT/CH".
                var fareBasis = string.IsNullOrWhiteSpace(fareQualifier?.fareBasisDetails.ticketDesignator) ? fareQualifier?.fareBasisDetails.primaryCode + fareQualifier?.fareBasisDetails.fareBasisCode : fareQualifier.fareBasisDetails.primaryCode + fareQualifier.fareBasisDetails.fareBasisCode + "/" + fareQualifier.fareBasisDetails.ticketDesignator;
                string? ticketingMeals = null;
                CabinClassEnum cabinClass = segment?.CabinClass ?? CabinClassEnum.Unknown;
                string? brandCode = null;
                bool available = false;
                bool? limited = null;

                var d = new FlightSegmentValuedDescriptor(
                    segmentNo,
                    depCode,
                    arrCode,
                    carrier,
                    flight,
                    departure,
                    marriageGroup,
                    segmentGroup,
                    rbd,
                    fareBasis,
                    segment?.MealCodes,
                    cabinClass,
                    validatingUntil,
                    validatingInfo,
                    baggageCondition,
                    bags,
                    ticketingMeals,
                    status,
                    groupName,
                    available,
                    limited,
                    brandCode
                );
                // For open segments the parsed fare basis is also stored as the enforced fare
                // basis on the descriptor.
                if (segment?.IsOpen ?? false)
                    d.EnforcedFarebasis = d.FareBasis;
                result.Add(d);
            }
        }

        return result.ToArray();
    }
    
     /// <summary>
    /// Collection to return with Evaluation
    /// </summary>
    private static FlightSegmentValuedDescriptor[] GetFlightSegmentValuedDescriptors(DataContext context, webservices.amadeus.IFareList tst, GdsFlightSegment[] segments, GdsSegmentRebookList? gdsSegmentRebookList = null)
    {
        // For each reference, the booking segment is found by tattoo. If that fails and the list
        // has exactly one segment, that segment is used. If it still fails, the route between the
        // fare component's endpoints is indexed by the reference's position. Rebook details are
        // found by new tattoo, then old tattoo, and take priority for number, codes, flight,
        // departure and status.
        List<FlightSegmentValuedDescriptor> result = new();

        foreach (var segmentInformation in tst.segmentInformation ?? Array.Empty<webservices.amadeus.ISegmentInformation>())
        {
            if (segmentInformation.connexInformation.connecDetails.routingInformation == "ARNK" || segmentInformation.segmentReference == null)
                continue;
                
            for (int segRefIndex=0; segRefIndex<segmentInformation.segmentReference.Length; segRefIndex++)
            {
                var segRef = segmentInformation.segmentReference[segRefIndex];
                // Проверка новый таттуг или старый, старый могли сменить в индикаторе
                webservices.amadeus.IFareComponentDetails? detailsGroup = tst.fareComponentDetailsGroup?.FirstOrDefault(x => x.couponDetailsGroup?.Any(c => (c.productId?.referenceDetails?.type == "ST" || c.productId?.referenceDetails?.type == "S") && c.productId.referenceDetails.value == segRef.refNumber) == true);
                var rebookDetails = gdsSegmentRebookList?.FirstOrDefault(x => SegmentTattoosComparer.Default.Equals(x.TattooNew, segRef.refNumber))
                    ?? gdsSegmentRebookList?.FirstOrDefault(x => SegmentTattoosComparer.Default.Equals(x.TattooOld, segRef.refNumber));
                var segment = segments.FirstOrDefault(s => SegmentTattoosComparer.Default.Equals(s.Tattoo, segRef.refNumber));
                if (segment == null && segments.Length == 1)
                {
                    segment = segments[0]; // Кажется это бывает в едивакак, еще сроки меняются
                }

                if (segment == null)
                {
                    // Example: a component from board point A to off point C covers two route
                    // segments, so the reference at index 1 takes the second one. An index beyond
                    // the route leaves segment null.
                    var routeSegments = GdsBooking.GetRouteSegments(context, detailsGroup?.marketFareComponent?.boardPointDetails?.trueLocationId, detailsGroup?.marketFareComponent?.offpointDetails?.trueLocationId, segments);
                    if (routeSegments.Count > segRefIndex)
                        segment = routeSegments[segRefIndex];
                }

                // Logged as fatal only when neither a segment nor rebook details were found. The
                // descriptor is still added, with a zero number and MinValue departure.
                if (segment == null && rebookDetails == null)
                    Serilog.Log.ForContext<AmadeusBackend>().Fatal("#4021 Cannot get segment with reference {Ref}", segRef.refNumber);
                
                BagDescription[]? bags = null;
                BaggageCondition? baggageCondition = null;
                if (segmentInformation.bagAllowanceInformation != null)
                {
                    var baggageDetails = segmentInformation.bagAllowanceInformation.bagAllowanceDetails;
                    var b = CreateBaggageText(baggageDetails.baggageWeight, baggageDetails.measureUnit, baggageDetails.baggageType, baggageDetails.baggageQuantity);
                    // The one-piece weight is taken from the matched segment's carrier, else the
                    // rebooked carrier, else the common setting.
                    baggageCondition = BaggageCondition.Parse(b,
                        segment?.GetMarketingCarrier(context)?.GetDetails(context)?.OnePlaceWeightKg ?? Carrier.GetCarrier(rebookDetails?.MarketingCarrierCode, context)?.GetDetails(context)?.OnePlaceWeightKg ??
                        GDSCommonSettings.OneBaggagePlaceWeightKg);
                    if (!string.IsNullOrEmpty(b) && baggageCondition.Number != 999)
                    {
                        if (baggageCondition.Measure == BaggageMeasureType.Weight && baggageCondition.Kilograms > 0)
                            bags = new[] { new BagDescription(1, null, baggageCondition.Kilograms, 0, 0, 0, b) };
                        else
                            bags = new[] { new BagDescription(baggageCondition.Number, null, baggageCondition.Kilograms, 0, 0, 0, b) };
                    }
                }
                DateTime? greenwichDepartureDateTime = default, tattooEndDate = default, validatingUntil = default;
                string? validatingInfo = default;
                if (segmentInformation.validityInformation != null)
                {
                    foreach (var validityInformation in segmentInformation.validityInformation)
                    {
                        if (validityInformation.dateTime?.year != null)
                        {
                            DateTime utc = GetDate(validityInformation.dateTime.year, validityInformation.dateTime.month, validityInformation.dateTime.day);
                            if (validityInformation.businessSemantic == "A")
                                greenwichDepartureDateTime = utc;
                            else if (validityInformation.businessSemantic == "B")
                                tattooEndDate = utc;
                            else if (validityInformation.businessSemantic == "LT")
                            {
                                validatingUntil = utc;
                                validatingInfo = "TST #" + tst.fareReference.uniqueReference;
                            }
                        }
                    }
                }
                    
                string? groupName = detailsGroup?.fareFamilyDetails?.fareFamilyname;
                int segmentNo = rebookDetails?.SegmentNo ?? (int?)segment?.SegmentNumber ?? 0;
                string? depCode = rebookDetails?.DepartureCode ?? segment?.DepartureCode;
                string? arrCode = rebookDetails?.ArrivalCode ?? segment?.ArrivalCode;
                // The reply's airline code wins over rebook and booking data. The status prefers
                // the rebooked new status, then the booking segment, then the reply's ticketing
                // status.
                string? carrier = segmentInformation.segDetails?.airlineDetail?.carrierCode ?? rebookDetails?.MarketingCarrierCode ?? segment?.MarketingCarrierCode;
                string? flight = rebookDetails?.FlightNumber ?? segment?.FlightNumber;
                DateTime departure = rebookDetails?.DepartureTime ?? segment?.DepartureDateTime ?? DateTime.MinValue;
                int marriageGroup = segment?.SegmentGroup ?? -1;
                int segmentGroup = segment?.MarriageGroup ?? -1;
                var rbd = segmentInformation.segDetails?.segmentDetail?.classOfService;
                // Fare basis is built the same way as for stored TSTs, but from a single
                // fareQualifier object rather than the first of a list.
                var fareBasis = string.IsNullOrWhiteSpace(segmentInformation.fareQualifier.fareBasisDetails.ticketDesignator) ? segmentInformation.fareQualifier.fareBasisDetails.primaryCode + segmentInformation.fareQualifier.fareBasisDetails.fareBasisCode : segmentInformation.fareQualifier.fareBasisDetails.primaryCode + segmentInformation.fareQualifier.fareBasisDetails.fareBasisCode + "/" + segmentInformation.fareQualifier.fareBasisDetails.ticketDesignator;
                string? ticketingMeals = null;
                CabinClassEnum cabinClass = CabinClassEnum.Unknown;
                DateTime? ticketEndDate = validatingUntil;
                string? ticketEndInfo = validatingInfo;
                BaggageCondition? baggageCondition1 = baggageCondition;
                BagDescription[]? bags1 = bags;
                string? status = rebookDetails?.StatusNew ?? segment?.Status ?? segmentInformation.segDetails?.ticketingStatus;
                FlightSegmentValuedDescriptor descriptorsItem = new FlightSegmentValuedDescriptor(
                    segmentNo,
                    depCode,
                    arrCode,
                    carrier,
                    flight,
                    departure,
                    marriageGroup,
                    segmentGroup,
                    rbd,
                    fareBasis,
                    null,
                    cabinClass,
                    ticketEndDate,
                    ticketEndInfo,
                    baggageCondition1,
                    bags1,
                    ticketingMeals,
                    status,
                    groupName,
                    false,
                    null,
                    null
                );
                result.Add(descriptorsItem);
            }
        }

        return result.ToArray();
    }
    
    /// <summary>
    /// Builds one info row per segment reference of a stored TST, with status, class, fare basis,
    /// baggage text, carrier, meal codes joined by spaces, and the dates for semantics "A", "B" and
    /// "LT". Every row of one segment-information entry carries the first reference number of that
    /// entry.
    /// </summary>
    private static GdsPQSegmentInfoList GetGdsPQSegmentInfoList(webservices.amadeus.Ticket_DisplayTSTReplyFareList tst, GdsFlightSegment[] segments)
    {
        var result = new GdsPQSegmentInfoList();
        
        foreach (var segmentInformation in tst.segmentInformation)
        {
            if (segmentInformation.connexInformation.connecDetails.routingInformation == "ARNK" || segmentInformation.segmentReference == null)
                continue;
            
            foreach (var segRef in segmentInformation.segmentReference)
            {
                var segment = segments.FirstOrDefault(s => SegmentTattoosComparer.Default.Equals(s.Tattoo, segRef.refNumber.ToString(CultureInfo.InvariantCulture)));
                string? b = null;
                if (segmentInformation.bagAllowanceInformation != null)
                {
                    var baggageDetails = segmentInformation.bagAllowanceInformation.bagAllowanceDetails;
                    b = CreateBaggageText(baggageDetails.baggageWeightSpecified, baggageDetails.baggageWeight, baggageDetails.measureUnit, baggageDetails.baggageType, baggageDetails.baggageQuantity);
                }
                DateTime? greenwichDepartureDateTime = null, tattooEndDate = null, validatingUntil = null;
                if (segmentInformation.validityInformation != null)
                {
                    foreach (var validityInformation in segmentInformation.validityInformation)
                    {
                        if (validityInformation.dateTime?.yearSpecified == true)
                        {
                            var utc = GetDate(validityInformation.dateTime.year, validityInformation.dateTime.month, validityInformation.dateTime.day);
                            if (validityInformation.businessSemantic == "A")
                                greenwichDepartureDateTime = utc;
                            else if (validityInformation.businessSemantic == "B")
                                tattooEndDate = utc;
                            else if (validityInformation.businessSemantic == "LT")
                                validatingUntil = utc;
                        }
                    }
                }
                string? status = segmentInformation.segDetails.segmentDetail.identification;
                string? cabin = segmentInformation.segDetails.segmentDetail.classOfService;
                var fareQualifier = segmentInformation.fareQualifier.First();
                var fareBasis = string.IsNullOrWhiteSpace(fareQualifier.fareBasisDetails.ticketDesignator) ? string.Format("{0}{1}", fareQualifier.fareBasisDetails.primaryCode, fareQualifier.fareBasisDetails.fareBasisCode) : string.Format("{0}{1}/{2}", fareQualifier.fareBasisDetails.primaryCode, fareQualifier.fareBasisDetails.fareBasisCode, fareQualifier.fareBasisDetails.ticketDesignator);
                string? segmentReference = segmentInformation.segmentReference[0].refNumber.ToString(CultureInfo.InvariantCulture);
                string? sequence = segmentInformation.sequenceInformation?.sequenceSection?.sequenceNumber.ToString(CultureInfo.InvariantCulture);
                string? from = segment?.DepartureCode;
                string? to = segment?.ArrivalCode;
                string? baggage = b;
                // The reply's airline detail wins when present. Otherwise the booking segment's
                // marketing carrier is used.
                string? carrier = segmentInformation.segDetails.airlineDetail == null ? segment?.MarketingCarrierCode : segmentInformation.segDetails.airlineDetail.carrierCode;
                string? people = segment?.MealCodes != null ? String.Join(" ", segment.MealCodes) : null;
                string? avail = null;
                bool limited = false;
                var sPQSegmentInfoItem = new GdsPQSegmentInfo(status, cabin, fareBasis, segmentReference, sequence, from, to, baggage, carrier, people, avail, limited, tattooEndDate, greenwichDepartureDateTime, validatingUntil);
                result.Add(sPQSegmentInfoItem);
            }
        }

        return result;
    }
    
    /// <summary>
    /// Same rows for a generic fare list. Missing class, reference and sequence become empty
    /// strings, and missing endpoints become "---".
    /// </summary>
    private static GdsPQSegmentInfoList GetGdsPQSegmentInfoList(webservices.amadeus.IFareList tst, GdsFlightSegment[] segments)
    {
        var result = new GdsPQSegmentInfoList();
        foreach (var segmentInformation in tst.segmentInformation)
        {
            if (segmentInformation.connexInformation.connecDetails.routingInformation == "ARNK" || segmentInformation.segmentReference == null)
                continue;
            
            foreach (var segRef in segmentInformation.segmentReference)
            {
                var segment = segments.FirstOrDefault(s => SegmentTattoosComparer.Default.Equals(s.Tattoo, segRef.refNumber));
                string? b = null;
                if (segmentInformation.bagAllowanceInformation != null)
                {
                    var baggageDetails = segmentInformation.bagAllowanceInformation.bagAllowanceDetails;
                    b = CreateBaggageText(baggageDetails.baggageWeight, baggageDetails.measureUnit, baggageDetails.baggageType, baggageDetails.baggageQuantity);
                }
                DateTime? greenwichDepartureDateTime = null, tattooEndDate = null, validatingUntil = null;
                if (segmentInformation.validityInformation != null)
                {
                    foreach (var validityInformation in segmentInformation.validityInformation)
                    {
                        if (validityInformation.dateTime?.year != null)
                        {
                            var utc = GetDate(validityInformation.dateTime.year, validityInformation.dateTime.month, validityInformation.dateTime.day);
                            if (validityInformation.businessSemantic == "A")
                                greenwichDepartureDateTime = utc;
                            else if (validityInformation.businessSemantic == "B")
                                tattooEndDate = utc;
                            else if (validityInformation.businessSemantic == "LT")
                                validatingUntil = utc;
                        }
                    }
                }
                string? status = segmentInformation.segDetails.segmentDetail.identification;
                string? cabin = segmentInformation.segDetails.segmentDetail.classOfService ?? "";
                var fareBasis = string.IsNullOrWhiteSpace(segmentInformation.fareQualifier.fareBasisDetails.ticketDesignator) ? string.Format("{0}{1}", segmentInformation.fareQualifier.fareBasisDetails.primaryCode, segmentInformation.fareQualifier.fareBasisDetails.fareBasisCode) : string.Format("{0}{1}/{2}", segmentInformation.fareQualifier.fareBasisDetails.primaryCode, segmentInformation.fareQualifier.fareBasisDetails.fareBasisCode, segmentInformation.fareQualifier.fareBasisDetails.ticketDesignator);
                string? segmentReference = segmentInformation.segmentReference[0].refNumber ?? "";
                string? sequence = segmentInformation.sequenceInformation?.sequenceSection?.sequenceNumber ?? "";
                string? from = segment?.DepartureCode ?? "---";
                string? to = segment?.ArrivalCode ?? "---";
                string? baggage = b;
                string? carrier = segmentInformation.segDetails.airlineDetail?.carrierCode ?? segment?.MarketingCarrierCode;
                string? people = segment?.MealCodes != null ? String.Join(" ", segment.MealCodes) : null;
                string? avail = null;
                bool limited = false;
                var sPQSegmentInfoItem = new GdsPQSegmentInfo(status, cabin, fareBasis, segmentReference, sequence, from, to, baggage, carrier, people, avail, limited, tattooEndDate, greenwichDepartureDateTime, validatingUntil);
                result.Add(sPQSegmentInfoItem);
            }
        }
        return result;
    }
    
   
    /// <summary>
    /// The weight is formatted with the invariant culture only when the reply marks it as
    /// specified. Otherwise null is passed, so the type-based rules below apply.
    /// </summary>
    private static string? CreateBaggageText(bool baggageWeightSpecified, decimal baggageWeight, string? measureUnit, string baggageType, string? baggageQuantity)
    {
        return CreateBaggageText(baggageWeightSpecified ? baggageWeight.ToString(CultureInfo.InvariantCulture) : null, measureUnit, baggageType, baggageQuantity);
    }
    
    private static string? CreateBaggageText(string? baggageWeight, string? measureUnit, string? baggageType, string? baggageQuantity)
    {
        // A weight with a unit wins over every type rule, for example "20" and "K" give "20K".
        // Type "N" gives pieces such as "1PC", and "W" gives the quantity or "NIL" when blank.
        if (!string.IsNullOrWhiteSpace(measureUnit) && !string.IsNullOrWhiteSpace(baggageWeight))
        {
            return baggageWeight + measureUnit;
        }
        
        if (baggageType == "N")
            return baggageQuantity + "PC";
        if (baggageType == "W")
        {
            if (!string.IsNullOrWhiteSpace(baggageQuantity))
                return baggageQuantity;
            return "NIL";
        }
        // Type "702" always gives "NIL". Any other type is logged as fatal and the raw quantity,
        // possibly null, is returned.
        if (baggageType == "702")
        {
            return "NIL"; // CHECK BAG ALERT CHECK BAG ALERT CARRIER USE ONLY
        }

        Serilog.Log.ForContext<AmadeusBackend>().Fatal("Cannot CreateBaggageText for baggageType={Type} and baggageQuantity={Value}", baggageType, baggageQuantity);
        return baggageQuantity;
    }
    
    
    /// <summary>
    /// ER (end transaction and redisplay) gives 11, E (end transaction) gives 10, and any other action
    /// gives 0 (no end).
    /// </summary>
    public static int DecodeGdsActionEndEnum(GdsActionEndEnum action)
    {
        switch (action)
        {
            case GdsActionEndEnum.ER:
                return 11;
            case GdsActionEndEnum.E:
                return 10;
        }
        return 0;
    }

    public static string? GetCardTypeCode(CardTypeEnum cardType)
    {
        // Unmapped card types give null, which the VirtualCard overload uses as the signal to try
        // the card number.
        return cardType switch
        {
            CardTypeEnum.Amex => "AX",
            CardTypeEnum.Diners => "BC",
            CardTypeEnum.Australican => "AU",
            CardTypeEnum.Carte_Blanche => "CB",
            CardTypeEnum.Discover => "DC",
            CardTypeEnum.Delta => "DS",
            CardTypeEnum.Enroute => "EC",
            CardTypeEnum.JCB => "JC",
            CardTypeEnum.Master => "CA",
            CardTypeEnum.Voyager => "TP",
            CardTypeEnum.Visa => "VI",
            _ => null
        };
    }

    public static string? GetCardTypeCode(VirtualCard card)
    {
        // When the declared type has no code, the type is detected from the card number and mapped
        // again. The result can still be null.
        var code = GetCardTypeCode(card.CardType);
        if (string.IsNullOrEmpty(code))
        {
            var cardType = CardTypeHelper.GetCardType(card.CardNumber);
            code = GetCardTypeCode(cardType);
        }

        return code;
    }

    public static CabinClassEnum GetCabinDetails(string? cabinDetailsClassDesignator)
    {
        // Blank designators give Unknown without calling the parser. Anything else is parsed with
        // the Amadeus mapping.
        return string.IsNullOrWhiteSpace(cabinDetailsClassDesignator)
            ? CabinClassEnum.Unknown
            : CabinClassEnumHelper.TryParse(cabinDetailsClassDesignator, GdsEnum.Amadeus);
    }

    public static string? CreateBaggageText(webservices.amadeus.BaggageDetailsTypeI? baggageDetails)
    {
        if (baggageDetails != null)
        {
            // Type "N" gives pieces, for example allowance 1 gives "1PC". Any other type appends
            // the unit qualifier, for example 23 and "K" give "23K". A null detail gives null.
            if (baggageDetails.quantityCode == "N")
                return $"{baggageDetails.freeAllowance}PC";
            return $"{baggageDetails.freeAllowance}{baggageDetails.unitQualifier}";
        }
        return null;
    }

    public static BaggageCondition CreateBaggageCondition(webservices.amadeus.BaggageDetailsTypeI? baggageDetails)
    {
        if (baggageDetails == null)
            return BaggageCondition.Unknown;
        
        // Builds the same text as CreateBaggageText and parses it with the default one-piece
        // weight. A null detail gives BaggageCondition.Unknown.
        var text = baggageDetails.quantityCode == "N"
            ? $"{baggageDetails.freeAllowance}PC"
            : $"{baggageDetails.freeAllowance}{baggageDetails.unitQualifier}";
        
        return BaggageCondition.Parse(text);
    }

    public static EmdStatusEnum GetEmdStatus(string status)
    {
        // Matching is exact and case-sensitive. Several codes share one status ("E" and "PE", "RF"
        // and "Y", "Z" and "CLO"), and any unlisted code gives Unknown.
        return status switch
        {
            "I" => EmdStatusEnum.CouponOpenNotTaken,
            "AL" => EmdStatusEnum.CreatedOrBooked,
            "B" => EmdStatusEnum.Boarded,
            "BD" => EmdStatusEnum.BoardedDeparted,
            "CK" => EmdStatusEnum.Checked,
            "E" or "PE" => EmdStatusEnum.Disassociation,
            "IO" => EmdStatusEnum.Information,
            "RF" or "Y" => EmdStatusEnum.Refund,
            "V" => EmdStatusEnum.Void,
            "S" => EmdStatusEnum.Submitted,
            "Z" or "CLO" => EmdStatusEnum.Closed,
            "Q" => EmdStatusEnum.Queued,
            _ => EmdStatusEnum.Unknown
        };
    }

}

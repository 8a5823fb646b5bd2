/*
 * Turns the latest price quotes of a GDS booking into text lines, one per quote passenger, by
 * filling the CustomFormat template, and exposes them as a string-array variable. OnGetValueAsync
 * walks the quotes and their passengers and hands each pair to GetLineFromTicket, which calls the
 * static GetCustomStringFromTemplate; duplicate lines are then dropped. OnToHumanStringAsync reads
 * the value back through the base class and joins it for text, HTML or JSON output, with a
 * blocking wrapper over it. The placeholder regex is built lazily once and shared by every
 * instance.
 */
using Newtonsoft.Json;
using Serilog;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using BrivoLio.Variables;
using EVDEFEN.Guard.Base;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Variables;

public class PqInfoSource : VariableSourceBase<GdsBooking, string[]>
{
    public PqInfoSource()
        : base("Booking pricing quotes", true)
    {
    }
    
    /// <summary>
    /// Template applied to each quote passenger, with placeholders such as [PNR] or [Passenger] and
    /// other text copied unchanged; it must be set before values are read, because a null template
    /// makes the filler throw.
    /// </summary>
    public string? CustomFormat { get; set; }

    public override VariableScope AllowedVariableScope => VariableScope.All;
    
    protected override async Task<string[]?> OnGetValueAsync(DataContext context, GdsBooking? book, CancellationToken ct)
    {
        // A missing booking yields no value at all rather than an empty array.
        if (book == null)
            return null;

        var lasrPqs = book.GetLastPQs(context);

        var ret = new List<string>();
        
        foreach (var pq in lasrPqs)
        {
            // The booking's full passenger list is awaited again for each quote, and the quote
            // then picks its own passengers out of that list.
            var allPaxesForTickets = await book.GetPassengersAsync(context, ct: ct).ConfigureAwait(false);
                    
            foreach (var pax in pq.GetPassengers(allPaxesForTickets))
            {
                ret.Add(GetLineFromTicket(context, book, pax, pq)!);
            }
        }

        // Distinct keeps first-seen order, so with a template that has no passenger fields, e.g.
        // "[PNR] [Total]", a two-passenger quote produces a single line.
        return ret.Distinct().ToArray();
    }

    private string? GetLineFromTicket(DataContext context, GdsBooking book, GdsPassenger pax, GdsFixedPQ pq)
    {
        if (pq == null)
            return null;
               
        // Trailing whitespace is trimmed, so a template ending in a placeholder that resolves to
        // nothing leaves no dangling spaces.
        return GetCustomStringFromTemplate(context, book, pax, pq, CustomFormat)!.TrimEnd();
    }
    
    protected override string OnToHumanString(DataContext context, GdsBooking book, OutputTypeEnum outType = OutputTypeEnum.Html)
    {
        // Blocks the caller until the async path finishes; no cancellation token can reach it from
        // here.
        return AsyncHelpers.RunSync(() => OnToHumanStringAsync(context, book, CancellationToken.None, outType));
    }

    protected override async Task<string?> OnToHumanStringAsync(DataContext context, GdsBooking book, CancellationToken ct,
        OutputTypeEnum outType = OutputTypeEnum.Html)
    {
        // Text joins lines with "\n", HTML with "<br />", and JSON serializes the whole array; a
        // null value or any other output type gives null.
        var ret = await base.GetValueAsync(context, book, ct).ConfigureAwait(false);

        if (ret != null
            && outType == OutputTypeEnum.Text)
        {
            return String.Join("\n", ret);
        }

        if (ret != null
            && outType == OutputTypeEnum.Html)
        {
            return String.Join("<br />", ret);
        }
        
        if (ret != null
         && outType == OutputTypeEnum.Json)
        {
            return JsonHelper.ObjectToJson(ret, JsonHelper.ShowSettings);
        }

        return null;
    }
    
    /// <summary>
    /// Newtonsoft skips this property when serializing, and the value is only computed when asked
    /// for.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    public override VariableUpdateStyleEnum UpdateStyle => VariableUpdateStyleEnum.OnDemand;
    
    public override  Task OnCheckAsync(DataContext context, CancellationToken ct)
    {
        // There is nothing to check, so this completes at once.
        return Task.CompletedTask;
    }

    private static readonly object _templateRexExLockObj = new object();
    private static Regex? _templateRexEx = null;

    /// <summary>
    /// Double-checked locking: the second null test inside the lock stops two threads that both saw
    /// null from each building the regex. It matches [Name], [Name()] or [Name(a, b)], so text such
    /// as [A-B] is left alone.
    /// </summary>
    private static Regex TemplateRegEx
    {
        get
        {
            if (_templateRexEx == null)
            {
                lock (_templateRexExLockObj)
                {
                    if (_templateRexEx == null)
                    {
                        _templateRexEx = new Regex(@"\[(?<name>\w+)(\((?<params>[\w\.\,\;\s]+)?\))?\]", RegexOptions.Compiled);
                    }
                }
            }

            return _templateRexEx;
        }
    }

    public static string? GetCustomStringFromTemplate(DataContext context, GdsBooking book, GdsPassenger pax, GdsFixedPQ pq, 
        string? template)
    {
        var ret = template;

        try
        {
            // Each pass replaces the first placeholder found, then searches again until none
            // remain. An unknown name is replaced by itself without brackets, e.g. "[Foo]" becomes
            // "Foo", which is what lets the loop move on.
            while (true)
            {
                var match = TemplateRegEx.Match(ret);

                if (!match.Success)
                    break;

                var res = match.Groups;
                
                string[]? parms = null;

                if (res["params"].Success)
                {
                    parms = res["params"].Value.Split(new char[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).ToArray();
                }

                // Dates are formatted with the current culture, so MMM gives a localized month
                // abbreviation, and "%H" prints 7 rather than 07. Days without the 2 suffix drop
                // the leading zero (05 → 5). For CreatedMonth and LastTktMonth the 2 form is the
                // trimmed one, while DepMonth trims and DepMonth2 keeps two digits. Dep fields use
                // the earliest-departing segment. Amounts show two decimals only when they are not
                // all zero: 120.5 → "120.50", 120 → "120", and 120.004, which "F" rounds to
                // 120.00, → "120". Fare prefers the equivalent fare over the base fare.
                var val = match.Groups["name"].Value switch
                {
                    "Passenger" => pax.FullName,
                    "PassengerType" => pax.PaxType,
                    "TotalPassengersNum" => pq.PaxCount.ToString(),
                    "PNR" => book.PNR,
                    "CreatedHours" => pq.CreatedUtc?.ToString("%H"),
                    "CreatedHours2" => pq.CreatedUtc?.ToString("HH"),
                    "CreatedMinutes" => pq.CreatedUtc?.ToString("mm"),
                    "CreatedDay" => pq.CreatedUtc?.ToString("dd").TrimStart('0'),
                    "CreatedDay2" => pq.CreatedUtc?.ToString("dd"),
                    "CreatedMonth" => pq.CreatedUtc?.ToString("MM"),
                    "CreatedMonth2" => pq.CreatedUtc?.ToString("MM").TrimStart('0'),
                    "CreatedMonthAbbr" => pq.CreatedUtc?.ToString("MMM"),
                    "CreatedYear" => pq.CreatedUtc?.ToString("yy"),
                    "CreatedYear4" => pq.CreatedUtc?.ToString("yyyy"),
                    "LastTktDay" => pq.LastTicketingDate?.ToString("dd").TrimStart('0'),
                    "LastTktDay2" => pq.LastTicketingDate?.ToString("dd"),
                    "LastTktMonth" => pq.LastTicketingDate?.ToString("MM"),
                    "LastTktMonth2" => pq.LastTicketingDate?.ToString("MM").TrimStart('0'),
                    "LastTktMonthAbbr" => pq.LastTicketingDate?.ToString("MMM"),
                    "LastTktYear" => pq.LastTicketingDate?.ToString("yy"),
                    "LastTktYear4" => pq.LastTicketingDate?.ToString("yyyy"),
                    "DepDay" => pq.FlightSegmentValuedDescriptors.MinBy(x => x.DepartureDateTime)?.DepartureDateTime.ToString("dd").TrimStart('0'),
                    "DepDay2" => pq.FlightSegmentValuedDescriptors.MinBy(x => x.DepartureDateTime)?.DepartureDateTime.ToString("dd"),
                    "DepMonth" => pq.FlightSegmentValuedDescriptors.MinBy(x => x.DepartureDateTime)?.DepartureDateTime.ToString("MM").TrimStart('0'),
                    "DepMonth2" => pq.FlightSegmentValuedDescriptors.MinBy(x => x.DepartureDateTime)?.DepartureDateTime.ToString("MM"),
                    "DepMonthAbbr" => pq.FlightSegmentValuedDescriptors.MinBy(x => x.DepartureDateTime)?.DepartureDateTime.ToString("MMM"),
                    "DepYear" => pq.FlightSegmentValuedDescriptors.MinBy(x => x.DepartureDateTime)?.DepartureDateTime.ToString("yy"),
                    "DepYear4" => pq.FlightSegmentValuedDescriptors.MinBy(x => x.DepartureDateTime)?.DepartureDateTime.ToString("yyyy"),
                    "IssuingCarrier" => pq.CarrierCode,
                    "CreationOffice" => pq.PCC,

                    "Fare" => (pq.EquivFare?.Amount ?? pq.BaseFare?.Amount)?.ToString("F", CultureInfo.InvariantCulture).Split('.')[1]
                        .Any(x => x != '0') == true
                            ? (pq.EquivFare?.Amount ?? pq.BaseFare?.Amount)?.ToString("F", CultureInfo.InvariantCulture)
                            : (pq.EquivFare?.Amount ?? pq.BaseFare?.Amount)?.ToString("F0", CultureInfo.InvariantCulture),

                    "FareCurrency" => pq.EquivFare?.Currency ?? pq.BaseFare?.Currency,
                    
                    "BaseFare" =>  
                        pq.BaseFare?.Amount?.ToString("F", CultureInfo.InvariantCulture).Split('.')[1]
                            .Any(x => x != '0') == true
                            ? pq.BaseFare?.Amount?.ToString("F", CultureInfo.InvariantCulture)
                            : pq.BaseFare?.Amount?.ToString("F0", CultureInfo.InvariantCulture),
                    
                    "BaseFareCurrency" => pq.BaseFare?.Currency,

                    "EquivFare" => pq.EquivFare?.Amount?.ToString("F", CultureInfo.InvariantCulture).Split('.')[1]
                        .Any(x => x != '0') == true
                            ? pq.EquivFare?.Amount?.ToString("F", CultureInfo.InvariantCulture)
                            : pq.EquivFare?.Amount?.ToString("F0", CultureInfo.InvariantCulture),
                    "EquivFareCurrency" => pq.EquivFare?.Currency,
                    
                    "Tax" => pq.Tax?.Amount?.ToString("F", CultureInfo.InvariantCulture).Split('.')[1]
                        .Any(x => x != '0') == true
                            ? pq.Tax?.Amount?.ToString("F", CultureInfo.InvariantCulture)
                            : pq.Tax?.Amount?.ToString("F0", CultureInfo.InvariantCulture),
                    
                    "Total" => pq.Total?.Amount?.ToString("F", CultureInfo.InvariantCulture).Split('.')[1]
                        .Any(x => x != '0') == true
                            ? pq.Total?.Amount?.ToString("F", CultureInfo.InvariantCulture)
                            : pq.Total?.Amount?.ToString("F0", CultureInfo.InvariantCulture),

                    "TaxCurrency" => $"{pq.Tax?.Currency}",
                    "TotalCurrency" => $"{pq.Total?.Currency}",
                    _ => match.Groups["name"].Value,
                };

                // Every occurrence of the same placeholder text is replaced at once; a null value
                // removes it entirely.
                ret = ret.Replace(match.Value, val);
            }
        }
        catch (Exception ex)
        {
            // Logs the template as passed in, not the partly filled one, and rethrows with the
            // original stack trace.
            Log.ForContext<TicketsInfoSource>().Error(ex, "Error during template \"{Template}\" filling", template);
            throw;
        }

        return ret;
    }

    /// <summary>
    /// The variable always reports itself as non-empty, whatever the booking holds.
    /// </summary>
    public override bool IsEmpty => false;
}

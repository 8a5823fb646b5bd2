/*
 * Produces one formatted line per ticket of a booking by substituting bracketed tokens in
 * CustomFormat with that ticket's number, passenger, issue and departure dates, fares and status.
 * OnGetValueAsync awaits the booking's ticket list, resolves each entry to a ticket and formats it
 * through GetLineFromTicket and GetCustomStringFromTemplate. OnToHumanStringAsync obtains that
 * array through GetValueAsync and renders it as plain text, HTML or JSON, and OnToHumanString is a
 * blocking wrapper around it. Template errors are logged together with the template and passed on
 * to the caller.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BrivoLio.TextTemplates;
using BrivoLio.Variables;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Variables;

public partial class TicketsInfoSource : VariableSourceBase<GdsBooking, string[]>
{
    /// <summary>
    /// User-defined %forms have it.
    /// </summary>
    public string CustomFormat { get; set; } = "";

    /// <summary>
    /// Standard constructor. Info retrieval scripts take no parameters so its details and descriptions are written here.
    /// </summary>
    public TicketsInfoSource()
        : base("Booking tickets", true)
    {
    }

    /// <summary>
    /// Variable scope is fixed: source can be only contained tagged in <see cref="TemplateTag"/>.
    /// </summary>
    public override VariableScope AllowedVariableScope => VariableScope.Tagged;

    /// <summary>
    /// Also fixed. We write how we compute the source from the book for general view.
    /// </summary>
    protected override async Task<string[]?> OnGetValueAsync(
        DataContext context,
        GdsBooking book,
        CancellationToken ct
    )
    {
        // A null booking yields a null value, which OnToHumanStringAsync then renders as a null
        // string for every output type.
        if (book == null)
        {
            return null;
        }

        // ConfigureAwait(false) lets continuations resume without the captured synchronization
        // context.
        var tTickets = await book.GetTicketsAsync(context, ct: ct).ConfigureAwait(false);
        var ret = new List<string>();
        foreach (var tt in tTickets)
        {
            // Tickets are resolved sequentially, one await per entry, so line order follows the
            // booking's ticket list.
            var ticket = await tt.GetTicketAsync(context, ct: ct).ConfigureAwait(false);
            // A null line from an unresolved ticket is kept here and filtered out on return.
            ret.Add(GetLineFromTicket(ticket));
        }

        // Nulls are filtered out, and duplicate lines collapse to their first occurrence; two
        // tickets sharing a PNR under the template [PNR] give one line.
        return ret.OfType<string>().Distinct().ToArray();
    }

    /// <summary>
    /// Private function to format single line out of the ticket, using <see cref="CustomFormat"/> as a template.
    /// </summary>
    private string? GetLineFromTicket(GdsTicket? tkt)
    {
        if (tkt is null)
        {
            return null;
        }

        // Trailing whitespace from tokens that resolved to nothing is trimmed, so "[TktNo] [Fare]"
        // with no fare does not end in a space.
        return GetCustomStringFromTemplate(tkt, CustomFormat).TrimEnd();
    }

    #region ToHumanString Implementation

    /// <summary>
    /// As said before: just an interlayer to async function. No idea why this lack exists...
    /// </summary>
    protected override string OnToHumanString(
        DataContext context,
        GdsBooking? book,
        OutputTypeEnum outType = OutputTypeEnum.Html)
    {
        // Uses CancellationToken.None, so this synchronous path cannot be cancelled.
        return AsyncHelpers.RunSync(() => OnToHumanStringAsync(context, book, CancellationToken.None, outType));
    }

    /// <summary>
    /// Async version of previous OnToHumanString().
    /// </summary>
    protected override async Task<string?> OnToHumanStringAsync(
        DataContext context,
        GdsBooking? book,
        CancellationToken ct,
        OutputTypeEnum outType = OutputTypeEnum.Html)
    {
        // Goes through GetValueAsync rather than calling OnGetValueAsync directly. A null result,
        // or an output type other than PlainText, Html or Json, yields null.
        var ret = await GetValueAsync(context, book, ct).ConfigureAwait(false);
        if (ret != null && outType == OutputTypeEnum.PlainText)
        {
            // Plain text puts one ticket per line, so lines A and B become A, a newline, then B.
            return string.Join("\n", ret);
        }

        if (ret != null && outType == OutputTypeEnum.Html)
        {
            // HTML separates lines with <br />, so A and B become A<br />B.
            return string.Join("<br />", ret);
        }

        if (ret != null && outType == OutputTypeEnum.Json)
        {
            // JSON output is the whole string array as one unindented JSON array.
            return JsonHelper.ObjectToJson(ret, JsonHelper.ShowSettings, Formatting.None);
        }

        return null;
    }

    #endregion ToHumanString Implementation

    /// <summary>
    /// We do not store values: instruct the engine to not to do it.
    /// </summary>
    [JsonIgnore]
    public override VariableUpdateStyleEnum UpdateStyle => VariableUpdateStyleEnum.CallValueEachTime;

    /// <summary>
    /// No startup additional checks and setups needed, just return finished task.
    /// </summary>
    public override Task OnCheckAsync(DataContext context, CancellationToken ct)
    {
        return Task.CompletedTask;
    }

    /// <summary>
    /// A token is a word-character name in square brackets, optionally followed by parenthesised
    /// parameters of word characters, dots, commas, semicolons or whitespace. [LastTktNo(4)]
    /// matches with name LastTktNo and params 4, while [Fare-x] does not match and stays literal.
    /// </summary>
    [GeneratedRegex("\\[(?<name>\\w+)(\\((?<params>[\\w\\.\\,\\;\\s]+)?\\))?\\]")]
    private static partial Regex TemplateRegEx();

    /// <summary>
    /// Big and dirty function filling the custom format string with ticket values when the tag is met.
    /// </summary>
    public static string GetCustomStringFromTemplate(GdsTicket tkt, string template)
    {
        // s is rewritten on each pass, while template stays untouched for the error log.
        var s = template;
        Match? matchExpr;
        try
        {
            // Rescans from the start after every replacement and takes the first remaining token.
            // An unknown name such as [Foo] becomes Foo without brackets, so it is not matched
            // again.
            while ((matchExpr = TemplateRegEx().Match(s)).Success)
            {
                // Empty parentheses leave the params group unmatched, so [FirstTktNo()] behaves
                // like [FirstTktNo] and uses a count of 1.
                var parms = matchExpr.Groups["params"].Success
                    ? matchExpr.Groups["params"].Value.Split(new[] { ',', ';', ' ' },
                        StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).ToArray()
                    : null;

                var name = matchExpr.Groups["name"].Value;
                // MidTktNo needs exactly two parameters, a 1-based start and a length: 4,3 on
                // 1234567890 yields 456, and any other count returns the whole number. Fare
                // prefers EquivFare over BaseFare. Amounts render in invariant culture with two
                // decimals only when the fraction is non-zero, so 99.90 stays 99.90 while 99.00
                // becomes 99; a missing amount yields null. Departure tokens read the coupon with
                // the lowest CouponNo and become empty when no departure time is found.
                var value = name switch
                {
                    "TktNo" => tkt.TicketNo,
                    "DisplayTktNo" => tkt.DisplayTicketNo,
                    "FirstTktNo" => tkt.TicketNo.Left(parms != null && (parms.Length != 0) ? Convert.ToInt32(parms[0]) : 1),
                    "LastTktNo" => tkt.TicketNo.Right(parms != null && (parms.Length != 0) ? Convert.ToInt32(parms[0]) : 1),
                    "MidTktNo" => (parms != null && parms.Length == 2)
                        ? tkt.TicketNo.Substring(Convert.ToInt32(parms[0]) - 1, Convert.ToInt32(parms[1]))
                        : tkt.TicketNo,
                    "Passenger" => tkt.PaxSurname + " " + tkt.PaxFirstnameCleared,
                    "PassengerType" => tkt.PaxType,
                    "PNR" => tkt.PNR,
                    "CarrierCode" => tkt.CarrierCode,

                    "IssuedDay" => tkt.IssuedDate?.ToString("dd").TrimStart('0') ?? "",
                    "IssuedDay2" => tkt.IssuedDate?.ToString("dd") ?? "",
                    "IssuedMonth" => tkt.IssuedDate?.ToString("MM").TrimStart('0') ?? "",
                    "IssuedMonth2" => tkt.IssuedDate?.ToString("MM") ?? "",
                    "IssuedMonthAbbr" => tkt.IssuedDate?.ToString("MMM").ToUpper() ?? "",
                    "IssuedYear" => tkt.IssuedDate?.ToString("yy") ?? "",
                    "IssuedYear4" => tkt.IssuedDate?.ToString("yyyy") ?? "",
                    "Office" => tkt.PCC,
                    "IATA" => tkt.IATA,
                    "Status" => tkt.GeneralizedStatus,

                    "Fare" => ((tkt.EquivFare ?? tkt.BaseFare)?.Amount) is not null
                            && (tkt.EquivFare ?? tkt.BaseFare)?.Amount?.ToString("F", CultureInfo.InvariantCulture)
                            .Split('.')[1].Any(x => x != '0') == true
                        ? (tkt.EquivFare ?? tkt.BaseFare)?.Amount?.ToString("F", CultureInfo.InvariantCulture)
                        : (tkt.EquivFare ?? tkt.BaseFare)?.Amount?.ToString("F0", CultureInfo.InvariantCulture),
                    "FareCurrency" => (tkt.EquivFare ?? tkt.BaseFare)?.Currency,
                    "BaseFare" => tkt.BaseFare?.Amount is not null
                            && tkt.BaseFare.Amount.Value.ToString("F", CultureInfo.InvariantCulture)
                            .Split('.')[1].Any(x => x != '0') == true
                        ? tkt.BaseFare?.Amount?.ToString("F", CultureInfo.InvariantCulture)
                        : tkt.BaseFare?.Amount?.ToString("F0", CultureInfo.InvariantCulture),
                    "BaseFareCurrency" => tkt.BaseFare?.Currency,
                    "EquivFare" => tkt.EquivFare?.Amount is not null
                            && tkt.EquivFare.Amount.Value.ToString("F", CultureInfo.InvariantCulture)
                            .Split('.')[1].Any(x => x != '0') == true
                        ? tkt.EquivFare?.Amount?.ToString("F", CultureInfo.InvariantCulture)
                        : tkt.EquivFare?.Amount?.ToString("F0", CultureInfo.InvariantCulture),
                    "EquivFareCurrency" => tkt.EquivFare?.Currency,
                    "Tax" => tkt.TaxTotal?.Amount is not null
                            && tkt.TaxTotal.Amount.Value.ToString("F", CultureInfo.InvariantCulture).Split('.')[1]
                            .Any(x => x != '0') == true
                        ? tkt.TaxTotal?.Amount?.ToString("F", CultureInfo.InvariantCulture)
                        : tkt.TaxTotal?.Amount?.ToString("F0", CultureInfo.InvariantCulture),
                    "Total" => tkt.Total?.Amount is not null
                            && tkt.Total.Amount.Value.ToString("F", CultureInfo.InvariantCulture).Split('.')[1]
                            .Any(x => x != '0') == true
                        ? tkt.Total?.Amount?.ToString("F", CultureInfo.InvariantCulture)
                        : tkt.Total?.Amount?.ToString("F0", CultureInfo.InvariantCulture),
                    "TaxCurrency" => tkt.TaxTotal?.Currency,
                    "TotalCurrency" => tkt.Total?.Currency,
                    "DepDay" => tkt.Coupons.MinBy(x => x.CouponNo)?.DepartureDateTime?.ToString("dd")
                            .TrimStart('0') ?? ""
                        ,
                    "DepDay2" => tkt.Coupons.MinBy(x => x.CouponNo)?.DepartureDateTime?.ToString("dd") ?? "",
                    "DepMonth" => tkt.Coupons.MinBy(x => x.CouponNo)?.DepartureDateTime?.ToString("MM")
                            .TrimStart('0') ?? ""
                        ,
                    "DepMonth2" => tkt.Coupons.MinBy(x => x.CouponNo)?.DepartureDateTime?.ToString("MM") ?? "",
                    "DepMonthAbbr" => tkt.Coupons.MinBy(x => x.CouponNo)?.DepartureDateTime?.ToString("MMM")
                            .ToUpper() ?? ""
                        ,
                    "DepYear" => tkt.Coupons.MinBy(x => x.CouponNo)?.DepartureDateTime?.ToString("yy") ?? "",
                    "DepYear4" => tkt.Coupons.MinBy(x => x.CouponNo)?.DepartureDateTime?.ToString("yyyy") ?? "",
                    _ => matchExpr.Groups["name"].Value
                };
                // Every copy of the token is replaced in one call, so a repeated token costs one
                // pass; a null value deletes the token, because string.Replace treats null as
                // empty.
                s = s.Replace(matchExpr.Value, value);
            }
        }
        catch (Exception e)
        {
            // Logs the unfilled template, not the partly filled one, then rethrows with the stack
            // trace preserved; [FirstTktNo(x)], for instance, fails in Convert.ToInt32 with a
            // FormatException.
            Log.ForContext<TicketsInfoSource>().Error(e, "Error during template \"{Template}\" filling", template);
            throw;
        }

        // Reached only when no token remains in s.
        return s;
    }

    /// <summary>
    /// Whether the source generates non-empty output. Always true until some good idea of implementation will appear.
    /// </summary>
    public override bool IsEmpty => false;
}

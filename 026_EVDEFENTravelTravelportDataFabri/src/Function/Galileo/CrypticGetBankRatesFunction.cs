/*
 * Reads bank selling rates for a country with the Galileo FZS command, optionally for a given
 * date, and turns the reply into CurrencyRate records. GetRatesAsync builds the command, fetches
 * the complete answer through CrypticMrFunction and passes every line to ProcessRates.
 * ProcessRates first finds the update date and the country/currency header, then reads each
 * currency-and-rate pair on later lines. The three regexes are created lazily in static fields
 * under one shared lock.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

// ReSharper disable once CheckNamespace
namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo;

public class CrypticGetBankRatesFunction : CrypticFunctionBase
{
    private static readonly object RegexLock = new();

    [NonSerializedValue] private static volatile Regex _rateDateRegex;

    private static Regex RateDateRegex
    {
        get
        {
            // The volatile read skips the lock once the regex exists; the ??= inside the lock
            // still guards two threads that both saw null.
            if (_rateDateRegex != null) return _rateDateRegex;
            lock (RegexLock)
            {
                // The date part is 1-2 digits, a month abbreviation and two or more digits. The
                // time is optional; when it is absent, the hour, minute and ap groups are empty,
                // and GetDate receives an empty time string.
                return _rateDateRegex ??= new Regex(
                    @"RATES LAST UPDATED (?<date>\d\d?(JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)\d\d+)\s+(?:(?<hour>\d+):(?<minute>\d\d)(?<ap>[AP])M)?",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
            }
        }
    }

    [NonSerializedValue] private static volatile Regex _rateCountryRegex;

    private static Regex RateCountryRegex
    {
        get
        {
            if (_rateCountryRegex != null) return _rateCountryRegex;
            lock (RegexLock)
            {
                // Captures the local currency, the two-letter country code and the country name
                // from the heading line; only ccode and curr are used.
                return _rateCountryRegex ??= new Regex(
                    @"(?<curr>[A-Z]{3})\s*-\s+BANK SELLING RATE FOR (?<ccode>[A-Z]{2})/(?<cname>\w+)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
            }
        }
    }

    [NonSerializedValue] private static volatile Regex _rateRegex;


    private static Regex RateRegex
    {
        get
        {
            if (_rateRegex != null) return _rateRegex;
            lock (RegexLock)
            {
                // Any three letters directly followed by digits, dots or commas; IgnoreCase lets
                // lowercase letters match too. For example, 'USD1,2345' gives curr USD and rate
                // '1,2345'.
                return _rateRegex ??= new Regex(
                    @"(?<curr>[A-Z]{3})(?<rate>[0-9.,]+)",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
            }
        }
    }

    public CrypticGetBankRatesFunction(UapiSessionBase session) : base("FZS*", GdsFunctionTypeEnum.Read, session)
    {
    }

    protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
    {
        // A reply counts as good when any of its lines holds RATES LAST UPDATED. Otherwise its
        // first line becomes the error text, or null when there is none.
        if (response?.TerminalCommandResponse?.Text?.Any(x =>
                x?.IndexOf(@"RATES LAST UPDATED", StringComparison.Ordinal) >= 0) == true) return null;
        string s = response?.TerminalCommandResponse?.Text?.FirstOrDefault();
        return s;
    }

    public async Task<List<CurrencyRate>> GetRatesAsync(DataContext context, string sessionToken, string countryCode,
        DateTime? rateDate, CancellationToken ct)
    {
        // The date is written as ddMMMyy with invariant English month names after a dot. The whole
        // command is then upper-cased, so the month appears in capitals and a lowercase country
        // code is raised too.
        FunctionName = rateDate.HasValue
            ? @"FZS*" + countryCode + "." + rateDate.Value.ToString("ddMMMyy",CultureInfo.InvariantCulture) 
            : @"FZS*" + countryCode;
        FunctionName = FunctionName.ToUpperInvariant();
        var lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct)
            .ConfigureAwait(false);
        if (lines is null || lines.Length == 0) return null;
        
        CrypticMrFunction mdFunc = new CrypticMrFunction(_session as GalileoSession);
        lines = await mdFunc.LoadFullAnswerAsync(lines, context, sessionToken, ct)
            .ConfigureAwait(false);

        return ProcessRates(lines);
    }

    /// <summary>
    /// The date and the country are each taken from the first line that matches them, and rates are
    /// read only after both are known. An unparsable date stops the loop; no rates can come before
    /// it, so the list is empty then.
    /// </summary>
    private List<CurrencyRate> ProcessRates(string[] lines)
    {
        List<CurrencyRate> result = new();
        DateTime? rateDate = null;
        string cCode = null;
        string cCurrency = null;
        foreach (string line in lines)
        {
            if (string.IsNullOrWhiteSpace(line)) continue;
            if (rateDate is null)
            {
                Match m = RateDateRegex.Match(line);
                if (m.Success)
                {
                    // For a time of 9:05PM this gives '905P'; with no time part it gives an empty
                    // string.
                    string tm = m.Groups["hour"].Value + m.Groups["minute"].Value + m.Groups["ap"].Value;
                    DateTime? rd = TravelportDataHelper.GetDate(m.Groups["date"].Value, tm);
                    if (!rd.HasValue)
                    {
                        _logger.Warning("Cannot parse line {Line}", line);
                        break;
                    }

                    rateDate = rd;
                    continue;
                }
            }

            if (cCode is null)
            {
                Match m = RateCountryRegex.Match(line);
                if (m.Success)
                {
                    cCode = m.Groups["ccode"].Value;
                    cCurrency = m.Groups["curr"].Value;
                }
            }

            if (!rateDate.HasValue || cCode is null) continue;
            MatchCollection matchCollection = RateRegex.Matches(line);
            if (matchCollection.Count == 0) continue;

            foreach (Match m in matchCollection)
            {
                if (!m.Success) continue;

                string rt = m.Groups["rate"].Value;
                // The comma becomes a dot so a decimal comma parses under the invariant culture:
                // '1,2345' gives 1.2345. A value such as '1,234.5' turns into '1.234.5', fails
                // TryParse and is skipped.
                rt = rt.Replace(',', '.');
                if (!decimal.TryParse(rt,NumberStyles.Number, CultureInfo.InvariantCulture, out decimal rate)) continue;

                // ReSharper disable once PossibleInvalidOperationException
                CurrencyRate cr = new CurrencyRate(rateDate.Value, cCode, m.Groups["curr"].Value, cCurrency, rate, "Galileo");
                result.Add(cr);
            }
        }

        return result;
    }
}

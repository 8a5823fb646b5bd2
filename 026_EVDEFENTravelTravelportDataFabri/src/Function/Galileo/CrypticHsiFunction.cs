/*
 * Runs the Galileo *HSI terminal command, pulls in the rest of its answer through the MR function,
 * and parses the service-history lines to set issue time, PCC and issuer on matching tickets and
 * EMDs. CallHsiAsync produces the line array that UpdateTicketIssueTimesAndPccAsync reads. The
 * parser collects numbers from "AG " lines until the next "CRDT-" line, which gives them one
 * timestamp, PCC and city. A preceding "RCVD-" line gives the author.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo;

public partial class CrypticHsiFunction : CrypticFunctionBase
{
    public CrypticHsiFunction(UapiSessionBase session) : base("*HSI", GdsFunctionTypeEnum.Unspecified, session, true)
    {
    }
    
    protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
    {
        var tt = response?.TerminalCommandResponse;
        if (tt?.Text is null)
            return null;

        // A line holding the history heading after its first character counts as a normal answer,
        // so no error text is returned.
        if (tt.Text.Any(s => s.IndexOf("SERVICE INFORMATION HISTORY", StringComparison.Ordinal) > 0))
            return null;

        // Any other response is treated as error text, with its lines joined by CRLF.
        return string.Join("\r\n", tt.Text);
    }

    public async Task<string[]> CallHsiAsync(DataContext context, string sessionToken, CancellationToken ct)
    {
        var resp = await CallTerminalCommandAsync(context, sessionToken, "*HSI", ct).ConfigureAwait(false);
        // A null or empty first answer returns null, and no further pages are requested.
        if (resp is null || resp.Length == 0)
            return null;

        // The session is cast to GalileoSession for the MR function, which takes the first answer
        // and returns the combined lines.
        var mrFunc = new CrypticMrFunction(_session as GalileoSession);
        resp = await mrFunc.LoadFullAnswerAsync(resp, context, sessionToken, ct).ConfigureAwait(false);
        return resp;
    }

    // CRDT-RU/ IEV7P31/1G JCTS531G/2243Z/13MAR25
    [GeneratedRegex(@"(?:(?<city>[A-Z]{3})/ *(?<pcc>\w{2,4})/1G .*)? +(?:(?<time>\d{4})Z)/(?<date>\d\d[A-Z]{3})")]
    private static partial Regex CreationRegex();

    public static async Task<bool> UpdateTicketIssueTimesAndPccAsync(DataContext context,
        GdsTicketTiny[] tickets, GdsEmd[] emds, string[] lines)
    {
        if (lines is null || lines.Length == 0)
            return false;

        // The CRDT stamp carries only day and month, so the current UTC time is the reference used
        // to pick its year.
        var    baseDate   = UnitTestHelpers.UtcNow;
        var    lineIdx    = 0;
        var    issueDates = new Dictionary<string, OpData>();
        var    numbers    = new List<string>();
        var    updated    = false;
        string author     = null;
        while (lineIdx < lines.Length)
        {
            var line = lines[lineIdx++];
            // Lines that start with a space are trimmed and appended to the current line, so a
            // wrapped entry is matched as one string.
            while (lineIdx < lines.Length && lines[lineIdx].StartsWith(' '))
                line += lines[lineIdx++].TrimStart();

            if (line.StartsWith("RCVD-"))
            {
                // The author is kept until the next CRDT line uses it; a later RCVD line replaces
                // it.
                author = line[5..];
                continue;
            }

            if (line.StartsWith("CRDT-"))
            {
                // A CRDT line with no pending AG numbers is skipped, but it still clears the
                // numbers and the author.
                if (numbers.Count > 0)
                {
                    var m = CreationRegex().Match(line[5..]);
                    if (m.Success)
                    {
                        string pcc = null, poi = null;
                        if (m.Groups["pcc"].Success)
                            pcc = m.Groups["pcc"].Value;
                        if (m.Groups["city"].Success)
                            poi = m.Groups["city"].Value;

                        // For "2243Z/13MAR" this parses "13MAR 2243" as 13 March at 22:43, and the
                        // year comes from the parse default.
                        if (DateTime.TryParseExact(m.Groups["date"].Value + ' ' + m.Groups["time"].Value,
                            "ddMMM HHmm", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None,
                            out var operationDate))
                        {
                            operationDate = operationDate.SetKind(DateTimeKind.Utc);
                            // If that date is in the future it is moved back a year at a time, so
                            // a December stamp read in January lands in the previous year.
                            while (operationDate > baseDate)
                                operationDate = operationDate.AddYears(-1);

                            foreach (var number in numbers)
                            {
                                // If a later CRDT line covers the same number, it overwrites the
                                // earlier entry.
                                issueDates[number] = new OpData(operationDate, pcc, poi, author);
                            }
                        }
                    }
                }

                numbers.Clear();
                author = null;
                continue;
            }

            if (!line.StartsWith("AG "))
                continue;

            // The number must be 13 digits followed directly by "C" and a coupon digit; only the
            // number is kept.
            var mAG = AgNumberRegex().Match(line);
            if (mAG.Success)
                numbers.Add(mAG.Groups["number"].Value);
        }

        foreach (var tkt in tickets)
        {
            if (!issueDates.TryGetValue(tkt.TicketNo, out var data))
                continue;

            // When the PCC differs it is replaced and flagged. When it is already equal but not
            // yet flagged, only the flag is added.
            if (data.Pcc is not null)
            {
                if (tkt.PCC != data.Pcc)
                {
                    tkt.PCC             =  data.Pcc;
                    tkt.ConfidentData   |= ConfidentTicketDataEnum.PCC;
                    updated             =  true;
                }
                else if (!tkt.ConfidentData.HasFlag(ConfidentTicketDataEnum.PCC))
                {
                    tkt.ConfidentData |= ConfidentTicketDataEnum.PCC;
                    updated           =  true;
                }
            }

            // The office is looked up by the possibly updated PCC. Without an office or home city,
            // the issue time and issuer are left unchanged.
            var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsEnum.Galileo, tkt.PCC, false, CancellationToken.None).ConfigureAwait(false);
            if (office is null)
                continue;

            var city = await office.HomeCityAsync(context, CancellationToken.None).ConfigureAwait(false);
            if (city is null)
                continue;

            var dt = data.Moment;
            var st = city.UtcToLocalTime(context, dt);
            // If the moment falls exactly on local midnight, the ticket gets one second later. For
            // example, 22:00Z at UTC+2 is stored as 22:00:01Z.
            if (st.TimeOfDay == TimeSpan.Zero)
            {
                st = data.Moment;
                dt = st.AddSeconds(1);
            }

            if (tkt.Issued != dt)
            {
                tkt.Issued        =  dt;
                tkt.ConfidentData |= ConfidentTicketDataEnum.IssueDate;
                updated           =  true;
            }

            // The issuer is overwritten even when no RCVD author was captured.
            if (tkt.Issuer != data.Author)
            {
                tkt.Issuer = data.Author;
                updated    = true;
            }
        }

        // EMDs are optional, and a null array is skipped.
        if (emds is not null)
        {
            foreach (var emd in emds)
            {
                if (!issueDates.TryGetValue(emd.EmdNumber, out var data))
                    continue;

                // EMD PCC changes set no confidence flag.
                if (data.Pcc is not null && emd.Pcc != data.Pcc)
                {
                    emd.Pcc = data.Pcc;
                    updated = true;
                }

                // The EMD's office comes from its own lookup rather than from the PCC.
                var office = await emd.GetIssueOfficeAsync(context, CancellationToken.None).ConfigureAwait(false);
                if (office is null)
                    continue;

                var city = await office.HomeCityAsync(context, CancellationToken.None).ConfigureAwait(false);
                if (city is null)
                    continue;

                var dt = data.Moment;
                var st = city.UtcToLocalTime(context, dt);
                if (st.TimeOfDay == TimeSpan.Zero)
                {
                    st = data.Moment;
                    // For EMDs, a local-midnight moment is moved one second earlier, to 23:59:59
                    // of the previous local day.
                    dt = st.AddSeconds(-1);
                }

                if (emd.IssueDate != dt)
                {
                    emd.IssueDate = dt;
                    updated       = true;
                }

                if (emd.IssuedBy != data.Author)
                {
                    emd.IssuedBy = data.Author;
                    updated      = true;
                }
            }
        }

        return updated;
    }

    // AG    4532470970777   N AIR  RAK DXB T   FLY R  EC 082        102C1
    // SSR   NSST KL 091 C DLSNRI252/P1*PX1 CLERMONT-FERRAND
    // CRDT-RU/IEV762E31/1G JBJY531G/1542Z/19OCT24
    [GeneratedRegex(@"AG.+(?<number>\d{13})C(?<coupon>\d)")]
    private static partial Regex AgNumberRegex();

    private record OpData(DateTime Moment, string Pcc, string Poi, string Author);
}

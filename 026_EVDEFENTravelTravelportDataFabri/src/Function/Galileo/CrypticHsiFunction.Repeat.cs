/*
 * Runs the Galileo *HSI terminal command and turns its history lines into issue data for tickets
 * and EMDs. CallHsiAsync sends the command and passes the first screen to CrypticMrFunction to
 * load the full answer. OnGetErrorText decides when a reply counts as an error. The static
 * UpdateTicketIssueTimesAndPccAsync works only on the lines passed in. It groups AG lines with the
 * RCVD- and CRDT- lines around them into OpData entries keyed by document number, then copies PCC,
 * issue moment and author onto matching tickets and EMDs, using each issuing office's home city to
 * check for local midnight.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebserviceRef = webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo;

public partial class CrypticHsiFunction : CrypticFunctionBase
{
    public CrypticHsiFunction(UapiSessionBase session)
        : base("*HSI", GdsFunctionTypeEnum.None, session, true, null)
    {
    }

    /// <summary>
    /// A reply whose lines contain the history heading at a position past the start of a line
    /// counts as a success; any other non-empty reply becomes the error text, with its lines joined
    /// by CRLF.
    /// </summary>
    protected override string OnGetErrorText(WebserviceRef.TerminalRsp response)
    {
        if (response?.TerminalCommandResponse?.Text == null)
            return null;
 
        if (response.TerminalCommandResponse.Text.Any(s => s.IndexOf("SERVICE INFORMATION HISTORY", StringComparison.Ordinal) > 0))
            return null;
 
        return string.Join("\r\n", response.TerminalCommandResponse.Text);
    }

    public async Task<string[]> CallHsiAsync(DataContext context, string sessionToken, CancellationToken ct)
    {
        var resp = await CallTerminalCommandAsync(context, sessionToken, "*HSI", ct).ConfigureAwait(false);
        if (resp == null || resp.Length == 0)
            return null;

        // If the session is not a GalileoSession, the cast yields null and that null is handed to
        // CrypticMrFunction.
        var mrFunc = new CrypticMrFunction(_session as GalileoSession);
        resp = await mrFunc.LoadFullAnswerAsync(resp, context, sessionToken, ct).ConfigureAwait(false);
        return resp;
    }

    /// <summary>
    /// Updates ticket issue times and PCC by ticket history
    /// </summary>
    public static async Task<bool> UpdateTicketIssueTimesAndPccAsync(DataContext context, GdsTicketTiny[] tickets, GdsEmd[] emds, string[] lines)
    {
        if (lines == null || lines.Length == 0)
            return false;

        // Parsed history dates have no year, so each one is moved back to the latest year that
        // does not lie after this moment.
        var baseDate = UnitTestHelpers.UtcNow;
        var lineIdx = 0;
        var issueDates = new Dictionary<string, OpData>();
        var numbers = new List<string>();
        var updated = false;
        string author = null;
        while (lineIdx < lines.Length)
        {
            var line = lines[lineIdx++];
            // Lines that start with a space continue the previous entry, so they are trimmed and
            // appended before the entry's prefix is checked.
            while (lineIdx < lines.Length && lines[lineIdx].StartsWith(' '))
            {
                line += lines[lineIdx].TrimStart();
                lineIdx++;
            }

            // An author read here stays in force until the next CRDT- line resets it, so it
            // belongs to the AG numbers of the same block.
            if (line.StartsWith("RCVD-"))
            {
                author = line[5..];
            }
            else if (line.StartsWith("CRDT-"))
            {
                // A CRDT- line closes a block. Its date applies to every AG number collected since
                // the previous CRDT- line. A later block overwrites an earlier one for the same
                // number.
                if (numbers.Count > 0)
                {
                    var m = CreationRegex().Match(line[5..]);
                    if (m.Success)
                    {
                        string pcc = null;
                        string poi = null;
                        if (m.Groups["pcc"].Success)
                            pcc = m.Groups["pcc"].Value;

                        if (m.Groups["city"].Success)
                            poi = m.Groups["city"].Value;

                        // No year is given, so the parse uses the current year. For example, with
                        // today on 10 Jan, "15DEC 1030" parses to 15 Dec of this year at 10:30,
                        // which is in the future, so the loop below moves it to the previous
                        // December.
                        if (DateTime.TryParseExact(m.Groups["date"].Value + " " + m.Groups["time"].Value, "ddMMM HHmm",
                            CultureInfo.InvariantCulture, DateTimeStyles.None, out var operationDate))
                        {
                            operationDate = operationDate.SetKind(DateTimeKind.Utc);
                            while (operationDate > baseDate)
                                operationDate = operationDate.AddYears(-1);

                            foreach (var number in numbers)
                            {
                                issueDates[number] = new OpData(operationDate, pcc, poi, author);
                            }
                        }
                    }
                }

                // The collected numbers and the author are cleared even when the line did not
                // match, so they never carry over into the next block.
                numbers.Clear();
                author = null;
            }
            else if (line.StartsWith("AG "))
            {
                // The greedy ".+" makes the regex take the last 13-digit number that is followed
                // by C and a coupon digit on the line.
                var m = AgNumberRegex().Match(line);
                if (m.Success)
                    numbers.Add(m.Groups["number"].Value);
            }
        }

        foreach (var tkt in tickets)
        {
            if (!issueDates.TryGetValue(tkt.TicketNo, out var data))
                continue;

            // When the PCC already matches, only the PCC confidence flag is added.
            if (data.Pcc != null)
            {
                if (tkt.PCC != data.Pcc)
                {
                    tkt.PCC = data.Pcc;
                    tkt.ConfidentData |= ConfidentTicketDataEnum.PCC;
                    updated = true;
                }
                else if (!tkt.ConfidentData.HasFlag(ConfidentTicketDataEnum.PCC))
                {
                    tkt.ConfidentData |= ConfidentTicketDataEnum.PCC;
                    updated = true;
                }
            }

            // A missing office or home city skips the issue time and issuer, but a PCC change made
            // above is kept.
            var office = await tkt.GetIssueOfficeAsync(context).ConfigureAwait(false);
            if (office == null)
                continue;

            var city = await office.HomeCityAsync(context).ConfigureAwait(false);
            if (city == null)
                continue;

            var issued = data.Moment;
            var lt = city.UtcToLocalTime(context, issued);
            // A moment that falls exactly at local midnight is moved one second later for tickets.
            if (lt.TimeOfDay == TimeSpan.Zero)
            {
                issued = data.Moment.AddSeconds(1);
            }

            if (tkt.Issued != issued)
            {
                tkt.Issued = issued;
                tkt.ConfidentData |= ConfidentTicketDataEnum.Issued;
                updated = true;
            }

            // The issuer becomes null when the block had no RCVD- line.
            if (tkt.Issuer != data.Author)
            {
                tkt.Issuer = data.Author;
                updated = true;
            }
        }

        if (emds != null)
        {
            foreach (var emd in emds)
            {
                if (!issueDates.TryGetValue(emd.EmdNumber, out var data))
                    continue;

                // EMDs get no confidence flags, unlike tickets.
                if (data.Pcc != null && emd.Pcc != data.Pcc)
                {
                    emd.Pcc = data.Pcc;
                    updated = true;
                }

                var office = await emd.GetIssueOfficeAsync(context).ConfigureAwait(false);
                if (office == null)
                    continue;

                var city = await office.HomeCityAsync(context).ConfigureAwait(false);
                if (city == null)
                    continue;

                var issued = data.Moment;
                var lt = city.UtcToLocalTime(context, issued);
                // For EMDs a moment exactly at local midnight is moved one second earlier, which
                // puts it at 23:59:59 of the previous local day.
                if (lt.TimeOfDay == TimeSpan.Zero)
                {
                    issued = data.Moment.AddSeconds(-1);
                }

                if (emd.IssueDate != issued)
                {
                    emd.IssueDate = issued;
                    updated = true;
                }

                if (emd.IssuedBy != data.Author)
                {
                    emd.IssuedBy = data.Author;
                    updated = true;
                }
            }
        }

        return updated;
    }

    [GeneratedRegex(@"AG.+(?<number>\d{13})C(?<coupon>\d)")]
    private static partial Regex AgNumberRegex();

    /// <summary>
    /// The city/PCC part is optional. The time must be four digits followed by Z and then a slash
    /// and a DDMON date, and the time is then treated as UTC.
    /// </summary>
    [GeneratedRegex(@"(?:(?<city>[A-Z]{3})/ *(?<pcc>\w{2,4})/1G .*)? +(?:(?<time>\d{4})Z)/(?<date>\d\d[A-Z]{3})")]
    private static partial Regex CreationRegex();

    /// <summary>
    /// Holds the issue moment (UTC), PCC, city and author found for one document number.
    /// </summary>
    private record OpData(DateTime Moment, string Pcc, string Poi, string Author);
}

using Serilog;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Text.RegularExpressions;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds;

public partial class FaHistoryInfo
{
    /// <summary>
    /// Constructor from reply.
    /// </summary>
    public FaHistoryInfo(PNR_DisplayHistoryReply? history)
    {
        if (history?.pnrHistory is not null)
            ProcessHistory(history);
        else
            Info = Array.Empty<DocInfo>();
    }

    [MemberNotNull(nameof(Info))]
    private void ProcessHistory(PNR_DisplayHistoryReply? history)
    {
        if (history?.pnrHistory is null || !history.pnrHistory.Any())
        {
            Info = Array.Empty<DocInfo>();
            return;
        }

        // Create dictionary of all doc numbers to DocInfo
        var faDocs = new Dictionary<string, DocInfo>();
        var faRegex = FaRegex();
        var faheRegex = FheRegex();
        var ztDocs = new Dictionary<string, DateTime>();
        var ztrfDocs = new List<string>();
        var ztvoDocs = new List<string>();

        decimal lastRecordNumber = default;

        foreach (var entry in history.pnrHistory)
        {
            if (entry.pnrHistoryData.currentRecord != lastRecordNumber)
            {
                ztDocs.Clear();
                ztrfDocs.Clear();
                ztvoDocs.Clear();
            }
            if (string.IsNullOrWhiteSpace(entry.pnrHistoryData.textInformation))
                continue; // Skip empty lines
            if (entry.pnrHistoryData.actionType == "A" && entry.pnrHistoryData.elementType == "F") // Process doc add lines
            {
                try
                {
                    // Get ticket number and document type
                    var match = faRegex.Match(entry.pnrHistoryData.textInformation);
                    if (!match.Success) //check if it was [FA TICKET PRINTER LINE]
                    {
                        match = faheRegex.Match(entry.pnrHistoryData.textInformation);
                        if (match.Success)
                        {
                            var docNumber = match.Groups["ticketNo"].Value.Replace("-", "");
                            faDocs.TryAdd(docNumber, new(docNumber, null));
                        }
                        continue;
                    }
                    var tkttype = match.Groups["tkttype"].Value;
                    if (tkttype.Length < 2)
                        continue;
                    var number = match.Groups["ticketNo"].Value.Replace("-", "");
                    faDocs.TryAdd(number, new(number, tkttype));
                    if (tkttype[1] == 'T')
                    {
                        if (DateTime.TryParseExact(match.Groups["issuedate"].Value, "ddMMMyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out var issueDate))
                        {
                            ztDocs.TryAdd(number, issueDate);
                        }
                    }
                    else if (tkttype[1] == 'V') // EMD void
                        ztvoDocs.Add(number);
                    else if (tkttype[1] == 'R') // EMD refund
                        ztrfDocs.Add(number);
                    lastRecordNumber = entry.pnrHistoryData.currentRecord;
                }
                catch (Exception ex)
                {
                    Log.ForContext<FaHistoryInfo>().Error(ex, "Error on processing line: {FaLine}", entry.pnrHistoryData.textInformation);
                }
            }
            else if (entry.pnrHistoryData.actionType == "Z" && (ztDocs.Count > 0 || ztvoDocs.Count > 0 || ztrfDocs.Count > 0))
            {
                try
                {
                    var match = RegexCollection.HistoryActionZDateRegex().Match(entry.pnrHistoryData.textInformation);
                    if (match.Success)
                    {
                        var dateStr = match.Groups["date"].Value;
                        var timeStr = match.Groups["time"].Value;
                        var zActionDateTime = AmadeusDateHelper.GetDateTime(dateStr, timeStr);
                        if (zActionDateTime.TimeOfDay == TimeSpan.Zero)
                            zActionDateTime = zActionDateTime.AddSeconds(1);

                        foreach (var docPair in ztDocs) // Convert all ZTxx to history-blank action instant in UTC
                        {
                            var docNumber = docPair.Key;
                            var dt = docPair.Value;
                            dt = dt.Date; //strip time part of the date
                            var diff = dt.Subtract(zActionDateTime).TotalHours;
                            if (diff > -36 && diff <= 14)
                            {
                                if (faDocs[docNumber].IssuedUtc is null)
                                    faDocs[docNumber].IssuedUtc = dt = zActionDateTime;
                            }
                            if (faDocs[docNumber].IssuedBy is null)
                                faDocs[docNumber].IssuedBy = match.Groups["agentid"].Success ? match.Groups["agentid"].Value :
                                match.Groups["sign"].Success ? match.Groups["sign"].Value : null;

                            faDocs[docNumber].IsDeleted = false;
                        }
                        foreach (var docNumber in ztvoDocs) // Process voids
                        {
                            if (faDocs[docNumber].VoidedUtc is null)
                                faDocs[docNumber].VoidedUtc = zActionDateTime;
                            if (faDocs[docNumber].VoidedBy is null)
                                faDocs[docNumber].VoidedBy = match.Groups["agentid"].Success ? match.Groups["agentid"].Value :
                                match.Groups["sign"].Success ? match.Groups["sign"].Value : null;
                            faDocs[docNumber].IsDeleted = false;
                        }
                        foreach (var docNumber in ztrfDocs) // Process refunds
                        {
                            if (faDocs[docNumber].RefundedUtc is null)
                                faDocs[docNumber].RefundedUtc = zActionDateTime;
                            if (faDocs[docNumber].RefundedBy is null)
                                faDocs[docNumber].RefundedBy = match.Groups["agentid"].Success ? match.Groups["agentid"].Value :
                                match.Groups["sign"].Success ? match.Groups["sign"].Value : null;
                            faDocs[docNumber].IsDeleted = false;
                        }
                    }
                    else
                        Log.ForContext<FaHistoryInfo>().Error("Could not parse Z line: {ZLine}", entry.pnrHistoryData.textInformation);
                }
                catch (Exception ex)
                {
                    Log.ForContext<FaHistoryInfo>().Error(ex, "Error on processing line: {FaLine}", entry.pnrHistoryData.textInformation);
                }
            }
        }
        Info = faDocs.Values.ToArray();
    }

    public DocInfo[] Info
    {
        get;
        private set;
    }

    [GeneratedRegex(@"FA (?<ticketNo>\d{3}-\d{10})(-\d{2})?/(?<tkttype>[A-Z]{2})(?<carrier>\w\w)/[^/]+/(?<issuedate>\d\d(?:JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)\d\d)")]
    private static partial Regex FaRegex();

    [GeneratedRegex(@"FHE (?<ticketNo>\d{3}-\d{10})")]
    private static partial Regex FheRegex();

    public class DocInfo(string number, string? docType)
    {
        public string Number { get; } = number;
        public string? DocType { get; } = docType;
        public bool IsDeleted { get; set; } = false;
        public DateTime? IssuedUtc { get; set; } = null;
        public string? IssuedBy { get; set; } = null;
        public DateTime? RefundedUtc { get; set; } = null;
        public string? RefundedBy { get; set; } = null;
        public DateTime? VoidedUtc { get; set; } = null;
        public string? VoidedBy { get; set; } = null;
        public bool HasDate => IssuedUtc.HasValue || RefundedUtc.HasValue || VoidedUtc.HasValue;
    }
}

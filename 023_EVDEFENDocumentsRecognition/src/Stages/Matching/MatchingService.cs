/*
 * Processes scanned documents in the Extracted state one by one: each document's extracted invoice
 * JSON is read, and its passengers' ticket numbers are looked up. The result, or the error, is
 * stored as JSON in MatchedData before the document is saved as Matched. A failure in one document
 * is recorded on that document and does not stop the others. Only cancellation ends the run early.
 */
using Serilog;
using BrivoLio;
using EVDEFEN.Documents.Recognition.Helpers;
using EVDEFEN.Documents.Recognition.ScannedDocuments;
using EVDEFEN.Documents.Recognition.ScannedDocuments.Data;
using EVDEFEN.Documents.Recognition.Stages.Extraction.Documents;
using EVDEFEN.Documents.Recognition.Stages.Extraction.Documents.UAInvoices;
using EVDEFEN.Documents.Recognition.Stages.Matching.Data;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Documents.Recognition.Stages.Matching;

/// <summary>
/// Looks up the passenger tickets of every Extracted document among the stored tickets and keeps
/// the booking (PNR) of the first one found as JSON in MatchedData. Every document then moves to
/// Matched, found or not, so that its batch can be answered.
/// </summary>
public class MatchingService
{
    public async Task MatchDocuments(DataContext context, CancellationToken ct)
    {
        var documents = await ScannedDocumentRepository.GetListAsync(ScannedDocumentState.Extracted, true, context, ct).ConfigureAwait(false);

        Log.ForContext<MatchingService>().Information("Matching of {DocumentCount} scanned documents is started", documents.Length);

        foreach (var document in documents)
        {
            // Cancellation is checked between documents, so documents already saved stay Matched
            // and the rest stay Extracted.
            ct.ThrowIfCancellationRequested();

            MatchedData matched;
            try
            {
                var extracted = AgentHelper.DeserializeJson<UAInvoiceDocument>(document.ExtractedData);
                matched = await MatchAsync(extracted, context, ct).ConfigureAwait(false);
            }
            catch (Exception e) when (e is not OperationCanceledException)
            {
                Log.ForContext<MatchingService>().Error(e, "Matching of scanned document {DocumentId} is failed", document.Id);
                matched = new MatchedData { State = MatchedState.Failed, Error = e.Message };
            }

            document.MatchedData = AgentHelper.ObjectToString(matched);
            document.State = ScannedDocumentState.Matched;

            // Each document is saved in its own DataContext, which is disposed at the end of that
            // iteration before the next document starts.
            await using var localContext = new DataContext(context, false, true);
            await document.SaveAsync(localContext, false, ct).ConfigureAwait(false);
        }
    }

    private static async Task<MatchedData> MatchAsync(UAInvoiceDocument extracted, DataContext context, CancellationToken ct)
    {
        // A document whose extraction failed gets state None and keeps the extraction error, so it
        // is told apart from a failure in matching.
        if (extracted.State == ExtractedState.Error)
            return new MatchedData { State = MatchedState.None, Error = extracted.Error };

        foreach (var passenger in extracted.Passengers)
        {
            // Passengers without a ticket number are skipped, not treated as a mismatch.
            if (!passenger.TicketNo.HasValue)
                continue;

            var ticket = await GdsTicket.GetTicketAsync(passenger.TicketNo.Value, context, ct).ConfigureAwait(false);
            // The first stored ticket found wins. For example, with passengers holding no number,
            // an unknown number and a known number, the third passenger's PNR is used.
            if (ticket != null)
                return new MatchedData { State = MatchedState.Success, Pnr = ticket.RealPnr, TicketNo = passenger.TicketNo.Value };
        }

        // Also the result when there are no passengers or none has a ticket number.
        return new MatchedData { State = MatchedState.NotFound };
    }
}

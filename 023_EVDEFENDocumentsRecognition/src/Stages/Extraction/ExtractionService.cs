using Serilog;
using BrivoLio;
using EVDEFEN.Documents.Recognition.Helpers;
using EVDEFEN.Documents.Recognition.ScannedDocuments;
using EVDEFEN.Documents.Recognition.ScannedDocuments.Data;
using EVDEFEN.Documents.Recognition.Stages.Extraction.Documents;
using EVDEFEN.Documents.Recognition.Stages.Extraction.Documents.UAInvoices;

namespace EVDEFEN.Documents.Recognition.Stages.Extraction;

/// <summary>
/// Reads the fields of every Recognized document from its text, stores them as JSON in
/// ExtractedData and moves the document to Extracted. A page that cannot be read is stored with
/// the error, so the batch still moves on.
/// </summary>
public class ExtractionService
{
    public async Task ExtractDocuments(DataContext context, CancellationToken ct)
    {
        var documents = await ScannedDocumentRepository.GetListAsync(ScannedDocumentState.Recognized, true, context, ct).ConfigureAwait(false);

        Log.ForContext<ExtractionService>().Information("Extraction of {DocumentCount} scanned documents is started", documents.Length);

        foreach (var document in documents)
        {
            ct.ThrowIfCancellationRequested();

            ExtractedDocument extracted;
            try
            {
                extracted = document.Type == ScannedDocumentType.UAInvoice
                    ? UAInvoiceExtractor.Extract(document.RecognizedText)
                    : new UAInvoiceDocument().WithError($"{document.Type} document type is not supported.");
            }
            catch (Exception e)
            {
                Log.ForContext<ExtractionService>().Error(e, "Extraction of scanned document {DocumentId} is failed", document.Id);
                extracted = new UAInvoiceDocument().WithError(e.Message);
            }

            document.ExtractedData = AgentHelper.ObjectToString(extracted);
            document.State = ScannedDocumentState.Extracted;

            await using var localContext = new DataContext(context, false, true);
            await document.SaveAsync(localContext, false, ct).ConfigureAwait(false);
        }
    }
}

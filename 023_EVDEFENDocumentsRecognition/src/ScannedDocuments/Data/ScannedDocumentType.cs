/*
 * Kind of a scanned document; Undefined is the default zero value.
 */
namespace EVDEFEN.Documents.Recognition.ScannedDocuments.Data
{
    public enum ScannedDocumentType
    {
        Undefined,
        UAInvoice
    }
}

/*
 * Holds a batch's outcome flag, optional identifier and page count.
 */
namespace EVDEFEN.Documents.Recognition.Stages.Recognition;

class BatchResult
{
	public bool IsOk { get; set; }

	public long? BatchId { get; set; }

	public int? PageCount { get; set; }
}

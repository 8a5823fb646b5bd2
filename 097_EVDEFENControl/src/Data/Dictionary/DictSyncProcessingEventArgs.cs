/*
 * Carries progress for one dictionary sync step of one client, with optional ids, percentage,
 * counter and message.
 */
namespace EVDEFEN.Control.Data.Dictionary;

public class DictSyncProcessingEventArgs : EventArgs
{
	/// <summary>
	/// A null dictName or clientName throws ArgumentNullException; the remaining arguments may be
	/// null.
	/// </summary>
	public DictSyncProcessingEventArgs(string dictName, string[]? ids, string clientName, DictProcessingTypeEnum dictProcessingType, double? percentComplete = default, int? counter = default, string message = null)
	{
		DictName = dictName ?? throw new ArgumentNullException(nameof(dictName));
		Ids = ids;
		ClientName = clientName ?? throw new ArgumentNullException(nameof(clientName));
		DictProcessingType = dictProcessingType;
		PercentComplete = percentComplete;
		Counter = counter;
		Message = message;
	}

	public string DictName { get; }
	public string[]? Ids { get; }
	public string ClientName { get; }
	public DictProcessingTypeEnum DictProcessingType { get; }
	public double? PercentComplete { get; }
	public int? Counter { get; }
	public string? Message { get; }
}

namespace VCard;

/// <summary>
/// Result of a card cancel attempt: the overall state plus any error text.
/// </summary>
public class CardCancelResult(CardCancelResultEnum result, string? errorInfo)
{
	/// <summary>
	/// Overall result state of card cancel operation
	/// </summary>
	public CardCancelResultEnum Result { get; } = result;

	/// <summary>
	/// Any error or additional information
	/// </summary>
	public string? ErrorInfo { get; } = errorInfo;
}

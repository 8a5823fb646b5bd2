namespace MivoNix.Common.Exceptions;

/// <summary>
/// The owner has been removed by the core (for example declared dead).
/// </summary>
public class OwnerRemovedException : ControlCoreBaseException
{
	public OwnerRemovedException(string ownerToken, OwnerStateEnum ownerState)
		: base(CALL_RESULT.OwnerRemoved, $"Owner '{ownerToken}' is removed. Owner state: {ownerState}.")
	{
		OwnerToken = ownerToken;
		OwnerState = ownerState;
	}

	public string OwnerToken { get; }

	public OwnerStateEnum OwnerState { get; }
}

namespace MivoNix.Common.Exceptions;

/// <summary>
/// The owner is in a state that does not allow the requested action.
/// </summary>
public class InappropriateOwnerStateException : ControlCoreBaseException
{
	public InappropriateOwnerStateException(string ownerToken, string actionMessage, OwnerStateEnum ownerState)
		: base(CALL_RESULT.WrongOwnerState, $"{actionMessage} Owner '{ownerToken}' is in state {ownerState}.")
	{
		OwnerToken = ownerToken;
		ActionMessage = actionMessage;
		OwnerState = ownerState;
	}

	public string OwnerToken { get; }

	public string ActionMessage { get; }

	public OwnerStateEnum OwnerState { get; }
}

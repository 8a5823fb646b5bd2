/*
 * States of one Telegram linking dialog, from awaiting a token to its outcome.
 */
namespace EVDEFEN.Auth.Services
{
	internal enum SessionStateEnum
	{
		WaitingToken,
		AcceptedToken,
		WrongToken
	} // SessionStateEnum
} // namespaces

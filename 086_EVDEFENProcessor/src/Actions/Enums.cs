/*
 * Enumerations for byte-sized action outcome states, HTTP authentication modes, and three request
 * styles for obtaining a bearer token.
 */
namespace EVDEFEN.Processor.Actions
{
	public enum ActionStateEnum : byte
	{
		Unknown = 0,
		Running = 1,
		Complete_NoChanges = 2,
		Complete = 3,
		Error = 4,
		PostponeRequested = 5,
		Complete_EndChain = 6,
		Fatal = 7
	}

	public enum HttpAuthenticationMethodEnum
	{
		Anonymous = 0,
		Basic = 1,
		BearerToken = 2
	}

	public enum HttpGetBearerAuthMethodEnum
	{
		BasicPost = 0,
		BasicGet = 1,
		JsonPost = 2
	}
}

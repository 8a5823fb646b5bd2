/*
 * Sends whatever command the caller names and returns the raw response lines, blocking the calling
 * thread until the asynchronous call finishes.
 */
namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo
{

	public class CrypticFreeTextFunction : CrypticFunctionBase
	{
		public CrypticFreeTextFunction(UapiSessionBase session) : base("", EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum.None, session)
		{
		}

		protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
		{
			// No reply is ever reported as error text.
			return null;
		}

		public string[] CallFunction(BrivoLio.DataContext context, string functionName, string sessionToken)
		{
			var lines = BelbeRix.AsyncHelpers.RunSync(() => CallTerminalCommandAsync(context, sessionToken, functionName, System.Threading.CancellationToken.None));
			return lines;
		}
	}
}

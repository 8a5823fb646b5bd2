/*
 * Sends the subclass's Name as a cryptic command: each call builds a CustomCrypticCommandFunction
 * of type LockBookingFile on the session cast to SabreSession, covering all booking parts. It runs
 * the function and returns the function's AnalyzedError. The error text is ignored, and the async
 * path differs only in awaiting with ct.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.AdditionalCommands
{
	public abstract class SimpleCrypticCommandBase : IAdditionalGdsCommand
	{
		public abstract string Name { get; }

		public AnalyzeErrorResult ExecuteCommand( DataContext context, GdsSession session, string errorText )
		{
			CustomCrypticCommandFunction func = new CustomCrypticCommandFunction( GdsFunctionTypeEnum.LockBookingFile, Name, session as SabreSession, GdsBookingPartEnum.All );
			func.CustomCommand( context );
			return func.AnalyzedError;
		}
		public async Task<AnalyzeErrorResult> ExecuteCommandAsync( DataContext context, GdsSession session, string errorText, CancellationToken ct )
		{
			CustomCrypticCommandFunction func = new CustomCrypticCommandFunction( GdsFunctionTypeEnum.LockBookingFile, Name, session as SabreSession, GdsBookingPartEnum.All );
			await func.CustomCommandAsync( context, ct ).ConfigureAwait( false );
			return func.AnalyzedError;
		}
	}
}

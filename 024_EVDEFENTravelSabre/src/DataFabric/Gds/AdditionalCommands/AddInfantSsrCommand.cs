/*
 * Adds an infant SSR for every infant passenger of the booking in the data context, one Sabre
 * cryptic entry per infant. Each entry is built by SabreSession.BuildCrypticAddInfantSsr and sent
 * through CustomCrypticCommandFunction. The sync and async methods follow the same steps. Both
 * stop at the first infant whose entry can't be built or fails, and entries already sent for
 * earlier infants stay in place.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.AdditionalCommands
{
	/// <summary>
	/// Implements the command that adds an infant SSR for each infant passenger.
	/// </summary>
	public class AddInfantSsrCommand : IAdditionalGdsCommand
	{
		public string Name => "3INFT";

		public AnalyzeErrorResult ExecuteCommand(DataContext context, GdsSession session, string errorText)
		{
			var bookings = context?.GetObjects<GdsBooking>(false);
			// Exactly one booking is required; zero bookings, several bookings or a null context
			// all give the same error.
			GdsBooking booking = bookings?.Length == 1 ? bookings[0] : null;
			if (booking == null)
				return AnalyzeErrorResult.Error("No GdsBooking in the data context"); 

			// If the booking has passengers but none of them is an infant, the result is an error,
			// not a no-op success.
			var infants = booking.GetPassengers(context).Where(x => x.IsInfant).ToArray();
			if (infants.Length == 0)
				return AnalyzeErrorResult.Error("No infants found");
			foreach (var infant in infants)
			{
				// The passed null and the out error follow BuildCrypticAddInfantSsr's contract: a
				// null command means it failed, with the reason in error.
				var cmd = SabreSession.BuildCrypticAddInfantSsr(context, booking, infant, null, out var error);
				if (cmd == null)
				{
					// The failure is recorded on the session under this command's name and is also
					// returned to the caller.
					session.SetLastCommandError(Name, AnalyzeErrorResult.Error(error));
					return AnalyzeErrorResult.Error(error);
				}

				var func = new CustomCrypticCommandFunction(GdsFunctionTypeEnum.Question, cmd, session as SabreSession);
				// A null reply means the entry failed; func.AnalyzedError then holds the analysed
				// error.
				if (func.CustomCommand(context) == null)
					return func.AnalyzedError;
			}
			return AnalyzeErrorResult.Ok();
		}

		public async Task<AnalyzeErrorResult> ExecuteCommandAsync(DataContext context, GdsSession session, string errorText, CancellationToken ct)
		{
			var bookings = context?.GetObjects<GdsBooking>(false);
			GdsBooking booking = bookings?.Length == 1 ? bookings[0] : null;
			if (booking == null)
				return AnalyzeErrorResult.Error("No GdsBooking in the data context");

			var infants = (await booking.GetPassengersAsync(context, false,ct)).Where(x => x.IsInfant).ToArray();
			if (infants.Length == 0)
				return AnalyzeErrorResult.Error("No infants found");
			foreach (var infant in infants)
			{
				var command = SabreSession.BuildCrypticAddInfantSsr(context, booking, infant, null, out var error);
				if (command == null)
				{
					// If the builder gives no reason, "Unknown error." is used so the recorded
					// result never carries a null message.
					session.SetLastCommandError(Name, AnalyzeErrorResult.Error(error ?? "Unknown error."));
					return AnalyzeErrorResult.Error(error ?? "Unknown error.");
				}

				var func = new CustomCrypticCommandFunction(GdsFunctionTypeEnum.Question, command, (SabreSession)session);
				if (await func.CustomCommandAsync(context, ct).ConfigureAwait(false) == null)
					return func.AnalyzedError;
			}

			return AnalyzeErrorResult.Ok();
		}
	}
}

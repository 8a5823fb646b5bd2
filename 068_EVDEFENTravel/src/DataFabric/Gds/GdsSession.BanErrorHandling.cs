/*
 * Restores a GDS session to a given PCC and bans the PCC-switch function for a time when the last
 * GDS error contains a configured response text. The rollback takes the first branch that applies:
 * reopen a missing session, switch the live session, reopen for a booking, or reload a PNR. The
 * error state recorded before the rollback is kept.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using BrivoLio.Settings.Data;

namespace EVDEFEN.Travel.DataFabric.Gds
{
	public abstract partial class GdsSession
	{
		private async Task RollbackPccAsync(string restoreToPcc, GdsBooking gdsBooking = null)
		{
			_logger.Debug("RollbackPccAsync to {Pcc}", restoreToPcc);
			await OpenWithHumanLikeTimeoutHoldAsync().ConfigureAwait(false);

			if (context.FunctionContext != null)
				context.FunctionContext.SwitchingToPcc = restoreToPcc;

			// These are saved here and put back in the finally block, so errors raised by the
			// rollback commands never replace the error that caused it; the early returns below
			// also pass through the finally.
			string savedLastErrorCommand = LastErrorCommand;
			AnalyzeErrorResult savedLastAnalyzedError = LastAnalyzedError;

			try
			{
				if (SessionData == null)
				{
					bool reOpenResult = await ReOpenSessionAsync(context, restoreToPcc, ct, timeout: 20000).ConfigureAwait(false);
					if (reOpenResult == false)
						return;
				}
				else if (await OnSwitchPccAsync(context, restoreToPcc, ct).ConfigureAwait(false))
				{
					SessionData.PCC = restoreToPcc;
					PutSessionToContext(context);// incase the context has different session object
					await StoreSessionDataAsync().ConfigureAwait(false);
					MarkPrintersDropped(context);

					// Cancellation is checked only after the new PCC has been stored; a cancelled
					// caller gets the session terminated with logout.
					if (ct.IsCancellationRequested)
					{
						await TerminateAsync(context, shouldLogout: true).ConfigureAwait(false);
						return;
					}
				}
				else if (PccSwitchByNewSessionCreation && gdsBooking != null)
				{
					await ReOpenAsync(context, gdsBooking, ct).ConfigureAwait(false);
				}
				else if (!string.IsNullOrWhiteSpace(restorePnr))
				{
					object book = await GetBookResponseByPnrAsync(context, restorePnr, ct, readBookParts, mandatoryLock).ConfigureAwait(false);
					if (book != null)
						AaaFilled(context, restorePnr);
				}
			}
			finally
			{
				// RAB-179 - make sure that the rollback does not override the original GDS error
				SetLastCommandError(savedLastErrorCommand, savedLastAnalyzedError);
			}
		}

		private static async Task BanGdsForFunctionSwitchPccResponsesMatch(GdsSessionContextBase context, GdsSession gds)
		{
			// Check if error response matches custom banned errors for Switch Pccs functions
			if (!string.IsNullOrEmpty(gds.LastCommandError))
			{
				// Find ban duration to use from custom settings (if set)
				var banDuration = TimeSpan.Zero;
				var customErrors = gds.BanSwitchPccResponses;
				// The longest matching duration wins, and a matched entry with a zero or negative
				// duration counts as five minutes; for example, matches of 0 and 2 minutes give a
				// 5-minute ban.
				foreach (var customErrorResponse in customErrors)
				{
					if (gds.LastCommandError.Contains(customErrorResponse.Error, StringComparison.OrdinalIgnoreCase))
					{
						var customBanDuration = customErrorResponse.BanDuration;
						if (customBanDuration <= TimeSpan.Zero) customBanDuration = TimeSpan.FromMinutes(5);
						if (customBanDuration > banDuration) banDuration = customBanDuration;
					}
				}

				// Don't use custom errors if none of their responses were matched
				if (banDuration > TimeSpan.Zero)
					await GdsFunctionBanHelper.BanAsync(context, gds.GDSType, SwitchPccBanName, gds.pcc, gds.ct, banDuration, gds.LastCommandError).ConfigureAwait(false);
			}
		}
	}
}

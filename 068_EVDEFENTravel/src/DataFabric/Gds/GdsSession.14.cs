/*
 * Moves a GDS session to another PCC and, where possible, brings the open reservation back
 * afterwards. The method checks the session and the target PCC, plus any ban on that PCC. It then
 * clears the current data and calls the GDS-specific OnSwitchPccAsync. After that it saves the new
 * PCC, loads the office time zone and reads the reservation again. A failure sets LastCommandError
 * and returns false. A postpone or fatal exception is logged to history and reported as an
 * InaccessiblePccProblem. The finally block always clears the switching flags.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using GlobalRec.Entities;
using GlobalRec.QCommon.ApplicationFileRepository;
using MimeKit;
using Newtonsoft.Json;
using NodaTime;
using QCommon.Helpers;
using Serilog;
using VCard;
using EVDEFEN.Configuration;
using MivoNix.Client;
using MivoNix.Common;
using EVDEFEN.Data.Models;
using BrivoLio;
using BrivoLio.Controlling;
using BrivoLio.Definition;
using BrivoLio.Diagnostic;
using BrivoLio.Messaging;
using BrivoLio.Translate;
using BelbeRix;
using BelbeRix.Diagnostics;
using EVDEFEN.I18n;
using EVDEFEN.Mail;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric.Gds.Enums;
using EVDEFEN.Travel.DataFabric.Gds.FareDump;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.DataFabric.Gds.Import;
using EVDEFEN.Travel.DataFabric.Gds.Pnr;
using EVDEFEN.Travel.DataFabric.Gds.Session;
using EVDEFEN.Travel.DataFabric.Gds.Terminal;
using EVDEFEN.Travel.Diagnostic;
using EVDEFEN.Travel.Geolocation;
using EVDEFEN.Travel.Juniper.Termserver.Signals;
using EVDEFEN.Travel.Settings;
using WebLogBase;
using WebLogBase.Describing.Messages;
using File = System.IO.File;
using Path = System.IO.Path;

namespace EVDEFEN.Travel.DataFabric.Gds
{
	public abstract partial class GdsSession : IDataContextToken, WebLogBase.IExternalSessionDescriptor, IDataContextAsyncDisposable
	{
		/// <summary>
		/// Returns true when the switch succeeds, or when no switch is needed. Returns false after
		/// setting LastCommandError, after terminating the session, or when a step fails.
		/// </summary>
		public async Task<bool> SwitchPccAsync(IDataContext context, string pcc, CancellationToken ct, GdsBookingPartEnum readBookParts = GdsBookingPartEnum.ReadAll, bool ignoreBan = false, bool skipPnrRestore = false, bool interlockTakeover = false)
		{
			// Clears the previous error, so that after this call LastCommandError describes only
			// this attempt.
			ClearLastCommandError();

			if (!IsReady)
			{
				string error;
				// The reasons are tested in order and the first match is reported, so a null
				// SessionData hides every other cause.
				if (SessionData == null)
					error = "Session data is null.";
				else if (_terminated)
					error = "Session is terminated.";
				else if (_broken)
					error = "Session is broken.";
				else if (string.IsNullOrEmpty(SessionData.ConversationId))
					error = "Empty conversation id.";
				else
					error = "Session is not ready.";

				SetLastCommandError("SwitchPccAsync", AnalyzeErrorResult.Error(error));
				return false;
			}
			// A blank PCC, or the PCC already in use, counts as success and sends nothing to the
			// GDS.
			if (SessionData == null || CurrentPCC == pcc || string.IsNullOrWhiteSpace(pcc))
				return true;

			// Trim removes only leading and trailing spaces, so an inner space such as in "AB 12"
			// stays and is left to CheckPccSyntax.
			if (pcc.IndexOf(' ') >= 0)
			{
				_logger.Warning("Space in PCC {Pcc}\n{Stack}", pcc, DiagnosticHelper.GetCallStack());
				pcc = pcc.Trim();
			}

			if (!CheckPccSyntax(pcc))
			{
				SetLastCommandError("SwitchPccAsync", AnalyzeErrorResult.Error($"Wrong {PccName(GDSType)}: {pcc}"));
				return false;
			}

			// A non-null ban result blocks the switch, and its end time and reason go into the
			// error text.
			if (!ignoreBan && (await IsSwitchToPccBannedAsync(context, GDSType, pcc, ct).ConfigureAwait(false)) is { } ban)
			{
				SetLastCommandError("SwitchPccAsync", AnalyzeErrorResult.Error($"{PccName(GDSType)} change to {pcc} is prohibited until {ban.BanEndUtc.ToSmartStringUtc()} due to {ban.BanReason}."));
				return false;
			}

			// When the license has an inter-license lock, the reservation is read with a mandatory
			// lock during restore.
			bool mandatoryLock = !string.IsNullOrWhiteSpace(SessionLicense.InterLicenseLock);
			var restorePnr = PNRLock;
			// The restore target is PNRLock. If that is blank, SessionData.AAA is used unless the
			// context has both the Import and InterfaceLink hints. With only Import set, AAA is
			// still restored.
			if (string.IsNullOrWhiteSpace(restorePnr) && (!context.BackendHints.HasFlag(BackendHintEnum.Import) || !context.BackendHints.HasFlag(BackendHintEnum.InterfaceLink)))
				restorePnr = SessionData.AAA;

			if (skipPnrRestore) restorePnr = null;
			var previousCurrentPCC = CurrentPCC;
			// FunctionContext records the source and target PCC while the switch runs; the finally
			// block resets both.
			if (context.FunctionContext != null)
			{
				context.FunctionContext.CurrentPcc = CurrentPCC;
				context.FunctionContext.SwitchingToPcc = pcc;
			}
			else
				context.FunctionContext = new GdsFunctionContext(GDSType, this, CurrentPCC){ SwitchingToPcc = pcc };

			GdsBooking currentBooking = null;
			if (restorePnr != null)
			{
				// An unlocked PNR is restored only if its booking is already in the context. A
				// locked PNR is restored even without one.
				currentBooking = context.GetObjects<GdsBooking>().FirstOrDefault(b => b.RecordLocator == restorePnr);
				if (currentBooking == null && string.IsNullOrEmpty(PNRLock))
				{
					restorePnr = null;
					_logger.Debug("restorePnr = null as no GdsBooking in context");
				}
			}

			PccSwitchingInProgress = true;
			var doReinterlockPNR = false;
			Exception notHandledException = null;
			// Holds 1 for a postpone exception or 2 for a fatal one, so the shared handling below
			// runs after the inner try.
			int stepStatus = 0;
			try
			{
				try
				{
					ClearDaemonPqCreationData();
					_logger.Debug("Prepare to switch pcc to {Pcc} from {CurrentPcc}. restorePnr: {RestorePnr}. IsAAAFull:{IsAAAFull} PNRLock:{PNRLock}", pcc, previousCurrentPCC, restorePnr, IsAAAFull, PNRLock);
					// Data is cleared only when there is something to restore or AAA is full. The
					// OnClearDataAsync hook is tried first and ClearDataAsync is the fallback. A
					// successful clear sets doReinterlockPNR, so the finally block calls
					// AaaEmptyAsync unless the switch completes.
					if (!string.IsNullOrWhiteSpace(restorePnr) || IsAAAFull)
					{
						if (await OnClearDataAsync(context).ConfigureAwait(false))
						{
							doReinterlockPNR = true;
						}
						else if (await ClearDataAsync(context).ConfigureAwait(false))
							doReinterlockPNR = true;
					}

					// On cancellation the session is terminated. doReinterlockPNR is reset because
					// the terminated session needs no AaaEmptyAsync.
					if (ct.IsCancellationRequested)
					{
						await TerminateAsync(context, true).ConfigureAwait(false);
						doReinterlockPNR = false;
						return false;
					}

					if (!IsReady)
					{
						_logger.Warning("Session is closed after data clear on SwitchPCCAsync");
						doReinterlockPNR = false;
						return false;
					}

					_logger.Debug("Switching pcc to {Pcc} from {CurrentPcc}. restorePnr: {RestorePnr}. IsAAAFull:{IsAAAFull}", pcc, previousCurrentPCC, restorePnr, IsAAAFull);

					// If the GDS-specific switch fails, doReinterlockPNR keeps its value, so the
					// finally block may still call AaaEmptyAsync.
					if (await OnSwitchPccAsync(context, pcc, ct).ConfigureAwait(false) is false) return false;
					// The new PCC is saved to SessionData, the context and storage only after
					// OnSwitchPccAsync succeeds.
					context.FunctionContext.SwitchingToPcc = null;
					SessionData.PCC = pcc;
					PutSessionToContext(context);
					await StoreSessionDataAsync().ConfigureAwait(false);

					MarkPrintersDropped(context);
					if (ct.IsCancellationRequested)
					{
						await TerminateAsync(context, true).ConfigureAwait(false);
						return false;
					}

					try
					{
						// Failing to get office info is only logged and does not fail the switch.
						// The processing time zone changes only when the home city has a non-blank
						// time zone id.
						if (await GetOfficeInfoWithCheckAsync(context, pcc, ct).ConfigureAwait(false) is { } currentOffice)
						{
							_currentOffice = currentOffice;
							if (await currentOffice.HomeCityAsync(context, ct).ConfigureAwait(false) is { } homeCity && !string.IsNullOrWhiteSpace(homeCity.GetTimezoneId(context)))
								context.ProcessingTimeZoneId = homeCity.GetTimezoneId(context);
						}
					}
					catch (Exception e)
					{
						_logger.Debug(e, "Getting office info");
					}

					// If the session was lost while getting the office, the booking is refreshed
					// for the previous PCC when switching creates a new session.
					if (IsReady == false)
					{
						if (PccSwitchByNewSessionCreation)
							await RefreshContextBookingAsync(context, previousCurrentPCC, currentBooking).ConfigureAwait(false);
						return false;
					}

					if (ct.IsCancellationRequested)
					{
						await TerminateAsync(context, true).ConfigureAwait(false);
						return false;
					}

					if (!string.IsNullOrWhiteSpace(restorePnr))
					{
						// When switching creates a new session, only the main part and segments
						// are marked as changed. An existing booking is reopened; otherwise the
						// PNR is read again.
						if (PccSwitchByNewSessionCreation)
						{
							BookingChangedParts = GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Segments;
							if (currentBooking != null)
							{
								if (await ReOpenAsync(context, currentBooking, ct).ConfigureAwait(false) is false)
								{
									await RefreshContextBookingAsync(context, previousCurrentPCC, currentBooking).ConfigureAwait(false);
									return false;
								}
							}
							else if (await GetBookResponseByPnrAsync(context, restorePnr, ct, readBookParts, mandatoryLock).ConfigureAwait(false) is null)
							{
								await RefreshContextBookingAsync(context, previousCurrentPCC, currentBooking).ConfigureAwait(false);
								return false;
							}
						}
						else
						{
							// A null response means the reservation could not be read, so the
							// booking is refreshed for the previous PCC.
							var res = await GetBookResponseByPnrAsync(context, restorePnr, ct, readBookParts, mandatoryLock).ConfigureAwait(false);

							if (res is null)
							{
								await RefreshContextBookingAsync(context, previousCurrentPCC, currentBooking).ConfigureAwait(false);
								return false;
							}

							// If the reservation changed elsewhere, the session is terminated. A
							// postpone error with 5-minute and 1-hour spans is set, with no
							// function name.
							if (bookChangeCheck is not null && await bookChangeCheck.IsChangedAsync(context, this, res, ct).ConfigureAwait(false))
							{
								await TerminateAsync(context, true).ConfigureAwait(false);
								SetLastCommandError(null, AnalyzeErrorResult.Postpone("Reservation is processing in another session. Current session is terminated.", TimeSpan.FromMinutes(5), TimeSpan.FromHours(1)));
								return false;
							}
						}
					}

					// The switch and restore succeeded, so the finally block must not call
					// AaaEmptyAsync.
					doReinterlockPNR = false;
					return true;
				}
				catch (PostponeNeededException e)
				{
					stepStatus = 1;
					notHandledException = e;
				}
				catch (FatalFunctionCallException e)
				{
					stepStatus = 2;
					notHandledException = e;
				}

				// Both cases are handled the same way. A frozen GDS access rethrows the exception
				// with its original stack. Otherwise the error is logged to history using
				// LastCommandError, or the exception message if that is blank. The booking is
				// refreshed for the previous PCC, a problem is written, and the method returns
				// false. Other exception types pass through the finally block to the caller.
				switch (stepStatus)
				{
					case 1:
						var ppEx = (PostponeNeededException) notHandledException;
						if (ppEx!.IsGdsAccessFrozen)
							ExceptionDispatchInfo.Capture(notHandledException).Throw();
						var ppText = LastCommandError;
						await HistoryItemErrorSwitchPcc.RecordAsync(context, this, pcc, previousCurrentPCC, ppText, ct).ConfigureAwait(false);
						await RefreshContextBookingAsync(context, previousCurrentPCC, currentBooking).ConfigureAwait(false);
						await context.WriteProblemAsync(new InaccessiblePccProblem(GDSType, pcc, "GDS session office switch: " + (string.IsNullOrWhiteSpace(ppText) ? ppEx.Message : ppText), context.BusinessContext), ct).ConfigureAwait(false);
						break;
					case 2:
						var fEx = (FatalFunctionCallException) notHandledException;
						if (fEx!.IsGdsAccessFrozen)
							ExceptionDispatchInfo.Capture(notHandledException).Throw();
						var fText = LastCommandError;
						await HistoryItemErrorSwitchPcc.RecordAsync(context, this, pcc, previousCurrentPCC, fText, ct).ConfigureAwait(false);
						await RefreshContextBookingAsync(context, previousCurrentPCC, currentBooking).ConfigureAwait(false);
						await context.WriteProblemAsync(new InaccessiblePccProblem(GDSType, pcc, "GDS session office switch: " + (string.IsNullOrWhiteSpace(fText) ? fEx.Message : fText), context.BusinessContext), ct).ConfigureAwait(false);
						break;
				}
				return false;
			}
			finally
			{
				// Runs on every exit, including rethrows. The FunctionContext PCC is reset to the
				// current value whatever the outcome.
				if (doReinterlockPNR)
					await AaaEmptyAsync(context).ConfigureAwait(false);
				PccSwitchingInProgress = false;
				context.FunctionContext.CurrentPcc = CurrentPCC;
				context.FunctionContext.SwitchingToPcc = null;
			}
		}
	}
}

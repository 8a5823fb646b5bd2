/*
 * After a booking loads, refreshes its derived data unless it is finalizing, inactive or dead. It
 * recomputes the issuing carrier code, runs split analysis when split facts are unchecked, reloads
 * ticketed values and re-applies stored price quotes to cached tickets that synced earlier. In
 * edit mode or implicit-cache loads, and when not loading the AAA, it also fetches tickets and
 * optional services with forced sync. Afterwards it reloads the PNR into a session if a session
 * held its lock before those fetches and none holds it now.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric.Gds;
using VCard;
using ValidationResult = BrivoLio.ValidationResult;
using Serilog;

namespace EVDEFEN.Travel.DataFabric
{
	public sealed partial class GdsBooking: GdsPersistentObject, IDataContextToken, IProcessingItem
	{									
      public override async Task OnAfterLoadAsync(DataContext context, DateTime? syncStartUtc, CancellationToken ct)
        {
			if (context != null && SyncState != SyncStateEnum.Finalizing && SyncState != SyncStateEnum.Inactive && SyncState != SyncStateEnum.Dead)
            {
				string[] iccs = await GetIssuingCarrierCodesAsync(context, ct).ConfigureAwait(false);
                string occ = string.Join(",", iccs);
                iccs = null;
                // Joining an empty carrier array yields an empty string, so no carriers leaves the
                // existing IssuingCarrierCode unchanged.
                if (!string.IsNullOrWhiteSpace(occ))
                    IssuingCarrierCode = occ;
                occ = null;

                // Captured before split analysis and the ticket work, so only tickets last synced
                // before this moment are refreshed below; tickets synced during this call are
                // skipped.
                var t = Helpers.UnitTestHelpers.UtcNow;

                if (SplitFacts != null && SplitFacts.Length > 0 && SplitFacts.Any(x => !x.IsChecked))
                {
                    var splitter = new SplitProcessing();

                    await splitter.SplitAnalyzeAsync(context, this, ct).ConfigureAwait(false);
                }

                var bpf = new List<BackendParameter> { new BackendParameter("GdsBookingId", Id) };
				TicketValues = (await ObjectFabric.SearchObjectsAsync<GdsTicketedValue>(bpf, context, false, ct).ConfigureAwait(false)).ToArray();

				if (!context.CacheUse.HasFlag(CacheUseHint.Ignore) && !context.BackendHints.HasFlag(BackendHintEnum.IgnoreSync))	// Not inside GetTicketsAndUpdateTicketValueAsync()
				{
					var tinyTickets = await GetTicketsAsync(context, ct, false).ConfigureAwait(false);
					var gdsTickets = context.GetObjects<GdsTicket>(false).Where(x => !context.CachedAsNotfound(x)).ToArray();
					var lpq = GetLastPQs(context, false);
					foreach (var gdsTicket in gdsTickets)
					{
						if (gdsTicket.SyncState == SyncStateEnum.SyncReady && gdsTicket.LastSyncTime < t)
						{
							// tinyTickets may be null or lack this ticket number; then nothing is
							// applied or updated for this ticket.
							var tinyTicket = tinyTickets?.FirstOrDefault(x => x.TicketNo == gdsTicket.TicketNo);
							var pax = tinyTicket?.GetPassenger(context, null);
							// The price quote is matched by passenger name; without a passenger no
							// quote is applied, but the update below still runs.
							if (pax != null)
							{
								var localFixedPQ = lpq?.FirstOrDefault(x => x.PassengerDescriptor.SameName(pax));
								tinyTicket.ApplyParsedCommand(null, localFixedPQ);								
							}
							if (tinyTicket != null)
								await tinyTicket.UpdateSyncedTicketAsync(context, gdsTicket, DateTime.MinValue, ct).ConfigureAwait(false);
						}
					}
				}
                if (!context.BackendHints.HasFlag(BackendHintEnum.LoadAas) && (EditMode || context.CacheUse.HasFlag(CacheUseHint.Implicit) && !context.CacheUse.HasFlag(CacheUseHint.Ignore) && !context.BackendHints.HasFlag(BackendHintEnum.IgnoreSync)))	// 23.07.2020: Load only when _editMode is true, because LoadPnr is requested. Not for autoimports.								
				{
					// Checked before the fetches below, which may change session locks; the result
					// decides the PNR reload at the end.
					var galGdsSession = context.GetObjects<GdsSession>(false).FirstOrDefault(x => x.PNRLock != null && x.PNRLock.Contains(PNR));
					var galOpenBySelf = galGdsSession != null && galGdsSession.PNRLock != null && galGdsSession.PNRLock.Contains(PNR);

					var requestRead = GdsBookingPartEnumHelper.GetGdsRequestParts(context, GdsBookingPartEnum.Undefined);
					if (requestRead.HasFlag(GdsBookingPartEnum.Tickets))
					{
						// Without syncStartUtc tickets are always requested; otherwise only when a
						// loaded ticket synced before the start, and a null _tickets gives false.
						var requestTickets = !syncStartUtc.HasValue || _tickets != null && _tickets.Any(x => x.LastSyncTime < syncStartUtc);
						
						var forceCache = context.CacheUse;
						var forceBackend = context.BackendHints;
						try
						{
							// AsProvided is added only when the caller's cache use was Implicit;
							// SyncForce is always added for the fetch.
							if (forceCache.HasFlag(CacheUseHint.Implicit))
								context.CacheUse |= CacheUseHint.AsProvided;
							context.BackendHints |= BackendHintEnum.SyncForce;

							await GetTicketsAndUpdateTicketValueAsync(context, requestTickets, ct).ConfigureAwait(false);
						}
						finally
						{
							// Restores the caller's flags even when the fetch throws, so the
							// forced modes never leak into later loads on the same context.
							context.CacheUse = forceCache;
							context.BackendHints = forceBackend;	
						}
					}
					else
						_logger.Debug("GdsBooking.OnAfterLoadAsync ignore use of GetTicketsAndUpdateTicketValueAsync\nrequestRead={RequestRead}", requestRead);
	
					if (requestRead.HasFlag(GdsBookingPartEnum.OptionalServices))
					{						
						// Same rule as for tickets, applied to the loaded EMDs.
						bool forceSync = !syncStartUtc.HasValue || _emds != null && _emds.Any(x => x.LastSyncTime < syncStartUtc);
						var forceCache = context.CacheUse;
						var forceBackend = context.BackendHints;
						try
						{
							if (forceCache.HasFlag(CacheUseHint.Implicit))
								context.CacheUse |= CacheUseHint.AsProvided;
							context.BackendHints |= BackendHintEnum.SyncForce;

							await GetOptionalServicesAndUpdateEmdAsync(context, ct, forceSync).ConfigureAwait(false);
						}
						finally
						{
							context.CacheUse = forceCache;
							context.BackendHints = forceBackend;	
						}
					}					
                    else
                        _logger.Debug("GdsBooking.OnAfterLoadAsync ignore use of GetOptionalServicesAndUpdateEmdAsync\nrequestRead={RequestRead}", requestRead);

					if (galOpenBySelf)
					{
						// Falls back to a session with the same credential when no session holds
						// this PNR's lock any more.
						var gdsSession = context.GetObjects<GdsSession>(false).FirstOrDefault(x => x.PNRLock != null && x.PNRLock.Contains(PNR)) ?? context.GetObjects<GdsSession>(false).FirstOrDefault(x => x.CredentialId == galGdsSession.CredentialId);
						
						// Reloads only when the found session no longer holds the lock.
						if (gdsSession != null && (gdsSession.PNRLock == null || !gdsSession.PNRLock.Contains(PNR)))
							await gdsSession.LoadPnrIntoAaaAsync(context, PNR, ct, GdsBookingPartEnum.MainPart, true).ConfigureAwait(false);
					}
				}
			}
        }
    }
}

/*
 * Retrieves ticket documents through the Travelport retrieve-document function, trying a series of
 * sources for the universal record locator that the request needs. The first attempt uses the
 * current Record or a GdsBooking already in the agent context. When that yields no reply and the
 * function reports it needs a locator, a database lookup is tried, then a fresh booking load or
 * import by PNR, with a final retry. Database and booking failures are logged and swallowed, so
 * the method returns null rather than throwing. The session's Record and the context's cache hint
 * are restored after the booking step.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API;
using EVDEFEN.API.Internal;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using webservices.travelport;
using AirRetrieveDocumentFunction = EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.AirRetrieveDocumentFunction;
using UniversalRecordImportFunction = EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.UniversalRecordImportFunction;

// ReSharper disable once CheckNamespace
namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public abstract partial class UapiSessionBase : GdsSessionOptimization, IGdsSessionCaching<UniversalRecord>
    {
		
		/// <summary>
		/// Returns null when no attempt produces a reply, and may set ticket.PNR as a side effect.
		/// </summary>
		public async Task<AirRetrieveDocumentRsp_GetTicketReply> GetTicketAsync(IAgentDataContext context, Ticket ticket, CancellationToken ct)
		{
			bool hasAdditionalInfo = false;
			// Without a PNR the ticket is first completed from other data, and the retrieve call
			// is told so through hasAdditionalInfo.
			if (string.IsNullOrWhiteSpace(ticket.PNR))
			{
				await GetAdditionalTicketInfoAsync(context, ticket, ct).ConfigureAwait(false);
				hasAdditionalInfo = true;
			}

			var urLocatorCode = Record?.LocatorCode;
			
			// try to load urlocator by Gds PNR
			if (string.IsNullOrWhiteSpace(urLocatorCode))
			{
				// With no GdsBookingId, matches on this session's GDS and the ticket PNR.
				// Otherwise it matches GdsBookingId against TravelportId, so the booking id itself
				// serves as the locator key.
				var books = string.IsNullOrWhiteSpace(ticket.GdsBookingId) 
					? context.GetObjects<GdsBooking>(false)
					.FirstOrDefault(b => b.Gds == GDSType && b.PNR == ticket.PNR)
					: context.GetObjects<GdsBooking>(false)
					.FirstOrDefault(b => b.TravelportId == ticket.GdsBookingId);
				if (books != null)
					urLocatorCode = books.TravelportId;
			}

			var func = new AirRetrieveDocumentFunction(this);

			Task<AirRetrieveDocumentRsp_GetTicketReply> GetTicketReplyAsync(string locatorCode)
				=> func.GetTicketAsync(locatorCode, ticket, hasAdditionalInfo, ct);

			// The first attempt may pass a null or blank locator.
			var result = await GetTicketReplyAsync(urLocatorCode);
			if (result.Reply != null) return result;

			// Further fallbacks run only when the function reports it needs a UR locator and the
			// first attempt had none.
			if (!func.NeedUrLocator || !string.IsNullOrWhiteSpace(urLocatorCode))
				return null;

			// Only a null locator reaches the database fallbacks. A whitespace-only one goes
			// straight to the PNR handling below.
			if (urLocatorCode == null)
			{
				// urlocator code couldn't be retrieved by GdsBooking table - we're loading it from the DB manually by GdsBookingId
				if (!string.IsNullOrWhiteSpace(ticket.GdsBookingId))
				{
					try
					{
						DateTime? bookingDate = null;
						string? pnr = null;
						GDSType gds = default;
						string surrogateId = null;
						GdsBooking.DecodeId(ticket.GdsBookingId, out pnr, out bookingDate, out gds, out surrogateId);
						// The query needs all three decoded parts, and the GDS must match this
						// session.
						if (pnr != null && gds == GDSType && bookingDate != null)
						{
							await using var connection = ObjectFabric.DefaultDbBackend.CreateReadOnlyConnection();
							await connection.OpenAsync(ct);
							await using var command = connection.Command("SELECT TravelportId FROM GdsBooking WHERE GDS=@gds and PNR=@pnr and BookDate=@date")
								.Parameter("@gds", gds.ToString())
								.Parameter("@pnr", pnr)
								.Parameter("@date", bookingDate.Value);
							await using var reader = await command.ExecuteReaderAsync(ct);
							if (await reader.ReadAsync(ct) && !reader.IsDBNull(0))
							{
								urLocatorCode = reader.GetString(0);
								_logger.Debug("universalRecordLocatorCode {UniversalRecordLocatorCode} loaded from DB by ticket.GdsBookingId {GdsBookingId}", urLocatorCode, ticket.GdsBookingId);
							}
						}
					}
					catch (Exception ex) 
					{
						var message = ex;
						_logger.Error(message, "Getting TravelportId for {GdsBookingId}", ticket.GdsBookingId);
					}
				}
				// urlocator code couldn't be retrieved by GdsBooking table - we're loading it from the DB manually by PNR
				else if (!string.IsNullOrWhiteSpace(ticket.PNR))
				{
					try
					{
						await using var connection = ObjectFabric.DefaultDbBackend.CreateReadOnlyConnection();
						await connection.OpenAsync(ct);
						// Several bookings may share a PNR, so descending BookDate makes the first
						// row the most recent one.
						await using var command = connection.Command("SELECT TravelportId FROM GdsBooking WHERE GDS=@gds and PNR=@pnr ORDER BY BookDate  DESC")
							.Parameter("@gds", GDSType.ToString())
							.Parameter("@pnr", ticket.PNR);
						await using var reader = await command.ExecuteReaderAsync(ct);
						if (await reader.ReadAsync(ct) && !reader.IsDBNull(0))
						{
							urLocatorCode = reader.GetString(0);
							_logger.Debug("universalRecordLocatorCode {UniversalRecordLocatorCode} loaded from DB by ticket.PNR {Pnr}", urLocatorCode, ticket.PNR);
						}
					}
					catch (Exception ex) 
					{
						// The exception is only logged, so the flow continues to the PNR-based
						// steps below.
						var message = ex;
						_logger.Error(message, "Getting TravelportId for {Pnr}", ticket.PNR);
					}
				}

				if (urLocatorCode != null)
				{
					result = await GetTicketReplyAsync(urLocatorCode);
					if (result?.Reply != null) return result;

					// Because urLocatorCode is non-null here, this returns null unless it is
					// whitespace-only and the function still needs a locator.
					if (!func.NeedUrLocator || !string.IsNullOrWhiteSpace(urLocatorCode))
						return null;
				}
			}

			// The PNR that the loaded record holds for the ticket's GDS type.
			var travelportsPNR = Record?.ProviderReservationInfo?
				.FirstOrDefault(travel => travel.RecordLocator.Source == ticket.GDSType)?.LocatorCode;

			if (travelportsPNR != null && string.IsNullOrWhiteSpace(ticket.PNR))
			{
				var bookings = context.GetObjects<GdsBooking>(false);
				// The record's PNR is adopted only when the context holds exactly one booking and
				// its PNR matches.
				if (bookings?.Length == 1 && travelportsPNR == bookings[0].PNR)
					ticket.PNR = travelportsPNR; // set travelports pnr
			}

			bool reLoad = false;
			// Fresh booking data is needed when the record belongs to another PNR or no locator
			// was found.
			if (!string.IsNullOrWhiteSpace(ticket.PNR) && (travelportsPNR != ticket.PNR || urLocatorCode == null))
			{
				var cacheUse = context.CacheUse;
				var urec = Record;
				try
				{
					bool importRequired = false;
					// Caching is disabled so that GetBookingAsync reads current data, and the
					// finally block restores the old hint.
					context.CacheUse = CacheUseHint.NoSharedCache | CacheUseHint.NoLocalCache;
					var book = await GdsBooking.GetBookingAsync(context, GDSType, ticket.PNR, null, useCache: false, ct: ct).ConfigureAwait(false);
					// A missing or purged booking triggers an import. A booking whose TravelportId
					// differs from the locator triggers a retry with that id.
					if (book == null || book.IsPurged(context))
					{
						importRequired = true;
					}
					else if (urLocatorCode != book.TravelportId)
					{
						reLoad = true;
						urLocatorCode = book.TravelportId;
					}
				
					// booking couldn't be found by PNR - import it in a new session
					if (importRequired)
					{
						// The import runs in a separate writable context that skips caches and
						// uses the primary backend only, on a session opened for the current PCC.
						var context2 = new DataContext(context, readonlySnapshot: false, enforceCacheLimitations: false);
						await using (context2.ConfigureAwait(false))
						{
							context2.CacheUse = CacheUseHint.NoCache;
							context2.BackendHints = BackendHintEnum.PrimaryOnly;
							var sessionResult = await GdsSession.GetOrCreateOpenedSessionAsync(context2, GDSType, CurrentPCC, ct, 10000, null).ConfigureAwait(false);
							if (sessionResult?.Session is UapiSessionBase galileoSession)
							{
								var upt = await new UniversalRecordImportFunction(galileoSession).ImportAsync(context2, ticket.PNR, ct).ConfigureAwait(false);
								// The import may replace Record through BookReadResponse, which is
								// why the original record is restored afterwards.
								this.BookReadResponse=upt;
								urLocatorCode = upt?.UniversalRecord?.LocatorCode;
								reLoad = true;
							}
						}
					}
				}
				catch (Exception ex) 
				{
					var message = ex;
					_logger.Error(message, "Loading booking in GetTicketAsync");
				}
				finally
				{
					// Restores the caller's state even when loading or importing throws.
					context.CacheUse = cacheUse;
					Record = urec;
					// Re-caches the restored record under the ticket's PNR only when it belongs to
					// that PNR.
					if (urec != null && travelportsPNR == ticket.PNR)
						SetCachedBookResponse(context, ticket.PNR, urec);
				}
			}
			
			// The retry runs only if the booking step produced a different or newly imported
			// locator.
			if (reLoad)
			{
				// get ticket info
				var resultReloaded = await GetTicketReplyAsync(urLocatorCode);
				return resultReloaded;
			}
			
			return null;
		}
    }
}

/*
 * Retrieves ticket documents for a reservation by finding a Universal Record locator and calling
 * the single-argument GetTicketAsync overload with it. The locator is tried from the session's
 * current Record first, then from the booking objects loaded in the DataContext, and then from the
 * GdsBooking table. Failing those, the booking is loaded by PNR, or imported into Universal Record
 * through a separate session, and the call is retried. While doing this, the method temporarily
 * changes the context's CacheUse and the session's Record, and restores both in a finally block.
 */
using System.Data.Common;
using System.Linq;
using Serilog;
using System.Threading;
using System.Text;
using System.Xml.Serialization;
using System.Threading.Tasks;
using System.Security.Cryptography;

using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.API.Internal;
using EVDEFEN.API.Internal.GdsMessageRequests;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.Travelport.Helpers;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using EVDEFEN.Travel.DataFabric;
using webservices.travelport;
using System;
using System.CodeDom;
using System.Xml.Schema;
using BelbeRix.Diagnostics;
using EVDEFEN.API.Internal.GdsMessageBodies;
using EVDEFEN.API.Internal.GdsMessageHeaders;
using EVDEFEN.Travel.DataFabric.Objects;
using Microsoft.Extensions.Caching.Memory;
using System.Diagnostics.CodeAnalysis;
using Microsoft.VisualBasic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Design;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public abstract partial class UapiSessionBase : GdsSessionOptimization, IGdsSessionCaching<UniversalRecord>
    {
        public async Task<AirRetrieveDocumentRsp_GetTicketReply?> GetTicketAsync(DataContext context,
                                       ReservationInfo ticket,
                                       CancellationToken ct)
        {
            var hasAdditionalInfo = false;

            // A ticket without a PNR is first passed to GetAdditionalTicketInfoAsync with the same
            // context and token before any locator lookup.
            if(string.IsNullOrWhiteSpace(ticket.PNR))
            {
                await GetAdditionalTicketInfoAsync(context, ticket, ct).ConfigureAwait(false);

                hasAdditionalInfo = true;
            }

            var urLocator = Record?.LocatorCode;

            if (string.IsNullOrWhiteSpace(urLocator))
            {
                // The booking is matched by ObjectID when the ticket carries a GdsBookingId,
                // otherwise by PNR. The lookup is limited to objects already in the context; a
                // missing match leaves urLocator empty.
                GdsBooking? booking = string.IsNullOrWhiteSpace(ticket.GdsBookingId) ? 
                    context.GetObjects<GdsBooking>(false).FirstOrDefault(b => b.PNR == ticket.PNR) :
                    context.GetObjects<GdsBooking>(false).FirstOrDefault(b => b.ObjectID == ticket.GdsBookingId);

                if(booking != null)
                {
                    urLocator = booking.TravelportId;
                }
            }

            // The function object is only read for NeedUrLocator, which decides whether a missing
            // locator is worth resolving further.
            var func = new AirRetrieveDocumentFunction(this);

            var ticketRsp = await GetTicketAsync(urLocator);

            // A null or whitespace locator is only pursued when NeedUrLocator is true. When the
            // locator was non-empty and produced no reply, the method gives up and returns null.
            if (ticketRsp.Reply != null)
            {
                return ticketRsp;
            }else if( !func.NeedUrLocator || !string.IsNullOrWhiteSpace(urLocator))
            {
                return null;
            }
            else if(urLocator == null)
            {
                if(!string.IsNullOrWhiteSpace(ticket.GdsBookingId))
                {
                    try
                    {
                        // The booking id is decoded into a PNR, a book date and a GDS. The
                        // database is queried only when all three are present and the GDS matches
                        // this session's GDSType.
                        GdsBooking.DecodeId(ticket.GdsBookingId, out var pnrLocal, out var date, out var gds, out var sabre_signIB);

                        if(pnrLocal != null && gds == GDSType && date != null)
                        {
                            await using var c = ObjectFabric.DefaultDbBackend.CreateReadOnlyConnection();
                            await c.OpenAsync(ct);

                            await using var cmd = c
                                              .Command("SELECT TravelportId FROM GdsBooking WHERE GDS=@gds and PNR=@pnr and BookDate=@date")
                                              .Parameter("@gds", gds.ToString())
                                              .Parameter("@pnr", pnrLocal)
                                              .Parameter("@date", date.Value);

                            await using var r = await cmd.ExecuteReaderAsync(ct);

                            // Only the first row is read, and a NULL TravelportId leaves urLocator
                            // unchanged.
                            if(await r.ReadAsync(ct))
                            {
                                if(!r.IsDBNull(0))
                                {
                                    urLocator = r.GetString(0);

                                    _logger.Debug("universalRecordLocatorCode {UniversalRecordLocatorCode} loaded from DB by ticket.GdsBookingId {GdsBookingId}", urLocator, ticket.GdsBookingId);
                                }    
                            }


                        }
                    }
                    catch(Exception e)
                    {
                        // Decoding or database failures are logged and swallowed, so the PNR-based
                        // steps further down still run.
                        _logger.Error(e, "Getting TravelportId for {GdsBookingId}", ticket.GdsBookingId);
                    }
                }else if(!string.IsNullOrWhiteSpace(ticket.PNR))
                {
                    try
                    {
                        await using var c = ObjectFabric.DefaultDbBackend.CreateReadOnlyConnection();
                        await c.OpenAsync(ct);

                        // Without a booking id, the PNR alone may match several bookings. Ordering
                        // by BookDate descending makes the first row read the most recently booked
                        // one.
                        await using var cmd = c
                                        .Command("SELECT TravelportId FROM GdsBooking WHERE GDS=@gds and PNR=@pnr ORDER BY BookDate  DESC")
                                        .Parameter("@gds", GDSType.ToString())
                                        .Parameter("@pnr", ticket.PNR);

                        await using var r = await cmd.ExecuteReaderAsync(ct);

                        if (await r.ReadAsync(ct))
                        {
                            if (!r.IsDBNull(0))
                            {
                                urLocator = r.GetString(0);

                                _logger.Debug("universalRecordLocatorCode {UniversalRecordLocatorCode} loaded from DB by ticket.PNR {Pnr}", urLocator, ticket.PNR);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        _logger.Error(e, "Getting TravelportId for {Pnr}", ticket.PNR);
                    }
                }

                // A locator found in the database gets one more retrieval attempt. Since urLocator
                // is non-null here, a non-whitespace value returns null on failure and only a
                // whitespace one falls through.
                if(urLocator != null)
                {
                    ticketRsp = await GetTicketAsync(urLocator);

                    if(ticketRsp?.Reply != null)
                    {
                        return ticketRsp;
                    }

                    if(!func.NeedUrLocator || !string.IsNullOrWhiteSpace(urLocator))
                    {
                        return null;
                    }
                }
            }

            // The PNR known to the current Record is the locator of the provider reservation whose
            // ProviderLocatorCode equals this session's GDS type.
            string? pnr = Record?.ProviderReservationInfo?.FirstOrDefault(p => p.ProviderLocatorCode == GDSType.ToString())?.LocatorCode;

            // A ticket still lacking a PNR adopts the Record's PNR only when the context holds
            // exactly one booking and that booking has the same PNR.
            if(pnr != null && string.IsNullOrWhiteSpace(ticket.PNR))
            {
                var localP = context.GetObjects<GdsBooking>(false);

                if(localP?.Length == 1 && pnr == localP[0].PNR)
                { 
                    ticket.PNR = pnr;
                }
            }

            bool needLoadBook = false;

            // The booking is reloaded only when the ticket has a PNR and either no locator was
            // found or the Record belongs to a different PNR.
            if(!string.IsNullOrWhiteSpace(ticket.PNR) && (pnr != ticket.PNR || urLocator == null))
            {
                // The caller's cache hint and the current Record are saved here, because the lines
                // below overwrite them; the finally block puts both back.
                var cacheUse = context.CacheUse;
                var bookResponse = Record;

                try
                {
                    bool isNotInDb = false;

                    context.CacheUse = CacheUseHint.UseCacheGDSLevelOnly | CacheUseHint.DoNotQueryCache;

                    var booking = await GdsBooking.GetBookingAsync(context,
                                                                   GDSType,
                                                                   ticket.PNR,
                                                                   ct: ct).ConfigureAwait(false);

                    // A purged booking is handled the same as a missing one and sent to import. A
                    // stored booking whose TravelportId differs from the current locator replaces
                    // it and triggers a retry.
                    if (booking == null || booking.IsPurged(context))
                    {
                        isNotInDb = true;
                    }
                    else if (urLocator != booking.TravelportId)
                    {
                        needLoadBook = true;
                        urLocator = booking.TravelportId;
                    }

                    if (isNotInDb)
                    {
                        // The import runs in a writable child context with cache reads and
                        // cached-object writes disabled. The child context is disposed when the
                        // block ends.
                        var newContext = new DataContext(context, openReadonly: false);

                        await using (newContext.ConfigureAwait(false))
                        {
                            newContext.CacheUse = CacheUseHint.DoNotReadCache | CacheUseHint.DontWriteCachedObjects;
                            newContext.BackendHints = BackendHintEnum.UseGdsLevelSessin;

                            var createResult = await GdsSession.GetOrCreateOpenedSessionAsync(newContext,
                                                                                              GDSType,
                                                                                              CurrentPCC,
                                                                                              ct).ConfigureAwait(false);

                            var sl = createResult?.Session;
                            // Import only happens when the opened session is a UapiSessionBase.
                            // Otherwise urLocator and needLoadBook stay as set above.
                            if (sl is UapiSessionBase session)
                            {
                                var import = new UniversalRecordImportFunction(session);

                                var impRsp = await import.ImportAsync(newContext, ticket.PNR, ct).ConfigureAwait(false);

                                BookReadResponse = impRsp;
                                // The locator comes from the imported Universal Record. A null
                                // response leaves urLocator null even though needLoadBook is set.
                                urLocator = impRsp?.UniversalRecord?.LocatorCode;
                                needLoadBook = true;
                            }
                        }

                    }


                }catch(Exception e)
                {
                    // Load or import failures are logged and not rethrown, so control reaches the
                    // needLoadBook check with whatever locator was set before the failure.
                    _logger.Error(e, "Loading booking in GetTicketAsync");

                }finally
                {
                    context.CacheUse = cacheUse;

                    Record = bookResponse;

                    // The restored book response is cached under the ticket's PNR only when it
                    // belongs to that same PNR.
                    if (pnr == ticket.PNR)
                    {
                        SetCachedBookResponse(context, ticket.PNR, bookResponse);
                    }

                }



            }

            // A final retrieval is made only when a different locator came from the database
            // booking or from an import. Every other path that reaches this point returns null.
            if (needLoadBook)
            {
                var ticketRsp1 = await GetTicketAsync(urLocator!);

                return ticketRsp1;
            }

            return null;

        }
    }
}

/*
 * Finds bookings that were created and paid on the web in the Transfer backoffice but still have
 * no active ticket, and checks each of their PNRs against the workflow scheme instances of the GDS
 * optimization schemes. The query runs first and its rows are buffered before any workflow or GDS
 * lookups begin. A PNR with no scheme instance raises an alert email. A PNR whose instances are
 * all idle and whose GDS booking has no tickets can raise a stopped-instance alert. Each email is
 * attached to the task's work item, and the data context settings changed at the start are
 * restored on every exit path.
 */
using Serilog;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Extensions;

// ReSharper disable MemberInitializerValueIgnored

#pragma warning disable 219, 1591, 612, 114, 108

namespace EVDEFEN.Travel.Transfer.Tasks
{
    public class CheckFullnessOfLoadedBookingInstancesAction : ActionBase
    {
        public CheckFullnessOfLoadedBookingInstancesAction() : base(typeof(TaskActionResultAnswer))
        {
        }

        /// <summary>
        /// LIKE pattern that matches the task property of the same name. When it is blank, the
        /// extra option12 condition is left out of the query and no parameter is bound.
        /// </summary>
        public string ExcludeOption12Rule { get; set; }

        /// <summary>
        /// Turns on the second check, which looks for stopped instances whose booking still has no
        /// tickets.
        /// </summary>
        public bool CheckTicketsForStoppedInstances { get; set; }
        /// <summary>
        /// Semicolon-separated recipient lists for the no-instance alert only.
        /// </summary>
        public string AttentionTo { get; set; }
        public string AttentionCC { get; set; }

        public override bool HasProperties => true;

        public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
        {
            // The caller's cache hint is saved here and put back in the finally block, including
            // after the early returns inside try.
            var oldCH = context.CacheUse;
            context.CacheUse = CacheUseHint.Default;

            // Popped again in the finally block, so the push and the pop stay paired.
            context.PushBusinessContext("Checking bookings from Transfer for starting processing ");
            context.BackendHints |= BackendHintEnum.IgnoreExternalTimelockInStorage;

            try
            {
                // One SchemeId parameter for each distinct GDS optimization scheme. They are
                // wrapped in a bracketed group so the instance search below can be limited to
                // those schemes.
                var schemeOrParams = new List<BackendParameter>();

                var schemes = ObjectFabric.SearchObjects<Scheme>(
                    new List<BackendParameter>
                    {
                        new("SchemeType", "GdsOptimizationSchemeType")
                    }, context, false);
                schemes.Select(x => x.SchemeGuid.ToString()).Distinct()
                    .ForEach(schemeId => schemeOrParams.Add(new BackendParameter("SchemeId", schemeId)));

                var schemesParams = new BackendParameter(null, schemeOrParams, BackendParameterCompareEnum.Brackets);

                // Tuple fields are option3 (comma-separated PNRs), ticket count, carrier and
                // creation time. Database nulls become an empty string, 0 or null.
                var data = new List<(string, int, string, DateTime?)>();

                // Without a TransferConnector there is no connection, and the action reports
                // success without checking anything.
                await using (var conn = (BackofficeAppConnector.Default as TransferConnector)?.GetOpenedConnection(context))
                {
                    if (conn == null)
                        return ActionStateEnum.ExecutedSuccess;
                    await using (var cmd = conn.CreateCommand())
                    {
                        // Rows must have createuid 'web' and a web payment. The booking must be
                        // created between 9 and 72 hours ago and unchanged for 10 minutes. The
                        // payment must be between 15 minutes and 72 hours old. There must be no
                        // ticket with status 0, at least one AIR segment, no invoice by another
                        // user, and a non-null option3. GROUP BY collapses the duplicate rows that
                        // the joins produce.
                        cmd.CommandText = $@"-- noinspection SqlResolveForFile
                        
                        select book.booking, book.option3, (select count(*) from tix t where t.booking=book.booking) as tix_count, book.carrier, book.created       
                        from invhead with(nolock) 
                        	inner join payments with(nolock) on invhead.invoiceno = payments.quotation and UPPER(payments.uid)='WEB'
                            inner join book with(nolock) on book.booking = invhead.booking and book.createuid = invhead.createuid
                            left outer join tix with (nolock) on tix.booking=book.booking and tix.status=0
                            left outer join invhead ci with(nolock)  on ci.createuid<>'web' and ci.booking= book.booking                             
                        where book.createuid = 'web' 
                            and invhead.balance is not null 
                            and book.created < dateadd(HOUR, -9, getdate()) 
                            and book.created > dateadd(HOUR, -72, getdate())
                            and book.changed < dateadd(MINUTE, -10, getdate())
                            and payments.date > dateadd(HOUR, -72, getdate())
                            and tix.ticketno is null
                            and book.option3 is not null
                            and book.option4 not like '%xx%'
                            and exists (select * from seg where seg.booking=book.booking and seg.type='AIR')
                            and ci.invoiceno is null
                            and book.option12 not in ('LufthansaGroup','SmartConnection')
                            and payments.date < dateadd(MINUTE, -15, getdate())
                       {(string.IsNullOrWhiteSpace(ExcludeOption12Rule) ? "" : "and book.option12 not like @excludeOption12Rule")}
                        group by  book.booking, book.option3, book.booking, book.created, book.carrier  
                         ";
                        // Zero removes the ADO.NET command timeout, so a slow query is never cut
                        // off by the client.
                        cmd.CommandTimeout = 0;
                        if (!string.IsNullOrWhiteSpace(ExcludeOption12Rule))
                        {
                            var excludeParam = cmd.CreateParameter();
                            excludeParam.ParameterName = "@excludeOption12Rule";
                            excludeParam.Value = ExcludeOption12Rule;
                            cmd.Parameters.Add(excludeParam);
                        }

                        await using var dr = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);

                        while (await dr.ReadAsync(ct).ConfigureAwait(false))
                        {
                            // Postponing sets NextRun 10 minutes ahead. The rows read so far are
                            // dropped and nothing is checked.
                            if (ct.IsCancellationRequested)
                            {
                                (result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddMinutes(10);
                                return ActionStateEnum.PostponeRequested;
                            }
                            data.Add((dr["option3"] != DBNull.Value ? dr["option3"].ToString() : "",
                                dr["tix_count"] != DBNull.Value ? Convert.ToInt32(dr["tix_count"]) : 0,
                                dr["carrier"] != DBNull.Value ? Convert.ToString(dr["carrier"]) : "",
                                dr["created"] != DBNull.Value ? Convert.ToDateTime(dr["created"]) : null));
                        }
                    }
                }

                foreach (var trBooking in data)
                {
                    // Example: option3 "ABC123, x1" gives "ABC123" and "x1". Only "ABC123" passes
                    // the six-character uppercase/digit check, so "x1" is skipped.
                    foreach (var pnr in trBooking.Item1.Split(',',
                                 StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()))
                    {
                        if (!Regex.IsMatch(pnr, "^([A-Z0-9]{6})$"))
                            continue;

                        // The LIKE on MainItem matches instances whose main item is a GdsBooking
                        // reference starting with this PNR, within the selected schemes.
                        var instances = await ObjectFabric.SearchObjectsAsync<SchemeInstance>(new List<BackendParameter>
                        {
                            schemesParams,
                            new("MainItem", "EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel|" + pnr + "%",
                                BackendParameterCompareEnum.Like)
                        }, context, false, ct).ConfigureAwait(false);

                        if (!instances.Any())
                        {
                            // The alert uses carrier and created time from the query row, because
                            // no GDS booking is loaded for this path.
                            result.WorkItem.AttachEmail(context, await SendAttentionEmail_NoInstanceBooking(context, pnr, trBooking.Item3, trBooking.Item4).ConfigureAwait(false));
                            continue;
                        }

                        // A PNR that no GDS returns is skipped silently.
                        var booking = await GetBookingAsync(context, pnr).ConfigureAwait(false);
                        if (booking == null)
                            continue;
                        
                        // A booking is skipped when every flight segment is missed or has already
                        // departed. Departure times are converted to UTC with the departure city's
                        // time zone, or the backoffice time zone if the city is unknown.
                        if (booking.GetFlightSegments(context).All(x => x.IsMissed || x.DepartureDateTime.TzToUtc(Place.FindCity(context, x.DepartureCode)?.GetTimezoneId(context) ?? DateTimeHelper.BackOfficeTimeZone.Id) < DateTime.UtcNow))
                            continue;

                        // An instance counts as active if it has a NextRun or finished within the
                        // last 6 backoffice hours. The alert is considered only when no tickets
                        // are known and no instance is active.
                        if (CheckTicketsForStoppedInstances && !booking.GetTickets(context, false).Any() &&
                            !instances.Any(x => x.NextRun != null || x.Finished > DateTimeHelper.BackOfficeNow.AddHours(-6)))
                        {
                            // The booking is reloaded in a fresh context with ReloadCaches, and
                            // the conditions are checked again before an alert is sent, so cached
                            // data alone does not trigger it.
                            var gdsContext = new DataContext();
                            try
                            {
                                gdsContext.CacheUse = CacheUseHint.ReloadCaches;
                                booking = await ObjectFabric.GetObjectAsync(booking.FullId, gdsContext, false, ct).ConfigureAwait(false) as GdsBooking;
                                if (booking != null && !(await booking.GetTicketsAsync(context, ct, false)).Any() &&
                                    !instances.Any(x => x.NextRun != null || x.Finished > DateTimeHelper.BackOfficeNow.AddHours(-6)))
                                {
                                    result.WorkItem.AttachEmail(context,
                                        await SendAttentionEmail_StoppedInstanceWithoutTickets(context, booking,
                                            instances.Max(x => x.Finished)).ConfigureAwait(false));
                                    continue;
                                }
                            }
                            finally
                            {
                                await gdsContext.DisposeAsync();
                            }
                        }
                    }
                }

                return ActionStateEnum.ExecutedSuccess;
            }
            catch (SqlException e)
            {
                // A SQL failure is logged as a warning and retried in 15 minutes. It is still
                // reported as success, so the scheduler does not mark the task as failed.
                Log.ForContext<CheckFullnessOfLoadedBookingInstancesAction>().Warning(e, "CheckFullnessOfLoadedBookingInstancesAction");
                if (result is TaskActionResultAnswer)
                    (result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddMinutes(15);
                return ActionStateEnum.ExecutedSuccess;
            }
            catch (OperationCanceledException)
            {
                Log.ForContext<CheckFullnessOfLoadedBookingInstancesAction>().Information("Cancelled task");
                // A cancellation that surfaces as an exception reschedules the task 5 minutes
                // ahead instead of 10.
                if (result is TaskActionResultAnswer taskResult)
                    taskResult.NextRun = DateTime.UtcNow.AddMinutes(5);
                return ActionStateEnum.ExecutedSuccess;
            }
            catch (Exception e)
            {
                // Any other exception is only logged. Control then falls through to the final
                // Error result after the finally block runs.
                Log.ForContext<CheckFullnessOfLoadedBookingInstancesAction>().Error(e, "CheckFullnessOfLoadedBookingInstancesAction exception");
            }
            finally
            {
                context.PopBusinessContext();
                context.CacheUse = oldCH;
            }

            return ActionStateEnum.Error;
        }

        private static readonly List<string> _badSegStatuses = new() {"UC", "HX", "UN", "NO"};

        /// <summary>
        /// Tries each possible GDS type except None and returns the first booking found with this
        /// PNR. An exception from one GDS is swallowed so the next one is still tried. Returns null
        /// when none matches.
        /// </summary>
        private static async Task<GdsBooking> GetBookingAsync(DataContext context, string pnr)
        {
            foreach (var gds in GdsBackendBase.PossibleGdsTypes)
            {
                if (gds == GdsEnum.None)
                    continue;
                try
                {
                    var book = (await ObjectFabric.SearchObjectsAsync<GdsBooking>(new List<BackendParameter>
                    {
                        new("pnr", pnr, BackendParameterCompareEnum.Equal),
                        new("GDS", gds, BackendParameterCompareEnum.Equal),
                        new("BookDate", "", BackendParameterCompareEnum.InDates)
                    }, context, false, CancellationToken.None).ConfigureAwait(false)).FirstOrDefault();
                    if (book != null)
                    {
                        return book;
                    }
                }
                catch (Exception)
                {
                }
            }

            return null;
        }

        protected override string DefaultTitle { get => "Check fullness of loaded bookings"; }

        /// <summary>
        /// Builds the email synchronously and wraps it in a completed task.
        /// </summary>
        private Task<Email> SendAttentionEmail_NoInstanceBooking(DataContext context, string pnr, string carrier, DateTime? created)
        {
            return Task.FromResult(NoInstanceBookingEmail.Send(context, pnr, carrier, created, AttentionTo, AttentionCC));
        }
        
        private static Task<Email> SendAttentionEmail_NoTicketInTransferEmailSystem(DataContext context, GdsBooking booking, List<GdsTicket> ticks)
        {
            return Task.FromResult(NoTicketInTransferEmailSystemEmail.Send(context, booking, ticks));
        }

        private static Task<Email> SendAttentionEmail_StoppedInstanceWithoutTickets(DataContext context, GdsBooking booking, DateTime? stopped)
        {
            return Task.FromResult(StoppedInstanceWithoutTicketsEmail.Send(context, booking, stopped));
        }
    }
}

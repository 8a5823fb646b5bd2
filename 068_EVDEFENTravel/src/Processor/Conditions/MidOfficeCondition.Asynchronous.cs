/*
 * Base class for conditions that need the mid-office connector. OnIsAcceptAsync requires the work
 * item's main item to be a GDS or back-office booking and BackofficeAppConnector.Default to be
 * set, then awaits the subclass's OnMidOfficeIsAccept. When the subclass throws
 * PostponeNeededException, an attention email is sent and attached to the work item. The exception
 * is then rethrown, so the postponement still reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MimeKit;
using BrivoLio;
using EVDEFEN.Mail;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Backoffice;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions
{
    public abstract class MidOfficeCondition : Condition
    {
        protected MidOfficeCondition( string groupName )
            : base( groupName )
        {
        }

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(
            WorkItem item,
            DataContext context,
            List<ConditionRestriction> restrictions,
            CancellationToken ct
        )
        {
            var book = await item.GetMainItemAsync(
                    context,
                    ct
                ).ConfigureAwait( false ) as GdsBooking;

            // The main item is fetched again and cast the other way; at least one of the two casts
            // must succeed or an ArgumentException is thrown.
            var backofficeBook = await item.GetMainItemAsync( context, ct ) as BackofficeBooking;

            if( book == null && backofficeBook == null )
                throw new ArgumentException( "Argument is not of GdsBooking or BackofficeBooking type", nameof(item) );

            if( BackofficeAppConnector.Default == null )
                throw new ApplicationException( "No BackofficeAppConnector availible" );

            try
            {
                var result = await OnMidOfficeIsAccept(
                    item,
                    context,
                    ct
                );

                return result;
            }
            catch( PostponeNeededException e )
            {
                // The source is the concrete subclass name; the PNR is null when the main item is
                // a back-office booking.
                item.AttachEmail(
                    context,
                    SendAttentionEmail( context, item, GetType().Name, book?.PNR, e.Reason )
                );

                // A bare throw keeps the original stack trace; exceptions of other types propagate
                // without any email.
                throw;
            }
        }

        protected abstract Task<ConditionResultEx> OnMidOfficeIsAccept( WorkItem item, DataContext context, CancellationToken ct );

        protected Email SendAttentionEmail( DataContext context, WorkItem workItem, string source, string booking, string message )
        {
            return BackofficeAttentionEmail.Send( context, workItem, source, booking, message );
        }
    }
}

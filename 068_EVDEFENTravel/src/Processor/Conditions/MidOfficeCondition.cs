/*
 * Mid-office condition base whose subclass hook is synchronous. OnIsAcceptAsync checks that the
 * main item is a GDS or back-office booking and that BackofficeAppConnector.Default is set, then
 * calls the subclass's OnMidOfficeIsAccept. On PostponeNeededException it sends an attention email
 * with the subclass name, PNR and reason, attaches it to the work item, and rethrows.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Mail;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Backoffice;

namespace EVDEFEN.Travel.Processor.Conditions
{
    public abstract class MidOfficeCondition : Condition
    {
        protected abstract ConditionResultEx OnMidOfficeIsAccept(WorkItem item, DataContext context);

        protected MidOfficeCondition(string groupName) : base(groupName)
        {
        }

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, DataContext context, System.Collections.Generic.List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            var book = await item.GetMainItemAsync(context, ct).ConfigureAwait(false) as GdsBooking;
            var backofficeBook = await item.GetMainItemAsync(context, ct) as BackofficeBooking;
            if (book == null && backofficeBook == null)
                throw new ArgumentException("Argument is not of GdsBooking or BackofficeBooking type", nameof(item));

            if (BackofficeAppConnector.Default == null)
                throw new ApplicationException("No BackofficeAppConnector availible");
            try
            {
                // The subclass hook runs synchronously after the awaited lookups, and its result
                // is returned unchanged.
                var result = OnMidOfficeIsAccept(item, context);
                return result;
            }
            catch (PostponeNeededException e)
            {
                // book is null for back-office bookings, so the PNR argument is null in that case.
                item.AttachEmail(context, SendAttentionEmail(context, item, GetType().Name, book?.PNR, e.Reason));
                throw;
            }
        }

        protected Email SendAttentionEmail(DataContext context, WorkItem workItem, string source, string booking, string message)
        {
            return BackofficeAttentionEmail.Send(context, workItem, source, booking, message);
        }
    }

}

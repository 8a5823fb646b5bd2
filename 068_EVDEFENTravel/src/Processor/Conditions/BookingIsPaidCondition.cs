/*
 * Asks the default back-office connector whether the mid-office order linked to a work item is
 * marked as paid. It finds the order's identifier from a GDS or back-office booking. When no
 * identifier exists, it sends a notification email, records a history entry and fails.
 */
namespace EVDEFEN.Travel.Processor.Conditions
{
    using Serilog;
    using System.Diagnostics.CodeAnalysis;
    using BrivoLio;
    using EVDEFEN.I18n;
    using EVDEFEN.Processor;
    using EVDEFEN.Processor.Attributes;
    using EVDEFEN.Processor.WF;
    using EVDEFEN.Travel.DataFabric;
    using EVDEFEN.Travel.DataFabric.Backoffice;

    [SuppressMessage("ReSharper", "UnusedMember.Global")]
    [ConditionGroup(Group = "MidOffice", Order = 1)]
    public class BookingIsPaidCondition : MidOfficeCondition
    {
        public BookingIsPaidCondition() : base("MidOffice")
        {
        }

        public override bool HasProperties => false;
        public override string DisplayName => GlobalStrings.ConditionTitle_BookingIsPaid_Base;
        public override string Description => "Allows to check if the mid-office order marked as paid.";

        /// <summary>
        /// A GdsBooking supplies its identifier through GetBackofficeId; a BackofficeBooking builds
        /// one from its fabric name and id; other main items leave it null.
        /// </summary>
        protected override ConditionResultEx OnMidOfficeIsAccept(WorkItem item, DataContext context)
        {
            BackofficeIdentificator backofficeId = null;
            var pnr = "";
            switch (item.GetMainItem(context))
            {
                case GdsBooking gdsBooking:
                    backofficeId = gdsBooking.GetBackofficeId(context);
                    pnr = gdsBooking.PNR;
                    break;
                case BackofficeBooking boBooking:
                    backofficeId = new BackofficeIdentificator(boBooking.GetFabricName(context), boBooking.BookingId);
                    break;
            }

            // Paid status is queried only when the identifier's connector name equals the default
            // connector's application name; otherwise the result is False.
            if (backofficeId != null)
                return TrueFalse((backofficeId.Connector == BackofficeAppConnector.Default?.ApplicationName ? BackofficeAppConnector.Default : null)?.IsBookingPaid(context, backofficeId.Id) ?? false);

            // The email naming the PNR is attached to the work item only when sending returns one.
            var email = EVDEFEN.Mail.System.NoBackofficeIdEmail.Send(context, pnr, BackofficeAppConnector.Default.ApplicationName);
            if (email != null)
                item.AttachEmail(context, email);
            History.HistoryItemBookingIsPaidConditionNoInBackOffice.Record(context, this, BackofficeAppConnector.Default.Name, pnr);

            return False;
        }
    }
}

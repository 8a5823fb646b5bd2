/*
 * Decides whether a work item's mid-office order has a chosen field matching any of several
 * wildcards. It first turns the item's main booking into a back-office id, then asks the default
 * connector, which must be a TransferConnector, to test each wildcard line. If no id can be found,
 * it emails a no-back-office-id notice, attaches the email to the item and returns false.
 */
namespace EVDEFEN.Travel.Transfer.Processor.Conditions;

using System.Linq;
using EVDEFEN.Travel.Transfer.Processor.Actions;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Backoffice;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Processor.Attributes;

[ConditionGroup(Group = "MidOffice", Order = 3)]
public class CheckDataInTransferCondition : MidOfficeCondition
{
    /// <summary>
    /// The order field that each wildcard line is tested against.
    /// </summary>
    public TransferObjectFiledNameEnum TransferField { get; set; }
    /// <summary>
    /// Holds several wildcards, one per line. For "A\nB" the condition is true if either "A" or "B"
    /// matches.
    /// </summary>
    public string FieldWildcard { get; set; }
    /// <summary>
    /// Passed unchanged with every wildcard to IsBookingContainData. The constructor sets it to
    /// false.
    /// </summary>
    public bool IsEmpty { get; set; }

    public CheckDataInTransferCondition() : base("MidOffice")
        => IsEmpty = false;

    public override bool HasProperties => true;

    /// <summary>
    /// Shows the generic title until a wildcard is set, then names the field and the raw wildcard
    /// text.
    /// </summary>
    public override string DisplayName
        => string.IsNullOrWhiteSpace(FieldWildcard) ? "Mid-office field contains value" : $"Mid-office field {TransferField.ToHumanString()} contains '{FieldWildcard}'";

    public override string Description => "Allows to check if the mid-office order contains a field with the specified value.";

    protected override ConditionResultEx OnMidOfficeIsAccept(WorkItem item,
                                    DataContext context)
    {
        // Stays null when the main item is neither a GdsBooking nor a BackofficeBooking, or when
        // GetBackofficeId returns null.
        BackofficeIdentificator bookingId = null;
        var b = item.GetMainItem(context) as GdsBooking;
        if (b is null)
        {
            if (item.GetMainItem(context) is BackofficeBooking i) bookingId = new BackofficeIdentificator(i.GetFabricName(context), i.BookingId);
        }
        else
            bookingId = b.GetBackofficeId(context);

        if (bookingId is null)
        {
            // Only a booking that is not a GdsBooking can reach here with b null, and then no PNR
            // is passed.
            Email mail = NoBackofficeIdEmail.Send(context, b?.PNR, BackofficeAppConnector.Default.ApplicationName);
            if (mail is not null) item.AttachEmail(context, mail);

            return False;
        }

        // Only a TransferConnector can test order fields, so any other default connector makes the
        // condition false.
        if (BackofficeAppConnector.Default is not TransferConnector)
            return False;

        var fieldWildcardArray = FieldWildcard.Split('\n');

        // Any stops at the first matching line, so later wildcards are not queried once one
        // matches.
        return TrueFalse(fieldWildcardArray.Any(wc =>
            ((TransferConnector)BackofficeAppConnector.Default).IsBookingContainData(context, bookingId.Id, TransferField, wc, IsEmpty)));
    }

    protected override System.Threading.Tasks.Task OnCheckAsync(DataContext context, CheckData checkData, System.Threading.CancellationToken ct)
    {
        // The error is recorded, but the base checks still run.
        if (string.IsNullOrWhiteSpace(FieldWildcard))
            Error.AddError("Wildcard can't be empty");

        return base.OnCheckAsync(context, checkData, ct);
    }
}

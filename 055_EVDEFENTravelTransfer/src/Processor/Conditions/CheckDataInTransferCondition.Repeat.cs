/*
 * A mid-office workflow condition. It finds the back-office booking id of the work item's main
 * item, taken from a GDS booking or from a back-office booking. It is true when the Transfer
 * connector finds the chosen field of that booking matching any line of the wildcard text. When no
 * id is found, it sends a notice email, attaches it to the item and returns false.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Backoffice;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.Transfer.Processor.Actions;
using EVDEFEN.Travel.WF;

namespace EVDEFEN.Travel.Transfer.Processor.Conditions;

[ConditionGroup(Group = "MidOffice", Order = 3)]
public class CheckDataInTransferCondition : MidOfficeCondition
{
    public CheckDataInTransferCondition() : base("MidOffice")
    {
        // IsEmpty starts false and is passed as is with every wildcard to IsBookingContainData.
        IsEmpty = false;
    }

    public override bool HasProperties => true;

    public override string DisplayName
    {
        get
        {
            // Until a wildcard is set, the name leaves out the field and value.
            if (String.IsNullOrWhiteSpace(FieldWildcard))
                return $"Mid-office field contains value";

            return $"Mid-office field {TransferObjectFiledNameEnumHelper.ToHumanString(TransferField)} contains '{FieldWildcard}'";
        }
    }

    public override string Description => "Allows to check if the mid-office order contains a field with the specified value.";
    
    public TransferObjectFiledNameEnum TransferField { get; set; }
    public string FieldWildcard { get; set; }
    public bool IsEmpty { get; set; }

    protected override async Task<ConditionResultEx> OnMidOfficeIsAccept(WorkItem item, DataContext context, CancellationToken ct)
    {
        BackofficeIdentificator bookingId = null;

        GdsBooking book = item.GetMainItem(context) as GdsBooking;

        if (book != null)
        {
            bookingId = book.GetBackofficeId(context);
        }
        else
        {
            if (item.GetMainItem(context) is BackofficeBooking backofficeBook)
                bookingId = new BackofficeIdentificator(backofficeBook.GetFabricName(context), backofficeBook.BookingId);
        }

        // The PNR sent in the email is null unless the main item is a GdsBooking; Send may return
        // null, and then nothing is attached.
        if (bookingId == null)
        {
            var email = Mail.System.NoBackofficeIdEmail.Send(context, book?.PNR, BackofficeAppConnector.Default.ApplicationName);
            
            if (email != null)
                item.AttachEmail(context, email);
            
            return False;
        }
        
        // Only the Transfer connector can run the field check; with any other back office the
        // result is false.
        if (BackofficeAppConnector.Default is not TransferConnector)
            return False;
        
        // Each line is one alternative: for "A\nB" the result is true when the field matches A or
        // B, and Any stops at the first match.
        string[] wildcards = FieldWildcard.Split('\n');
        
        return TrueFalse(wildcards.Any(wc => ((TransferConnector) BackofficeAppConnector.Default).IsBookingContainData(context, bookingId.Id, TransferField, wc, IsEmpty)));
    }
    
    protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
        // A blank wildcard is recorded as an error, and the base checks still run.
        if (String.IsNullOrWhiteSpace(FieldWildcard))
            Error.AddError("Wildcard can't be empty");

        return base.OnCheckAsync(context, checkData, ct);
    }
}

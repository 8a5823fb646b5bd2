/*
 * Sends an IMR file through the GDS session and writes the outcome to history. A false result
 * records a send error using the session's last command error. Any exception other than
 * NotImplementedException records a send error using the exception message. Both of these return
 * Error, with the history title copied into ErrorInfo. A NotImplementedException is recorded as a
 * not-implemented action and returns Canceled instead.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions;

public class GdsSendInformationManagementRecordsAction : GdsActionBase
{

    public GdsSendInformationManagementRecordsAction()
        : base(typeof(ActionResultAnswer), false, "Send IMR file")
    {
    }
    
    public override bool HasProperties => false;

    protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
    {
        try
        {
            var result = await session.SendImrFileAsync(context, ct).ConfigureAwait(false);
            if (!result)
            {
                resultData.HistoryEvent = await HistoryItemSendImrFileError.RecordAsync(context, session, session.LastCommandError, ct).ConfigureAwait(false);
                resultData.ErrorInfo = resultData.HistoryEvent.GetTitle(context);
                return ActionStateEnum.Error;
            }
            else
            {
                await HistoryItemSendImrFileOk.RecordAsync(context, session, ct).ConfigureAwait(false);
                return ActionStateEnum.OK;
            }
        }
        catch (NotImplementedException nie)
        {
            // This handler must come before the general Exception handler so that it catches
            // NotImplementedException; it gives Canceled rather than Error.
            resultData.HistoryEvent = await HistoryItemNotImplementedAction.RecordAsync(context, session, this, nie.Message, ct).ConfigureAwait(false);
            resultData.ErrorInfo = resultData.HistoryEvent.GetTitle(context);
            return ActionStateEnum.Canceled;
        }
        catch (Exception e)
        {
            // Any other failure is reported the same way as a false send result, but with the
            // exception message as the text.
            resultData.HistoryEvent = await HistoryItemSendImrFileError.RecordAsync(context, session, e.Message, ct).ConfigureAwait(false);
            resultData.ErrorInfo = resultData.HistoryEvent.GetTitle(context);
            return ActionStateEnum.Error;
        }
    }
}

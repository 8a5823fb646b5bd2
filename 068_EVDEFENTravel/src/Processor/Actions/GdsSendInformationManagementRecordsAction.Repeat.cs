/*
 * Sends an IMR file through the GDS session and turns the outcome into an action state with a
 * matching history record. A false result and any exception both yield Failed, with the history
 * title as error text, while NotImplementedException from the session yields Skipped.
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

namespace EVDEFEN.Travel.Processor.Actions
{
    public class GdsSendInformationManagementRecordsAction : GdsActionBase
    {
        public GdsSendInformationManagementRecordsAction() : base(typeof(ActionResultAnswer), false, "Send IMR file")
        {
        }

        public override bool HasProperties => false;

        protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            try
            {
                bool result = await session.SendImrFileAsync(context, ct).ConfigureAwait(false);

                // On a false result the session's last command error is the detail stored in
                // history.
                if (!result)
                {
                    resultData.HistoryEvent = HistoryItemSendImrFileError.Record(context, session, session.LastCommandError);
                    resultData.ErrorInfo = resultData.HistoryEvent.GetTitle(context);
                    return ActionStateEnum.Failed;
                }

                HistoryItemSendImrFileOk.Record(context, session);
                return ActionStateEnum.Successful;
            }
            catch (NotImplementedException e)
            {
                resultData.HistoryEvent = HistoryItemNotImplementedAction.Record(context, session, this, e.Message);
                resultData.ErrorInfo = resultData.HistoryEvent.GetTitle(context);
                return ActionStateEnum.Skipped;
            }
            catch (Exception e)
            {
                resultData.HistoryEvent = HistoryItemSendImrFileError.Record(context, session, e.Message);
                resultData.ErrorInfo = resultData.HistoryEvent.GetTitle(context);
                return ActionStateEnum.Failed;
            }
        }
    }
}

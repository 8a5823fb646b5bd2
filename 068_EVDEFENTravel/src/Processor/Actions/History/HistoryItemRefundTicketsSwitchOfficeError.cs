/*
 * Records a warning history event when switching the GDS session from one PCC or office to another
 * fails. The event keeps the GDS type, both PCCs and the session's last command error. ShowTitle
 * names the two PCCs and ShowDetails returns the stored error text.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemRefundTicketsSwitchOfficeError : HistoryItemBase
    {
        private const int Id = 5335;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemRefundTicketsSwitchOfficeError() : base(Id, ItemClass)
        {
        }
        /// <summary>
        /// The error is read from gdsSession.LastCommandError at the time of the call. A null
        /// session stores GdsEnum.Unknown and no error.
        /// </summary>
        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, string currentPcc, string changePcc)
		{
			return Record(context, Id, ItemClass, gdsSession, new Data
			{
				Gds = gdsSession?.GDSType ?? GdsEnum.Unknown,
				CurrentPcc = currentPcc,
				ChangePcc = changePcc,
				Error = gdsSession?.LastCommandError
			});
		}

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, string currentPcc, string changePcc, CancellationToken ct = default)
        {
			return RecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				Gds = gdsSession?.GDSType ?? GdsEnum.Unknown,
				CurrentPcc = currentPcc,
				ChangePcc = changePcc,
				Error = gdsSession?.LastCommandError
			}, ct);
		}

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var d = GetData<Data>(historyEvent);
            // Without a payload no PCC values exist, so a fixed text is returned.
            if (d == null)
                return "Cannot change PCC/OfficeId.";

            return $"Cannot change {GdsSession.PccName(d.Gds)} from {d.CurrentPcc} to {d.ChangePcc}.";
        }
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var d = GetData<Data>(historyEvent);
            // Null when there is no payload or no stored error.
            return d?.Error;
        }
        public class Data
        {
            public GdsEnum Gds { get; set; }
            public string CurrentPcc { get; set; }
            public string ChangePcc { get; set; }
            public string Error { get; set; }
        }
    }
}

/*
 * Records a history entry with id 5405 in the Info class when the issuing office for an EMD refund
 * is unknown, unsupported or non-operational. It turns the entry back into a matching title plus
 * the planned refund. Both record methods use the base FastRecord path and return void or a plain
 * Task, unlike the entries that return a HistoryEvent. ShowDetails reuses
 * HistoryItemRefundEmdToRefund.DisplayEmdsToRefund, so the planned refund is laid out the same way
 * as in the ready-for-refund entry.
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
    public class HistoryItemRefundEmdOfficeError : HistoryItemBase
    {
        private const int Id = 5405;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemRefundEmdOfficeError()
            : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, GdsSession gdsSession, string pcc, GdsOfficeInfo office, EmdToRefund[] emdsToRefund)
        {
            // A null session stores GdsEnum.None, and a null office stores a null Office.
            // ShowTitle relies on these fields to choose its wording.
            HistoryItemBase.FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                Gds = gdsSession?.GDSType ?? GdsEnum.None,
                Pcc = pcc,
                Office = office?.OfficeId,
                ToRefunds = emdsToRefund
            });
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pcc, GdsOfficeInfo office, EmdToRefund[] emdsToRefund, CancellationToken ct = default)
        {
            return HistoryItemBase.FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
            {
                Gds = gdsSession?.GDSType ?? GdsEnum.None,
                Pcc = pcc,
                Office = office?.OfficeId,
                ToRefunds = emdsToRefund
            }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // The title is chosen in order. With no office and no PCC, the office could not be
            // determined. With a PCC but no office, that PCC is not in the supported list. With
            // any stored office, whatever the PCC, that office is reported as non-operational.
            if (string.IsNullOrWhiteSpace(data?.Office) && string.IsNullOrWhiteSpace(data?.Pcc))
                return "Issuing " + GdsSession.PccName(data?.Gds ?? GdsEnum.None) + " could not be determined to process refund.";
            else if (string.IsNullOrWhiteSpace(data.Office) && !string.IsNullOrWhiteSpace(data.Pcc))
                return $"The issuing {GdsSession.PccName(data.Gds)} {data.Pcc} was not found in the list of supported offices.";

            return data.Office + " " + GdsSession.PccName(data.Gds) + " is non-operational.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data?.ToRefunds == null)
                return null;

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.AppendLine("The following refund was planned:");
            HistoryItemRefundEmdToRefund.DisplayEmdsToRefund(sb, data.ToRefunds, false);

            return sb.ToString();
        }

        public class Data
        {
            public GdsEnum Gds { get; set; }
            public string Pcc { get; set; }
            public string Office { get; set; }
            public EmdToRefund[] ToRefunds { get; set; }
        }
    }
}

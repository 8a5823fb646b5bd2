/*
 * Records the result of an HX segment restore under the Recovery special indicator. The whole
 * RestoreHxSegmentsResult is stored in Data, so ShowTitle and ShowDetails read its ToRestore,
 * NewSegments and Error members directly. The details show either the error or, for each restored
 * segment, the old segment mapped to its new one.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemRestoreHxSegmentsRecoverySuccess : HistoryItemBase
    {
        private const int Id = 3160;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
        private const SpecialIndicatorEnum Indicator = SpecialIndicatorEnum.Recovery;

        public HistoryItemRestoreHxSegmentsRecoverySuccess() : base(Id, ItemClass, Indicator) {}

        public class Data
        {
            public GdsSession.RestoreHxSegmentsResult Result { get; set; }
        }

        public static void Record(DataContext context, GdsSession gdsSession, GdsSession.RestoreHxSegmentsResult result)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                Result = result,
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // The singular title appears only when exactly one segment is in ToRestore. Zero
            // segments, several segments or missing data all give the plural title.
            return data?.Result?.ToRestore?.Length == 1 ? "Segment recovered." : "Segments recovered.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data?.Result == null) return null;
            // A non-blank Error replaces the whole segment mapping.
            if (!string.IsNullOrWhiteSpace(data.Result.Error)) return "Error: " + data.Result.Error;

            var sb = new StringBuilder();
            // ToRestore[i] is paired with NewSegments[i] by index, so NewSegments needs at least
            // as many entries as ToRestore. For example, two segments to restore whose second
            // replacement is null give two lines, and the second one ends in "-> No new segment".
            for (var i = 0; i < data.Result.ToRestore.Length; i++)
            {
                sb.Append(data.Result.ToRestore[i]).Append(" -> ");
                var nn = data.Result.NewSegments[i];
                sb.Append(nn == null ? "No new segment" : nn.ToString()).AppendLine();
            }

            return sb.ToString();
        }
    }
}

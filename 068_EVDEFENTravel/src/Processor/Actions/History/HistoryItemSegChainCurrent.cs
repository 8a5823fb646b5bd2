/*
 * Records the current segment chain, turned into a SegChainVisualizer at recording time, and
 * renders it as text or HTML under a fixed title.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemSegChainCurrent : HistoryItemBase
    {
        private const int                        Id        = 5540;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemSegChainCurrent() : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// The event stores the visualizer built from chain, not the list itself.
        /// </summary>
        public static Task RecordAsync(DataContext context, GdsSession session, IReadOnlyList<SegChainItem> chain, CancellationToken ct)
        {
            var _data = new Data
                        {
                                Visualizer = SegChainVisualizer.Create(chain)
                        };

            return FastRecordAsync(context, Id, ItemClass, session, _data, ct);
        }


        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Current segments chain:";
        }

        /// <summary>
        /// Returns null only when no Data is read. Visualizer is then printed without a check,
        /// relying on Data requiring it.
        /// </summary>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var _data = GetData<Data>(historyEvent);
            if (_data == null) return null;

            var _sb = new System.Text.StringBuilder();
            _data.Visualizer.Print(_sb);
            return _sb.ToString();
        }

        /// <summary>
        /// HTML counterpart of ShowDetails with the same null rule.
        /// </summary>
        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var _data = GetData<Data>(historyEvent);
            if (_data == null) return null;
            var _sb = new System.Text.StringBuilder();
            _data.Visualizer.PrintHtml(_sb);
            return _sb.ToString();
        }

        /// <summary>
        /// Payload holding one visualizer. The required modifier forces object initializers, such
        /// as the one in RecordAsync, to set it.
        /// </summary>
        public class Data
        {
            public required SegChainVisualizer Visualizer { get; set; }
        }
    }
}

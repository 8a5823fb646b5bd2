/*
 * Records the segment chain when no ARNK segments are needed. RecordAsync builds a
 * SegChainVisualizer from the chain, and both views print only that visualizer.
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
    public class HistoryItemSegChainOk : HistoryItemBase
    {
        private const int                        Id        = 5543;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemSegChainOk() : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// The event stores the visualizer made from chain, not the list itself.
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
            return "No ARNK segments are required.";
        }

        /// <summary>
        /// Returns null when Data is missing and also when its Visualizer is null, so nothing is
        /// printed without a visualizer.
        /// </summary>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var _data = GetData<Data>(historyEvent);
            if (_data?.Visualizer == null) return null;

            var _sb = new System.Text.StringBuilder();
            _data.Visualizer.Print(_sb);
            return _sb.ToString();
        }

        /// <summary>
        /// HTML counterpart of ShowDetails with the same two null checks.
        /// </summary>
        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var _data = GetData<Data>(historyEvent);
            if (_data?.Visualizer == null) return null;

            var _sb = new System.Text.StringBuilder();
            _data.Visualizer.PrintHtml(_sb);
            return _sb.ToString();
        }
        /// <summary>
        /// Payload with one visualizer, which object initializers such as the one in RecordAsync
        /// must set.
        /// </summary>
        public class Data
        {
            public required SegChainVisualizer Visualizer { get; set; }
        }
    }
}

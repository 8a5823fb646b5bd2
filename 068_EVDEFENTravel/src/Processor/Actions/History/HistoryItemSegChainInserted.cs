/*
 * Records that ARNK segments were inserted. RecordAsync stores visualizers of the chain before and
 * after, plus optional messages. Both views print the previous chain, then the current chain, then
 * the messages when there are any. HistoryItemSegChainNotInserted uses the same payload and layout
 * under its own Id and title.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemSegChainInserted : HistoryItemBase
    {
        private const int                        Id        = 5541;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemSegChainInserted() : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// oldChain and newChain each pass through SegChainVisualizer.Create. messages is stored as
        /// given and may be null or empty.
        /// </summary>
        public static Task RecordAsync(DataContext context, GdsSession session, IReadOnlyList<SegChainItem> oldChain, IReadOnlyList<SegChainItem> newChain, string messages, CancellationToken ct)
        {
            var _data = new Data
                        {
                                Old      = SegChainVisualizer.Create(oldChain),
                                New      = SegChainVisualizer.Create(newChain),
                                Messages = messages
                        };

            return FastRecordAsync(context, Id, ItemClass, session, _data, ct);
        }


        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "ARNK segment inserted successfully.";
        }

        /// <summary>
        /// Returns null only when Data is missing, and Old and New are printed without checks. The
        /// messages block is added only for a non-empty string, after a blank line.
        /// </summary>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var _data = GetData<Data>(historyEvent);
            if (_data == null) return null;

            var _sb = new System.Text.StringBuilder();
            _sb.AppendLine("Previous segment chain:");
            _data.Old.Print(_sb);
            _sb.AppendLine("Current segment chain:");
            _data.New.Print(_sb);
            if (!string.IsNullOrEmpty(_data.Messages))
            {
                _sb.AppendLine() .AppendLine("Messages:") .AppendLine(_data.Messages);
            }
            return _sb.ToString();
        }

        /// <summary>
        /// Same order and null rule as ShowDetails. Messages are written with the PreFormatted
        /// style rather than as a plain line.
        /// </summary>
        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var _data = GetData<Data>(historyEvent);
            if (_data == null) return null;

            var _sb = new System.Text.StringBuilder();
            _sb.Line("Previous segment chain:");
            _data.Old.PrintHtml(_sb);
            _sb.Line("Current segment chain:");
            _data.New.PrintHtml(_sb);
            if (!string.IsNullOrEmpty(_data.Messages))
            {
                _sb.Line().Line("Messages:")
                   .Text(HistoryHtmlStyleEnum.PreFormatted, _data.Messages);
            }
            return _sb.ToString();
        }

        /// <summary>
        /// Old and New must be set in object initializers. Messages is optional and controls
        /// whether the messages block appears.
        /// </summary>
        public class Data
        {
            public required SegChainVisualizer Old      { get; set; }
            public required SegChainVisualizer New      { get; set; }
            public          string             Messages { get; set; }
        }
    }
}

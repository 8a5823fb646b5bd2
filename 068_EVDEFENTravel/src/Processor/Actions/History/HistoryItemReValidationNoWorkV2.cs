/*
 * Records and renders an informational history entry for the case where coupon revalidation found
 * nothing to do. RecordAsync turns the raw comparison results, reservation segments and tickets
 * into visualizer snapshots inside a Data object and hands it to the base recorder under this
 * class's Id. ShowDetails and ShowHtmlDetails read that Data back and print the same sections in
 * the same order: failed pairs with errors, checked parameters, segment selection results,
 * reservation segments and tickets. CleanupPersonalDataAsync walks the stored ticket visualizers
 * and saves the event again only when at least one of them reports a change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemReValidationNoWorkV2 : HistoryItemBase
    {
        /// <summary>
        /// The same Id goes to the base constructor and to the RecordAsync call, so the item and
        /// the events it records carry one identifier.
        /// </summary>
        private const int                        Id        = 5504;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemReValidationNoWorkV2() : base(Id, ItemClass) { }

        /// <summary>
        /// Builds the snapshot at recording time: results and segments become visualizers, and
        /// toRevalidate is stored as given. Null entries in tickets are dropped before each ticket
        /// is visualized, so [t1, null, t2] is stored as two visualizers. tickets itself must not
        /// be null, since Enumerable.Where throws on a null source.
        /// </summary>
        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, ComparedCouponParametersEnum comparedParameters,
                                                     HasMismatchedCouponsCondition.TicketResultV2[] results, GdsFlightSegment[] allSegments, GdsTicket[] tickets, RevalidationPair[] toRevalidate, CancellationToken ct = default)
        {
            var _data = new Data
                        {
                                ComparedParameters = comparedParameters,
                                Results            = CouponSegmentCompareResultVisualizer.Create(results),
                                AllSegments        = FlightSegmentVisualizer.Create(allSegments,true),
                                Tickets            = tickets.Where(x=>x!=null).Select(x => TicketVisualizer.Create(x)).ToArray(),
                                ToRevalidate       = toRevalidate
                        };

            return RecordAsync(context, Id, ItemClass, gdsSession, _data, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        => "No ticket coupons to revalidate.";

        /// <summary>
        /// Returns null when no Data can be read or its Tickets is null. An empty Tickets array
        /// still renders every section and ends with "No tickets.".
        /// </summary>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var _data = GetData<Data>(historyEvent);
            if (_data?.Tickets == null) return null;

            var _sb = new System.Text.StringBuilder();

            // The outer Any only tests ReValidated == false. The loop also requires a non-null
            // Error, so failed pairs without error text are skipped and this section can come out
            // empty.
            if (_data.ToRevalidate != null && _data.ToRevalidate.Any(x => x.ReValidated == false))
            {
                string _lastTicket = null;

                foreach (var _item in _data.ToRevalidate)
                {
                    if (_item.ReValidated != false || _item.Error == null) continue;
                    // A header is written only when TicketNo differs from the last printed pair,
                    // so pairs of one ticket must be adjacent to share it: tickets ordered A, A,
                    // B, A give the headers A, B, A.
                    if (_lastTicket != _item.Coupon.TicketNo)
                    {
                        _lastTicket = _item.Coupon.TicketNo;
                        _sb.AppendFormat("Ticket #{0}\n", _lastTicket);
                    }
                    _sb.AppendFormat("\tCoupon:  {0}\n", _item.Coupon.ToString(false));
                    _sb.AppendFormat("\tSegment: {0}\n", _item.FlightSegment.ToHumanString(false));
                    _sb.AppendFormat("\tError: {0}\n", _item.Error);
                }
            }

            _sb.AppendLine("Checked parameters:");
            // ComparedParameters is treated as flags. Undefined gets its own line, and otherwise
            // each enum value is tested on its own.
            if (_data.ComparedParameters == ComparedCouponParametersEnum.Undefined) _sb.AppendLine("\tundefined.");
            else
                foreach (ComparedCouponParametersEnum _val in Enum.GetValues(typeof(ComparedCouponParametersEnum)))
                {
                    // All and Undefined are never listed. Any other value is printed only when all
                    // of its bits are set in ComparedParameters, so a stored A | B lists A and
                    // then B.
                    if (_val == ComparedCouponParametersEnum.All || _val == ComparedCouponParametersEnum.Undefined) continue;
                    if ((_val & _data.ComparedParameters) != _val) continue;
                    _sb.Append("\t- ");
                    _sb.AppendLine(ComparedCouponParametersEnumHelper.DifferencesToHumanString(_val));
                }

            _sb.AppendLine("The result of the selection of segments for coupons:");
            // The null-conditional chain makes the comparison false when Results or its inner
            // array is null. Missing and empty results therefore both fall to "No ticket coupons
            // to check.".
            if (_data.Results?.Results?.Length > 0)
            {
                _data.Results.Print(_sb);
            }
            else
            {
                _sb.AppendLine("No ticket coupons to check.");
                _sb.AppendLine();
            }

            _sb.AppendLine("Reservation flights segments:");
            if (_data.AllSegments != null)
            {
                _data.AllSegments.Print(_sb, 1, false);
            }
            else
            {
                _sb.AppendLine("No segments.");
            }
            _sb.AppendLine();
            
            _sb.AppendLine("Reservation tickets:");
            if (_data.Tickets?.Length > 0)
            {
                foreach (var _ticket in _data.Tickets)
                {
                    _ticket.Print(_sb);
                }
            }
            else
            {
                _sb.AppendLine("No tickets.");
            }

            return _sb.ToString();
        }

        /// <summary>
        /// Follows ShowDetails in its null rule and section order, written through the HTML builder
        /// extensions. Each failed pair becomes its own two-column table instead of tab-indented
        /// lines.
        /// </summary>
        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var _data = GetData<Data>(historyEvent);
            if (_data?.Tickets == null) return null;

            var _sb = new System.Text.StringBuilder();

            if (_data.ToRevalidate != null && _data.ToRevalidate.Any(x => x.ReValidated == false))
            {
                string _lastTicket = null;

                foreach (var _item in _data.ToRevalidate)
                {
                    if (_item.ReValidated != false || _item.Error == null) continue;
                    if (_lastTicket != _item.Coupon.TicketNo)
                    {
                        _lastTicket = _item.Coupon.TicketNo;
                        _sb.ParagraphStart().Append("Ticket #").Append(_lastTicket).ParagraphEnd();
                    }

                    var _table = new BelbeRix.TextTable(null, "", "");
                    // Column index 1 holds the values (coupon text, segment text, error), so the
                    // class is set on that column only.
                    _table.CellClasses[1] = "hs-monotype";

                    _table.Add("Coupon:",  _item.Coupon.ToString(false));
                    _table.Add("Segment:", _item.FlightSegment.ToHumanString(false));
                    _table.Add("Error:",   _item.Error);
                    
                    _table.PrintHtml(_sb);
                }
            }

            _sb.Paragraph("Checked parameters:");
            if (_data.ComparedParameters == ComparedCouponParametersEnum.Undefined) _sb.Line("undefined.", 1);
            else
                foreach (ComparedCouponParametersEnum _val in Enum.GetValues(typeof(ComparedCouponParametersEnum)))
                {
                    if (_val == ComparedCouponParametersEnum.All || _val == ComparedCouponParametersEnum.Undefined) continue;
                    if ((_val & _data.ComparedParameters) != _val) continue;
                    _sb.LineStart(1).Append("- ").Append(ComparedCouponParametersEnumHelper.DifferencesToHumanString(_val)).LineEnd();
                }

            _sb.Paragraph("The result of the selection of segments for coupons:");
            if (_data.Results?.Results?.Length > 0)
            {
                _data.Results.Print(_sb,1,true);
            }
            else
            {
                _sb.Line("No ticket coupons to check.", 1);
            }

            _sb.Paragraph("Reservation flights segments:");
            if (_data.AllSegments != null)
            {
                _data.AllSegments.Print(_sb, 1, true);
            }
            else
            {
                _sb.Line("No segments.", 1);
            }
            
            _sb.Paragraph("Reservation tickets:");
            if (_data.Tickets?.Length > 0)
            {
                foreach (var _ticket in _data.Tickets)
                {
                    _ticket.PrintHtml(_sb, 1);
                }
            }
            else
            {
                _sb.Line("No tickets.", 1);
            }
            
            return _sb.ToString();
        }

        /// <summary>
        /// Reads historyEvent.Data directly and returns false when it is not this Data type. Each
        /// ticket visualizer runs its own cleanup, and |= does not short-circuit, so every ticket
        /// is still processed after one reports a change. The event is saved only when some ticket
        /// changed, and the save result is returned.
        /// </summary>
        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            object _data = historyEvent.Data;
            if (_data is not Data _hdata) return false;
            var _res = false;
            if (_hdata.Tickets != null)
            {
                foreach (var _ticket in _hdata.Tickets)
                {
                    _res |= await _ticket.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
                }
            }

            if(_res) return await historyEvent.SaveAsync(context, false, ct).ConfigureAwait(false);
            return false;
        }
        
        /// <summary>
        /// Payload stored with the event and read back through GetData. RecordAsync fills every
        /// field.
        /// </summary>
        public class Data
        {
            public ComparedCouponParametersEnum        ComparedParameters { get; set; }
            public CouponSegmentCompareResultVisualizer Results           { get; set; }
            public FlightSegmentVisualizer                AllSegments        { get; set; }
            public TicketVisualizer[]                      Tickets            { get; set; }
            public RevalidationPair[]                      ToRevalidate       { get; set; }
        }
       
    }
}

/*
 * Records and renders the outcome of a coupon revalidation run. RecordAsync stores the
 * revalidation pairs as given. ShowTitle summarises them, and ShowDetails lists each pair with its
 * state, grouped under ticket headers.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemRevalidationResult : HistoryItemBase
    {
        private const int                        Id        = 5104;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemRevalidationResult() : base(Id, ItemClass) { }

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, RevalidationPair[] toReValidate, CancellationToken ct = default)
        {
            var _data = new Data
                        {
                                ToReValidate = toReValidate
                        };

            return RecordAsync(context, Id, ItemClass, gdsSession, _data, ct);
        }

        /// <summary>
        /// Picks one of three titles. GetValueOrDefault counts a null ReValidated as not done, so
        /// [true, null] does not give the success text. The error text needs at least one false
        /// pair with a non-blank Error. A missing or empty array falls through to the generic
        /// title. So do pairs that are only null, or that failed without error text.
        /// </summary>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var _data = GetData<Data>(historyEvent);
            if (_data?.ToReValidate != null && _data.ToReValidate.Length != 0)
            {
                if (_data.ToReValidate.All(x => x.ReValidated.GetValueOrDefault())) return "Revalidation completed successfully.";
                if (_data.ToReValidate.Any(x => x.ReValidated == false && !string.IsNullOrWhiteSpace(x.Error))) return "Revalidation completed with errors.";
            }

            return "Revalidation completed.";
        }

        /// <summary>
        /// Every pair is listed, not only failures. There are three states: true prints
        /// "Revalidated.", false prints the error, and null prints "Not processed.". A ticket
        /// header is written only when TicketNo changes from the previous pair, so pairs of one
        /// ticket must be adjacent to share it.
        /// </summary>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var _data = GetData<Data>(historyEvent);
            if (_data?.ToReValidate == null) return null;

            var _sb = new System.Text.StringBuilder();

            string _lastTicket = null;

            foreach (var _item in _data.ToReValidate)
            {
                if (_lastTicket != _item.Coupon.TicketNo)
                {
                    _lastTicket = _item.Coupon.TicketNo;
                    _sb.AppendFormat("Ticket #{0}\n", _lastTicket);
                }

                _sb.AppendFormat("\tCoupon:  {0}\n", _item.Coupon.ToString(false));
                _sb.AppendFormat("\tSegment: {0}\n", _item.FlightSegment.ToHumanString(false));

                if (_item.ReValidated == true)
                {
                    _sb.AppendLine("\tRevalidated.");
                }
                else if (_item.ReValidated == false)
                {
                    _sb.AppendFormat("\tError: {0}\n", _item.Error);
                }
                else
                {
                    _sb.AppendLine("\tNot processed.");
                }
            }

            return _sb.ToString();
        }

        public class Data
        {
            /// <summary>
            /// Set from RecordAsync's toReValidate and read back by both display methods.
            /// </summary>
            public RevalidationPair[] ToReValidate { get; set; }
        }
    }
}

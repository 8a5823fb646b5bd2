/*
 * Records and renders the event for an evaluation in one office that returned no lower fare after
 * rebooking options were found in another office. Both record methods pack the session's GDS type,
 * the two office codes, the KeepTry flag, the rebook list and three money totals into a Data
 * payload under this type's Id. The short error and title still produce text when GetData yields
 * nothing, by using GdsEnum.Unknown and nulls, while the detail views return null in that case.
 * Both detail views print the current and received fares beneath the rebook list.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    public class HistoryItemFindBetterValueErrorAlienNoLowerPrice : HistoryItemBase
    {
        #region Properties

        public class Data
        {
            public GdsEnum Gds { get; set; }
            /// <summary>
            /// Office where rebooking options were found; PqPcc is the office where the evaluation
            /// ran and creation failed.
            /// </summary>
            public string Pcc { get; set; }
            public string PqPcc { get; set; }
            public bool KeepTry { get; set; }
            public GdsSegmentRebookList Rebooked { get; set; }
            /// <summary>
            /// Current and Received hold the totals passed as currentTotal and receivedTotal, and
            /// both are shown with identical formatting flags so they line up.
            /// </summary>
            public MoneyValue Current { get; set; }
            public MoneyValue Received { get; set; }
            public MoneyValue Markup { get; set; }

        }

        #endregion

        #region Methods

        /// <summary>
        /// gdsSession is dereferenced for GDSType, so it must not be null.
        /// </summary>
        public static Task<HistoryEvent> RecordAsync(
            DataContext context,
            GdsSession gdsSession,
            string pcc,
            string pqPcc,
            bool keepTry,
            GdsSegmentRebookList rebooked,
            MoneyValue currentTotal,
            MoneyValue receivedTotal,
            MoneyValue markup,
            CancellationToken ct = default)
        {
            return RecordAsync(context, Id, keepTry ? WorkHistoryItemClassEnum.Info : WorkHistoryItemClassEnum.Info, gdsSession,
                new Data()
                {
                    Gds = gdsSession.GDSType,
                    Pcc = pcc,
                    PqPcc = pqPcc,
                    KeepTry = keepTry,
                    Rebooked = rebooked,
                    Current = currentTotal,
                    Received = receivedTotal,
                    Markup = markup
                }, ct);
        }

        protected override string OnGetShortError(
            DataContext context,
            HistoryEvent historyEvent)
        {
            // No null check here: with no payload, the null-conditional falls back to
            // GdsEnum.Unknown, so a short error is still returned.
            var data = GetData<Data>(historyEvent);

            return $"Rebook without {GdsSession.PccName(data?.Gds ?? GdsEnum.Unknown)}";
        }

        public override string ShowTitle(
            DataContext context,
            HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // Both codes stay null without a payload; with one, an office that has no info or no
            // code gives an empty string.
            string pccCountryCode = data != null ? GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty : null;
            string pqPccCountryCode = data != null ? GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.PqPcc)?.GetCountryCode(context) ?? string.Empty : null;

            // With no payload this renders as the PccName for Unknown followed by " '' ():
            // Evaluation did not return lower fare in  ()."
            return $"{GdsSession.PccName(data?.Gds ?? GdsEnum.Unknown)} '{data?.Pcc}' ({pccCountryCode}): Evaluation did not return lower fare in {data?.PqPcc} ({pqPccCountryCode}).";
        }

        public override string ShowDetails(
            DataContext context,
            HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // The detail views, unlike the title, need the payload and return null without it.
            if (data == null)
            {
                return null;
            }

            string pccCountryCode = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
            string pqPccCountryCode = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.PqPcc)?.GetCountryCode(context) ?? string.Empty;
            // True adds a line saying that another office will be tried; false marks the failure
            // with ATTENTION. Both end with the rebook list, the current fare and the received
            // fare.
            if (data.KeepTry)
            {
                return $"Reservation evaluation in the {GdsSession.PccName(data.Gds)} {data.PqPcc} did not return lower fare.\n\n" +
                    $"System found rebooking options in {data.Pcc} ({pccCountryCode}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqPccCountryCode}).\n" +
                    $"Keep trying to create new {GdsSession.PqName(data.Gds)} in another {GdsSession.PccName(data.Gds)}.\n\n" +
                    $"Rebook:\n{data.Rebooked.ToString(true, true, true, false)}\n\n" +
                    $"Current fare: {data.Current.ToMoneyString(MoneyStyles.Void | MoneyStyles.Iso, maximalAmountLength: 0)}\n" +
                    $"Received fare: {data.Received.ToMoneyString(MoneyStyles.Void | MoneyStyles.Iso, maximalAmountLength: 0)}";
            }
            else
            {
                return $"Reservation evaluation in the {GdsSession.PccName(data.Gds)} {data.PqPcc} did not return lower fare.\n\n" +
                    $"ATTENTION! System found rebooking options in {data.Pcc} ({pccCountryCode}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqPccCountryCode}).\n\n" +
                    $"Rebook:\n{data.Rebooked.ToString(true, true, true, false)}\n\n" +
                    $"Current fare: {data.Current.ToMoneyString(MoneyStyles.Void | MoneyStyles.Iso, maximalAmountLength: 0)}\n" +
                    $"Received fare: {data.Received.ToMoneyString(MoneyStyles.Void | MoneyStyles.Iso, maximalAmountLength: 0)}";
            }
        }

        /// <summary>
        /// No KeepTry branch here: the HTML view always shows the ATTENTION wording and never
        /// defers to the base rendering.
        /// </summary>
        public override string ShowHtmlDetails(
            DataContext context,
            HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data == null)
            {
                return null;
            }

            string pccCountryCode = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
            string pqPccCountryCode = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.PqPcc)?.GetCountryCode(context) ?? string.Empty;
            // Paragraph tags wrap each block; the rebook list's last ToString argument is true,
            // which is the one difference from the text call.
            return $"Reservation evaluation in the {GdsSession.PccName(data.Gds)} {data.PqPcc} did not return lower fare.<br/>\n" +
                $"<p><b>ATTENTION!</b>  System found rebooking options in {data.Pcc} ({pccCountryCode}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqPccCountryCode}).</p>" +
                $"\n<p>Rebook:<br/>\n{data.Rebooked.ToString(true, true, true, true)}</p>" +
                $"\n<p>Current fare: {data.Current.ToMoneyString(MoneyStyles.Void | MoneyStyles.Iso, maximalAmountLength: 0)}<br/>\n" +
                $"Received fare: {data.Received.ToMoneyString(MoneyStyles.Void | MoneyStyles.Iso, maximalAmountLength: 0)}</p>";
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Passes the shared Id and the Info class, with no special indicator, to the base.
        /// </summary>
        public HistoryItemFindBetterValueErrorAlienNoLowerPrice()
            : base(Id, ItemClass, SpecialIndicatorEnum.None)
        {
        }

        #endregion

        #region Fields

        /// <summary>
        /// Shared by the constructor and both record methods.
        /// </summary>
        private const int Id = 4040;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        #endregion

        /// <summary>
        /// Synchronous record path; keepTry true stores the Error class, and false stores
        /// ItemClass, which is Info.
        /// </summary>
        public static HistoryEvent Record(
            DataContext context,
            GdsSession gdsSession,
            string pcc,
            string pqPcc,
            bool keepTry,
            GdsSegmentRebookList rebooked,
            MoneyValue currentTotal,
            MoneyValue receivedTotal,
            MoneyValue markup)
        {
            return Record(
                context,
                Id,
                keepTry ? WorkHistoryItemClassEnum.Error : ItemClass,
                gdsSession,
                new Data
                {
                    Gds = gdsSession.GDSType,
                    Pcc = pcc,
                    PqPcc = pqPcc,
                    KeepTry = keepTry,
                    Rebooked = rebooked,
                    Current = currentTotal,
                    Received = receivedTotal,
                    Markup = markup
                });
        }
    }
}

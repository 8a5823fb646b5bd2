/*
 * Records and renders the event raised when a rebook was committed but the item named by PqName
 * could not be created in any office from a given list. Both record methods store the GDS type
 * from the session, the offices tried and the rebook list in a Data payload under this type's Id,
 * with the fixed Info class. The detail views read the payload back and print the rebooked
 * segments first, then an attention note that lists the offices.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    public class HistoryItemFindBetterValueErrorAlienComplete : HistoryItemBase
    {
        #region Properties

        public class Data
        {
            public GdsEnum Gds { get; set; }
            /// <summary>
            /// Offices in which creation was attempted; passed straight to string.Join, which
            /// throws if the array is null.
            /// </summary>
            public string[] PqPccs { get; set; }
            public GdsSegmentRebookList Rebooked { get; set; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// A null session throws on GDSType before anything is recorded.
        /// </summary>
        public static Task<HistoryEvent> RecordAsync(
            DataContext context,
            GdsSession gdsSession,
            string[] pqPccs,
            GdsSegmentRebookList rebooked,
            CancellationToken ct = default)
        {
            return RecordAsync(context, Id, ItemClass, gdsSession,
                new Data()
                {
                    Gds = gdsSession.GDSType,
                    PqPccs = pqPccs,
                    Rebooked = rebooked
                }, ct);
        }

        public override string ShowTitle(
            DataContext context,
            HistoryEvent historyEvent)
        {
            return "Unable to complete rebook.";
        }

        public override string ShowDetails(
            DataContext context,
            HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // Without a payload there are no details, while the fixed title is still shown.
            if (data == null)
            {
                return null;
            }

            return $"Rebook is successfully committed with new classes for following segments:\n{data.Rebooked.ToString(true, true, true, false)}\n\n" +
                $"ATTENTION! Reservation was rebooked to another reservation class but {GdsSession.PqName(data?.Gds ?? GdsEnum.Unknown)} could not be created in any of the following offices:\n{string.Join("\r", data.PqPccs)}";
        }

        public override string ShowHtmlDetails(
            DataContext context,
            HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data == null)
            {
                return null;
            }

            // Same content as the text view, with the rebook list's last ToString argument set to
            // true and the offices separated by <br/>.
            return $"Rebook is successfully committed with new classes for following segments:<br/>\n{data.Rebooked.ToString(true, true, true, true)}\n" +
                $"<p><b>ATTENTION!</b> Reservation was rebooked to another reservation class but {GdsSession.PqName(data?.Gds ?? GdsEnum.Unknown)} could not be created in any of the following offices:\n" +
                $"{string.Join("<br/>", data.PqPccs)}</p>";
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Passes the shared Id and the Info class, with no special indicator, to the base.
        /// </summary>
        public HistoryItemFindBetterValueErrorAlienComplete()
            : base(Id, ItemClass, SpecialIndicatorEnum.None)
        {
        }

        #endregion

        #region Fields

        private const int Id = 4068;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        #endregion

        /// <summary>
        /// Synchronous record path that stores the same payload with the same Info class.
        /// </summary>
        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, string[] pqPccs, GdsSegmentRebookList rebooked) {
            return Record(context, Id, ItemClass, gdsSession,
                new Data {Gds = gdsSession.GDSType, PqPccs = pqPccs, Rebooked = rebooked});
        }
    }
}

/*
 * Records and renders an attempt (Id 4230) and a success (Id 4232) at reading a ticket directly in
 * the active GDS session. The record methods take the ticket number from the caller and the GDS
 * type and current PCC from the session. They put these in a Data payload and pass it, together
 * with the session, to the base FastRecordAsync or FastRecord; the success item adds a RestorePcc
 * flag. ShowTitle on each class rebuilds its message from that payload and still returns text when
 * the payload is absent.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric.History
{
    /// <summary>
    /// Attempting to immediately retrieve the ticket in the current GDS session
    /// </summary>
    public class HistoryItemSmartLoadGdsTicketTry : HistoryItemBase
    {
#pragma warning disable CS0169
        private const int Id = 4230;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
#pragma warning restore CS0169

        public HistoryItemSmartLoadGdsTicketTry()
            : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, string ticketNo, CancellationToken ct)
            => FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
            {
                Gds = gdsSession.GDSType,
                TicketNo = ticketNo,
                Pcc = gdsSession.CurrentPCC,
            }, ct);

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A null payload yields GdsEnum.NONE for the PCC label and an empty ticket number and
            // PCC. String interpolation means the title is never null.
            return $"Attempting to retrieve ticket {data?.TicketNo} in {(data?.Gds ?? GdsEnum.NONE).PccName()} {data?.Pcc}";
        }

        public class Data
        {
            public GdsEnum Gds { get; set; }

            public string TicketNo { get; set; }

            public string Pcc { get; set; }
        }

        public static void Record(
            DataContext context,
            GdsSession gdsSession,
            string ticketNo)
        {
            // The sync path records with HistoryItemBase.DefaultItemClass, while RecordAsync uses
            // ItemClass.
            FastRecord(
                context,
                Id,
                HistoryItemBase.DefaultItemClass,
                gdsSession,
                new Data
                    {
                        Gds = gdsSession.GDSType,
                        TicketNo = ticketNo,
                        Pcc = gdsSession.CurrentPCC
                    });
        }
    }

    /// <summary>
    /// The ticket has been retrieved in the GDS session
    /// </summary>
    public class HistoryItemSmartLoadGdsTicketSuccess : HistoryItemBase
    {
#pragma warning disable CS0169
        private const int Id = 4232;
        /// <summary>
        /// The constructor registers Warning, yet RecordAsync records Info and Record records
        /// DefaultItemClass, so changing this constant alters only the registered class.
        /// </summary>
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;
#pragma warning restore CS0169

        public HistoryItemSmartLoadGdsTicketSuccess()
            : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, string ticketNo, bool restorePcc, CancellationToken ct)
            => FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Info, gdsSession, new Data
            {
                Gds = gdsSession.GDSType,
                TicketNo = ticketNo,
                Pcc = gdsSession.CurrentPCC,
                RestorePcc = restorePcc,
            }, ct);

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The first message covers both a missing payload and RestorePcc true, because null !=
            // false. Only RestorePcc false selects the second message, which adds that further
            // processing will take place here.
            return data?.RestorePcc != false
                ? $"Successfully retrieved ticket {data?.TicketNo} in {(data?.Gds ?? GdsEnum.NONE).PccName()} {data?.Pcc}."
                : $"Successfully retrieved ticket {data.TicketNo} in {data.Gds.PccName()} {data.Pcc}. Further processing will take place here.";
        }

        public class Data
        {
            public GdsEnum Gds { get; set; }

            public string TicketNo { get; set; }

            public string Pcc { get; set; }

            public bool RestorePcc { get; set; }
        }

        /// <summary>
        /// restorePcc is stored as given; in this class it only changes the ShowTitle wording.
        /// </summary>
        public static void Record(
            DataContext context,
            GdsSession gdsSession,
            string ticketNo,
            bool restorePcc)
        {
            FastRecord(
                context,
                Id,
                HistoryItemBase.DefaultItemClass,
                gdsSession,
                new Data
                    {
                        Gds = gdsSession.GDSType,
                        TicketNo = ticketNo,
                        Pcc = gdsSession.CurrentPCC,
                        RestorePcc = restorePcc
                    });
        }
    }
}

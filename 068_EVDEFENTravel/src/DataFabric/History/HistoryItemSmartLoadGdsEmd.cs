/*
 * Records and renders two steps of loading an EMD straight from the current GDS session: an
 * attempt (Id 4231) and a success (Id 4233). Each record method copies the session's GDS type and
 * current PCC, plus the EMD number, into a small Data payload and calls the base FastRecordAsync
 * or FastRecord. The success item also stores the caller's RestorePcc flag. Both titles read these
 * fields back and still produce text when the payload is missing, using NONE's PCC name and
 * blanks.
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
    /// Attempting to immediately retrieve the EMD in the current GDS session
    /// </summary>
    public class HistoryItemSmartLoadGdsEmdTry : HistoryItemBase
    {
#pragma warning disable CS0169
        private const int Id = 4231;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
#pragma warning restore CS0169

        public HistoryItemSmartLoadGdsEmdTry()
            : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, string emdNo, CancellationToken ct)
            => FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
            {
                Gds = gdsSession.GDSType,
                EmdNo = emdNo,
                Pcc = gdsSession.CurrentPCC,
            }, ct);

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // With no payload, data?.Gds is null, so GdsEnum.NONE supplies the PCC label and the
            // EMD number and PCC interpolate as empty text.
            return $"Attempting to retrieve EMD {data?.EmdNo} in {(data?.Gds ?? GdsEnum.NONE).PccName()} {data?.Pcc}";
        }

        public class Data
        {
            public GdsEnum Gds { get; set; }

            public string EmdNo { get; set; }

            public string Pcc { get; set; }
        }

        public static void Record(
            DataContext context,
            GdsSession gdsSession,
            string emdNo)
        {
            // Passes HistoryItemBase.DefaultItemClass rather than this class's ItemClass, unlike
            // RecordAsync.
            FastRecord(
                context,
                Id,
                HistoryItemBase.DefaultItemClass,
                gdsSession,
                new Data
                {
                    Gds = gdsSession.GDSType,
                    EmdNo = emdNo,
                    Pcc = gdsSession.CurrentPCC
                });
        }
    }

    /// <summary>
    /// The EMD has been read in the GDS session
    /// </summary>
    public class HistoryItemSmartLoadGdsEmdSuccess : HistoryItemBase
    {
#pragma warning disable CS0169
        private const int Id = 4233;
        /// <summary>
        /// The constructor registers Warning, while RecordAsync passes Info explicitly and Record
        /// passes DefaultItemClass, so stored events can carry a class other than this one.
        /// </summary>
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;
#pragma warning restore CS0169

        public HistoryItemSmartLoadGdsEmdSuccess()
            : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, string emdNo, bool restorePcc, CancellationToken ct)
            => FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Info, gdsSession, new Data
            {
                Gds = gdsSession.GDSType,
                EmdNo = emdNo,
                Pcc = gdsSession.CurrentPCC,
                RestorePcc = restorePcc,
            }, ct);

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // data?.RestorePcc != false is true when the payload is missing or RestorePcc is true,
            // and that case gives the plain success text. Only an explicit false reaches the
            // second text, where data is known to be non-null. Example: RestorePcc false and EMD
            // 123 give the "Further processing will take place here." wording.
            return data?.RestorePcc != false
                ? $"EMD {data?.EmdNo} has been successfully read in {(data?.Gds ?? GdsEnum.NONE).PccName()} {data?.Pcc}."
                : $"EMD {data.EmdNo} opened in {data.Gds.PccName()} {data.Pcc}. Further processing will take place here.";
        }

        public class Data
        {
            public GdsEnum Gds { get; set; }

            public string EmdNo { get; set; }

            public string Pcc { get; set; }

            public bool RestorePcc { get; set; }
        }

        public static void Record(
            DataContext context,
            GdsSession gdsSession,
            string emdNo,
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
                    EmdNo = emdNo,
                    Pcc = gdsSession.CurrentPCC,
                    RestorePcc = restorePcc
                });
        }
    }
}

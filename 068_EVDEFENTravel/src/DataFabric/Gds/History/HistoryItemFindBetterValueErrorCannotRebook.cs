/*
 * Records and renders the history entry for segments that could not be rebooked in an office,
 * under Id 4049 with class Error. Record and RecordAsync store the GDS type, the office code, the
 * error and an optional ban time through FastRecord and FastRecordAsync, and they return no event.
 * ShowTitle resolves the country through GdsOfficeInfo.GetOfficeInfo. ShowDetails adds a ban
 * notice only when BanTime is set.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    public class HistoryItemFindBetterValueErrorCannotRebook : HistoryItemBase
    {
        private const int Id = 4049;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;
        public HistoryItemFindBetterValueErrorCannotRebook() : base(Id, ItemClass) { }

        /// <summary>
        /// Returns nothing, because FastRecord is used instead of Record. gdsSession must not be
        /// null, since GDSType is read from it.
        /// </summary>
        public static void Record(DataContext context, GdsSession gdsSession, string pcc, string error, DateTime? banTimeUtc)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                Gds = gdsSession.GDSType,
                Pcc = pcc,
                Error = error,
                BanTime = banTimeUtc
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // countryCode is null without Data and empty for an unknown office. GdsEnum.Unknown
            // stands in for the GDS value when Data is missing.
            var countryCode = data == null ? null : GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
            return $"{GdsSession.PccName(data?.Gds ?? GdsEnum.Unknown)} '{data?.Pcc}' ({countryCode}): Cannot rebook segments.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Null Data or a null BanTime returns data?.Error. Otherwise the error is followed by
            // two newlines and a sentence naming the office and the ban end, formatted yyy-MM-dd
            // HH:mm:ss and labelled UTC.
            return data?.BanTime == null ? data?.Error : data.Error + "\n\nOptimization attempts in " + GdsSession.PccName(data.Gds) + $" '{data.Pcc}' are banned until {data.BanTime:yyy-MM-dd HH:mm:ss} UTC.";
        }

        public class Data
        {
            public GdsEnum Gds { get; set; }
            public string Pcc { get; set; }
            public string Error { get; set; }
            public DateTime? BanTime { get; set; }
            /// <summary>
            /// Explicit parameterless constructor used by both factories' object initializers.
            /// </summary>
            public Data() : base() { }
        }

        /// <summary>
        /// Asynchronous counterpart of Record. It returns a plain Task, and its token has no
        /// default.
        /// </summary>
        public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pcc, string error, DateTime? banTimeUtc, CancellationToken ct)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
            {
                Gds = gdsSession.GDSType,
                Pcc = pcc,
                Error = error,
                BanTime = banTimeUtc,
            }, ct);
        }
    }
}

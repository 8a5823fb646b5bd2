/*
 * Records and renders history events for a carrier put on a GDS office's black list, in two forms.
 * The first class (Id 5000) stores flat values: office code, country, carrier, the current list
 * and an optional error. Its record methods are marked Obsolete with error set to true, so any
 * call to them fails to compile, while its ShowTitle and ShowDetails still format such payloads.
 * The second class (Id 5029) stores the GDS plus a BanVisualizer built from a
 * CarrierOptimizationBan, and its display methods hand the formatting to that visualizer. Both
 * classes pass null where the other history items here pass a GDS session.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;

namespace EVDEFEN.Travel.DataFabric.History
{
    public class HistoryItemGdsOfficeInfoAddCarrierToBlackList : HistoryItemBase
    {
#pragma warning disable CS0169
        private const int Id = 5000;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
#pragma warning restore CS0169

        public HistoryItemGdsOfficeInfoAddCarrierToBlackList()
            : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

        /// <summary>
        /// Upper-cases the carrier with ToUpperInvariant before storing it, so a null carrier
        /// throws NullReferenceException; the blacklist array is stored as passed.
        /// </summary>
        [Obsolete("Use HistoryItemGdsOfficeInfoAddCarrierToBlackListEx", true)]
        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsEnum gds, string pcc, string pccCountryCode, string carrier, string[] blacklist, string error, CancellationToken ct = default)
            => RecordAsync(context, Id, ItemClass, null, new Data
            {
                Gds = gds,
                Pcc = pcc,
                Country = pccCountryCode,
                Carrier = carrier.ToUpperInvariant(),
                BlackList = blacklist,
                Error = error,
            }, ct);

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // When GetData yields null the title is the generic text; otherwise it names the
            // stored, upper-cased carrier code.
            return data == null ? "Add carrier to black list." : "Carrier code '" + data.Carrier + "' is blacklisted.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) 
                return null;

            // Picks one of four messages: error blank or not, times blacklist empty or not, with a
            // null BlackList counted as empty through ?? 0. Example: BlackList {"AA","BB"},
            // Carrier "CC" and a blank Error give a first line listing "AA, BB" for the office, a
            // newline, then the "added to black list" line. A non-blank Error instead ends that
            // line with " after following error:", a newline and the error text.
            return string.IsNullOrWhiteSpace(data.Error)
                ? ((data.BlackList?.Length ?? 0) != 0
                    ? $"Currently blacklisted carriers for the {data.Gds} {data.Gds.PccName()} '{data.Pcc}' are: {string.Join(", ", data.BlackList)}.\n"
                        + $"Carrier code '{data.Carrier}' added to black list for the {data.Gds.PccName()} '{data.Pcc}' ({data.Country})."
                    : $"Carrier code '{data.Carrier}' added to black list for the {data.Gds} {data.Gds.PccName()} '{data.Pcc}' ({data.Country}).")
                : ((data.BlackList?.Length ?? 0) != 0
                    ? $"Currently blacklisted carriers for the {data.Gds} {data.Gds.PccName()} '{data.Pcc}' are: {string.Join(", ", data.BlackList)}.\n"
                        + $"Carrier code '{data.Carrier}' added to black list for the {data.Gds.PccName()} '{data.Pcc}' ({data.Country}) after following error:\n{data.Error}"
                    : $"Carrier code '{data.Carrier}' added to black list for the {data.Gds} {data.Gds.PccName()} '{data.Pcc}' ({data.Country}) after following error:\n{data.Error}");
        }

        public class Data
        {
            public GdsEnum Gds { get; set; }

            public string Pcc { get; set; }

            public string Country { get; set; }

            public string Carrier { get; set; }

            public string[] BlackList { get; set; }

            public string Error { get; set; }
        }

        [Obsolete("Use HistoryItemGdsOfficeInfoAddCarrierToBlackListEx", true)]
        public static HistoryEvent Record(
            DataContext context,
            GdsEnum gds,
            string pcc,
            string pccCountryCode,
            string carrier,
            string[] blacklist,
            string error)
        {
            return Record(
                          context,
                          Id,
                          ItemClass,
                          null,
                          new Data
                          {
                              Gds = gds,
                              Pcc = pcc,
                              Country = pccCountryCode,
                              Carrier = carrier.ToUpperInvariant(),
                              BlackList = blacklist,
                              Error = error
                          });
        }
    }

    /// <summary>
    /// Replacement event under Id 5029. It keeps only the GDS and a BanVisualizer, so the carrier,
    /// office and any other details shown come from the visualizer captured when the event was
    /// recorded.
    /// </summary>
    public class HistoryItemGdsOfficeInfoAddCarrierToBlackListEx : HistoryItemBase
    {
#pragma warning disable CS0169
        private const int Id = 5029;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
#pragma warning restore CS0169

        public HistoryItemGdsOfficeInfoAddCarrierToBlackListEx()
            : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

        /// <summary>
        /// Converts the ban with BanVisualizer.Create before storing; only the visualizer, not the
        /// ban itself, goes into Data.
        /// </summary>
        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsEnum gds, CarrierOptimizationBan ban, CancellationToken ct = default)
            => RecordAsync(context, Id, ItemClass, null, new Data
            {
                Gds = gds,
                Ban = BanVisualizer.Create(ban),
            }, ct);

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            return data?.Ban == null ? "Add carrier to black list." : "Carrier code '" + data.Ban.CarrierCode + "' is blacklisted.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Both detail methods return null when the payload or its Ban is missing. Otherwise
            // the visualizer writes into a fresh StringBuilder, given the context and the stored
            // GDS.
            if (data?.Ban == null)
                return null;

            var sb = new StringBuilder();

            data.Ban.Print(context, data.Gds, sb);

            return sb.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data?.Ban == null)
                return null;

            var sb = new StringBuilder();

            // Mirrors ShowDetails but calls PrintHtml, so the plain and HTML renderings come from
            // the same stored Ban.
            data.Ban.PrintHtml(context, data.Gds, sb);

            return sb.ToString();
        }

        public class Data
        {
            public GdsEnum Gds { get; set; }

            public BanVisualizer Ban { get; set; }
        }

        public static HistoryEvent Record(
            DataContext context,
            GdsEnum gds,
            CarrierOptimizationBan ban)
        {
            return Record(
                          context,
                          Id,
                          ItemClass,
                          null,
                          new Data
                          {
                              Gds = gds,
                              Ban = BanVisualizer.Create(ban)
                          });
        }
    }
}

/*
 * Records a warning history event when a price store will be created through a default office
 * because the requested one is non-ticketing, and renders it. RecordAsync and the
 * expression-bodied Record both save the GDS type, the requested PCC and the default PCC under id
 * 4065. ShowTitle and ShowDetails return null without a payload. Otherwise they build their text
 * from GdsSession.PccName and PqName for the stored GDS.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Configuration;
using BrivoLio.History;
using BrivoLio.Translate;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    public class HistoryItemGetPriceStoreOfficeDefaultSelected : HistoryItemBase
    {
        #region Registration

        private const int Id = 4065;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        /// <summary>
        /// Register history record data.
        /// </summary>
        public HistoryItemGetPriceStoreOfficeDefaultSelected() : base(Id, ItemClass) { }

        #endregion

        #region Data

        public class Data
        {
            public GdsEnum Gds { get; set; }
            public string Pcc { get; set; }
            /// <summary>
            /// The office that will actually be used; Pcc keeps the one that was asked for.
            /// </summary>
            public string DefaultPcc { get; set; }
        }

        /// <summary>
        /// Record that a default office will be used to create a price store
        /// </summary>
        public static Task RecordAsync(DataContext context, GdsSession gdsSession, string defaultPcc, string pcc, CancellationToken ct)
        {
            // defaultPcc comes before pcc in both record methods, so swapped arguments would swap
            // the two offices in the displayed text.
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
            {
                Gds = gdsSession.GDSType,
                Pcc = pcc,
                DefaultPcc = defaultPcc
            }, ct);
        }

        #endregion

        #region Formatting

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data is null) return null;
            return $"Default {GdsSession.PccName(data.Gds)} will be used for {GdsSession.PqName(data.Gds)} creation.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data is null) return null;
            // With DefaultPcc "AB12" and Pcc "CD34", the text reads "<office name> 'AB12' will be
            // used for <quote name> creation as CD34 is a non-ticketing <office name>."
            return $"{GdsSession.PccName(data.Gds)} '{data.DefaultPcc}' will be used for {GdsSession.PqName(data.Gds)} creation as {data.Pcc} is a non-ticketing {GdsSession.PccName(data.Gds)}.";
        }

        #endregion

        public static void Record(BrivoLio.DataContext context, GdsSession gdsSession, string defaultPcc, string pcc)
            => FastRecord(context, Id, ItemClass, gdsSession,
                new Data
                {
                    Gds = gdsSession.GDSType,
                    Pcc = pcc,
                    DefaultPcc = defaultPcc
                });
    }
}

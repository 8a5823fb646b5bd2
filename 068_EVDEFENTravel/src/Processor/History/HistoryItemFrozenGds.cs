/*
 * Records and renders an info history entry, id 1057, saying that access to a GDS is frozen until
 * a UTC time, with the freeze reason. Record takes the end time and the reason from the freeze
 * object and passes them to FastRecord without a session. ShowTitle formats the time, and
 * ShowDetails returns the reason, or null.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.TextTemplates;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.History
{
    public class HistoryItemFrozenGds : HistoryItemBase
    {
        private const int Id = 1057;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemFrozenGds() : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

        public class Data
        {
            public GdsEnum Gds { get; set; }
            /// <summary>
            /// Holds the freeze's FrozenUntilUtc value; the title labels it UTC and does no
            /// conversion.
            /// </summary>
            public DateTime FrozenUntil { get; set; }
            public string Reason { get; set; }
        }

        public static void Record(DataContext context, GdsEnum gds, GdsAccessFreeze freeze)
        {
            //This does not have any booking data
            FastRecord(context, Id, ItemClass, null, new Data()
            {
                Gds = gds,
                FrozenUntil = freeze.FrozenUntilUtc,
                Reason = freeze.Reason,
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Without a payload, the title leaves out the GDS name and the time. The time uses a
            // 24-hour yyyy-MM-dd HH:mm:ss pattern.
            return data == null ?
                "Access to GDS is frozen" :
                $"Access to {data.Gds} is frozen until {data.FrozenUntil:yyyy-MM-dd HH:mm:ss} UTC.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            return data?.Reason;
        }
    }
}

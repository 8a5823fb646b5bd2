/*
 * Records and renders an Info history event for a GDS session that has to wait before work can go
 * on, in the case shown as waiting for the next day. RecordAsync gathers the GDS type, office id,
 * country code and home city name into a Data payload, together with the interval and the delay,
 * and saves it through FastRecordAsync. ShowDetails reads the payload back into a two-line text.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    public class HistoryItemWaitForAfterMidnight : HistoryItemBase
    {
        private const int Id = 4108;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public class Data
        {
            public GdsEnum Gds { get; set; }
            public string Pcc { get; set; }
            public string Country { get; set; }
            public string City { get; set; }
            public DateTime Start { get; set; }
            public DateTime Finish { get; set; }
            public TimeSpan Delay { get; set; }
        }

        public HistoryItemWaitForAfterMidnight() : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Country and city are looked up through the context at record time, so the event keeps
        /// the values from that moment. Exceptions from the lookups or from FastRecordAsync are not
        /// caught here and reach the caller.
        /// </summary>
        public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsOfficeInfo office,
            DateTime start, DateTime finish, TimeSpan delay, CancellationToken ct)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession,
                new Data()
                {
                    Gds = gdsSession.GDSType,
                    Pcc = office.OfficeId,
                    Country = office.GetCountryCode(context),
                    City = office.HomeCity(context).EnglishName,
                    Start = start,
                    Finish = finish,
                    Delay = delay
                },
                ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Waiting for the next day.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;

            // The "s" format prints times as yyyy-MM-ddTHH:mm:ss. N0 rounds the delay to whole
            // seconds with group separators, so 3599.6 seconds shows as "3,600" in an English
            // culture.
            return $"The launch occurred in the interval from {data.Start:s} to {data.Finish:s} of {GdsSession.PccName(data.Gds)} {data.Pcc} ({data.City}, {data.Country}).\n" +
                   $"We need to wait {data.Delay.TotalSeconds:N0} seconds.";
        }
    }
}

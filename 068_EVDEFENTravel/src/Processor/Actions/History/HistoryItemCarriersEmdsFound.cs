/*
 * Records and renders an info history event listing EMDs in a reservation that were issued by the
 * carrier and cannot be processed by the system. Record stores the display numbers of the given
 * EMDs and returns the created event. ShowTitle picks singular or plural wording by their count,
 * and ShowDetails lists them.
 */
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    [HistoryItemDecoratorClass]
    public class HistoryItemCarriersEmdsFound : HistoryItemBase
    {
        private const int Id = 3183;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemCarriersEmdsFound()
            : base(Id, ItemClass)
        {
        }

        public class Data
        {
            public string[] Numbers { get; set; }
        }

        public static HistoryEvent Record(BrivoLio.DataContext context, GdsEmd[] emds)
        {
            // Uses the base Record rather than FastRecord, so the created HistoryEvent is returned
            // to the caller.
            return Record(context, Id, ItemClass, null, new Data
            {
                Numbers = emds.Select(x => x.DisplayEmdNumber).ToArray(),
            });
        }

        public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Exactly one number gives the singular title; zero, several, or a missing payload
            // give the plural.
            if (data?.Numbers?.Length == 1)
                return "The reservation contains EMD issued by carrier. The system cannot process the EMD.";
            return "The reservation contains EMDs issued by carrier. The system cannot process that EMDs.";
        }

        public override string? ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data?.Numbers?.Length > 0)
                return "\r\n\t"+string.Join("\r\n\t", data.Numbers);
            return null;
        }
    }
}

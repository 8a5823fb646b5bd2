/*
 * History entry for a start request whose scheme could not be loaded, under event id 5028. The
 * title and scheme Guid are stored and echoed back in the title.
 */
using WebLogBase;
using BrivoLio.History;
using BrivoLio;

namespace EVDEFEN.Processor.History.Actions
{
    public class HistoryItemStartSchemeNoScheme : HistoryItemBase
    {
        private const int Id = 5028;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Processing;

        public HistoryItemStartSchemeNoScheme() : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

        public static void Record(DataContext context, string title, Guid schemeGuid)
        {
            Data data = new Data
            {
                Title = title,
                SchemeGuid = schemeGuid,
            };
            FastRecord(context, Id, ItemClass, null, data);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data? data = GetData<Data>(historyEvent);

            // With no payload both values are empty, giving ": Cannot get scheme with id: ".
            return $"{data?.Title}: Cannot get scheme with id: {data?.SchemeGuid}";
        }

        public class Data
        {
            public required string Title { get; set; }
            public Guid SchemeGuid { get; set; }
        }
    }
}

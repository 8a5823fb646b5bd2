/*
 * Records a cryptic GDS command along with the answer lines received and those restored from uAPI,
 * and formats them for viewing. Record copies the session's GDS type, the command and both arrays
 * into Data, then hands them to FastRecord synchronously under Id 13006 and the Debug class.
 * ShowDetails recovers that Data with GetData and prints each block. System is imported for
 * Array.Empty.
 */
using System;

namespace EVDEFEN.Travel.Amadeus.History
{
    public class HistoryItemRestoredCrypticAnswer : EVDEFEN.Processor.History.HistoryItemBase
    {
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Debug;
        private const int Id = 13006;

        public HistoryItemRestoredCrypticAnswer() : base(Id, ItemClass, BrivoLio.History.SpecialIndicatorEnum.None)
        {
        }

        public static void Record(BrivoLio.DataContext context, EVDEFEN.Travel.DataFabric.Gds.GdsSession gdsSession,
            string command, string[] answer, string[] restored)
        {
            // GDSType is read from gdsSession before FastRecord is called, so a null session
            // throws at this point.
            EVDEFEN.Processor.History.HistoryItemBase.FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                Gds = gdsSession.GDSType,
                Command = command,
                Answer = answer,
                Restored = restored
            });
        }

        public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            return "Restore cryptic answer from uAPI.";
        }

        public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = EVDEFEN.Processor.History.HistoryItemBase.GetData<Data>(historyEvent);
            // When there is no Data, the method returns no details instead of failing on the
            // property reads below.
            if (data == null)
            {
                return null;
            }

            // For example, command X, answer [A, B] and restored [] give "Command: X\nReceived
            // lines:\nA\r\nB\n\nRestored lines:\n". Each array's lines are joined with \r\n.
            return $"Command: {data.Command}\nReceived lines:\n{string.Join("\r\n", data.Answer)}\n\nRestored lines:\n{string.Join("\r\n", data.Restored)}";
        }

        public class Data
        {
            public BrivoLio.GdsEnum Gds { get; set; }

            public string Command { get; set; }

            /// <summary>
            /// The empty defaults keep string.Join from receiving null when a Data is created
            /// without setting these arrays.
            /// </summary>
            public string[] Answer { get; set; } = Array.Empty<string>();

            public string[] Restored { get; set; } = Array.Empty<string>();
        }
    }
}

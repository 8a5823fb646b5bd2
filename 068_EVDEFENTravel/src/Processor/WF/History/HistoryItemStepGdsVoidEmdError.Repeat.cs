/*
 * Records and renders an Error history event for a failed EMD void step, keeping the numbers it
 * was to void, those already voided and the error text. Record returns the HistoryEvent from the
 * base Record. OnGetShortError gives a compact error, and ShowTitle picks singular or plural by
 * how many were to be voided. ShowDetails builds the error, the numbers to void and any voided
 * numbers.
 */
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStepGdsVoidEmdError : HistoryItemStepBase
    {
        private const int Id = 3186;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Error;

        public HistoryItemStepGdsVoidEmdError() : base(Id, ItemClass)
        {
        }

        public new class Data : DataBase
        {
            public string[] ToVoid { get; set; }
            public string[] Voided { get; set; }
            public string Error { get; set; }
        }

        public static HistoryEvent Record(BrivoLio.DataContext context, GdsSession gdsSession, GdsActionStepBase step, string[] toVoid, string[] voided, string error)
        {
            return Record(context, Id, ItemClass, gdsSession, new Data
            {
                StepId = step.Id, 
                ToVoid = toVoid,
                Voided = voided,
                Error = error
            });
        }

        protected override string OnGetShortError(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Whitespace-only or missing error text gives "Void error"; otherwise Error "E1" gives
            // "Void-E1". data.Error is reached only after the check has shown data is non-null.
            return string.IsNullOrWhiteSpace(data?.Error)
                ? "Void error"
                : "Void-" + data.Error;
        }

        public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            var stepTitle = data?.GetTitle(historyEvent.GetScheme(context));

            // Length 1 picks "EMD"; null data, a null ToVoid or any other count is not equal to 1
            // and picks "EMDs".
            return data?.ToVoid?.Length == 1 ? $"{stepTitle}: Cannot void EMD." : $"{stepTitle}: Cannot void EMDs.";
        }

        public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data == null)
                return default;

            string details = null;

            // The singular and plural texts differ only in label; several numbers go on separate
            // tab-indented lines.
            if (data.ToVoid.Length == 1)
            {
                details = $"Error:\n{data.Error}\n\nEMD number to void: \n\t{data.ToVoid[0]}";
            }
            else
            {
                details =  $"Error:\n{data.Error}\n\nEMD numbers to void:\n\t{string.Join("\r\n\t", data.ToVoid)}";
            }

            // Matches only a non-null, non-empty Voided array, so the voided section is left out
            // when nothing was voided; e.g. Voided ["A","B"] appends "\nVoided EMDs:" then A and B
            // on tab-indented lines.
            if (data.Voided?.Length is not(null or 0))
            {
                if (data.Voided.Length == 1)
                {
                    details += $"\nVoided EMD:\n\t{data.Voided[0]}";
                }
                else
                {
                    details += $"\nVoided EMDs:\n\t{string.Join("\r\n\t",data.Voided)}";
                }
            }

            return details;
        }
    }
}

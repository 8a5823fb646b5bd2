/*
 * Keeps an audit record of a passenger age check: Record copies the condition id, each passenger's
 * name, birth date, computed age and pass flag, the evaluation date and the overall result into a
 * Data object and hands it to FastRecord. ShowTitle and ShowDetails later read that object back
 * through GetData and turn it into a one-line verdict and a text table. Display works only from
 * the stored copy, so it needs no live passenger objects.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Processor.Logs;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    /// <summary>
    /// Outcome for passenger age(s) condition evaluation. 
    /// </summary>
    public class HistoryItemPassengerAgeConditionExOne : HistoryItemConditionBase
    {
        /// <summary>
        /// The same Id and ItemClass pair goes to the base constructor and to FastRecord in Record,
        /// so both places stay in step only while they read these constants.
        /// </summary>
        private const int Id = 5464;
        private const WorkHistoryItemClassEnum ItemClass = (WorkHistoryItemClassEnum)100;

        public HistoryItemPassengerAgeConditionExOne()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Record evaluation results
        /// </summary>
        public static void Record(DataContext context, PassengerAgeConditionEx condition, PassengerAgeConditionEx.PassengerAge[] paxes, DateTime onDate, bool result)
        {
            // Result is stored exactly as the caller passes it and is not worked out from the
            // passengers' Ok flags, so the table and the title can differ if a caller passes
            // inconsistent values.
            FastRecord(context,
                Id, ItemClass,
                data: new Data
                {
                    ConditionId = condition.Id,
                    Paxes = paxes.Select(x => new PaxAge { Name = x.Passenger.FullName, BDate = x.Passenger.DateOfBirth, Age = x.AgeOnDate, Ok = x.Ok }).ToArray(),
                    OnDate = onDate,
                    Result = result
                });
        }

        /// <summary>
        /// Being a struct, each PaxAge in the stored array is an independent value copy of the
        /// fields taken in Record.
        /// </summary>
        public struct PaxAge
        {
            public string Name { get; set; }

            public DateTime? BDate { get; set; }

            public int? Age { get; set; }

            public bool Ok { get; set; }
        }

        public class Data : DataBase
        {
            public PaxAge[] Paxes { get; set; }

            public DateTime OnDate { get; set; }

            public bool Result { get; set; }
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // GetData gives null when no Data of this type can be read, and the title then falls
            // back to a generic label instead of a verdict.
            if (data == null)
                return "Result of 'Passenger age' check";
            return data.Result ? "A passenger has been found who meets the age check requirements." : "No passenger found who meets age check requirements.";
        }

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data?.Paxes == null)
                return null;
            var sb = new StringBuilder();
            sb.Append("Passenger age calculation was carried out for ").Append(data.OnDate.ToString("yyyy-MM-dd")).AppendLine(".");
            sb.Append("Passengers:");
            var table = new TextTable("Passengers", "Name", "DOB", "Age", "");
            foreach (var pax in data.Paxes)
            {
                // Missing values still produce a full row: a null birth date prints "no data", a
                // null age prints "--", and a failed pass flag leaves the last column empty.
                table.Add(pax.Name, pax.BDate?.ToString("yyyy-MM-dd") ?? "no data", pax.Age?.ToString() ?? "--", pax.Ok ? "OK" : "");
            }
            table.Print(sb, withPrefix: false);

            return sb.ToString();
        }
    }
}

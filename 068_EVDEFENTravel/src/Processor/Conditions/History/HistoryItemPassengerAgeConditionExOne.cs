/*
 * Records and later displays the outcome of a passenger-age condition check. RecordAsync flattens
 * each evaluated passenger into a PaxAge holding the name, birth date, age on the check date and
 * pass flag. It stores these with the condition id, the check date and the overall result in Data,
 * and saves that through FastRecordAsync under this item's Id and Info class. ShowTitle and
 * ShowDetails read the same Data back from the HistoryEvent through GetData, so the fields filled
 * here are all the display side has to work with.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemPassengerAgeConditionExOne : HistoryItemConditionBase
    {
        #region Constants

        /// <summary>
        /// The same constant goes to the base constructor and to FastRecordAsync, so the recording
        /// side and the display side of this item share one value.
        /// </summary>
        private const int Id = 5464; // ##RECORD_ID
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        #endregion

        #region Constructor

        public HistoryItemPassengerAgeConditionExOne()
            : base(Id, ItemClass)
        {
        }

        #region RecordAsync(...)

        /// <summary>
        /// Record history
        /// </summary>
        public static Task RecordAsync(DataContext context, PassengerAgeConditionEx condition, 
            System.Collections.Generic.IEnumerable<PassengerAgeConditionEx.PassengerAge> paxes, 
            DateTime onDate, bool result, CancellationToken ct)
        {
            // ToArray runs the projection at once, so Data keeps a fixed snapshot of the
            // passengers rather than a lazy query over paxes; BDate and Age stay nullable because
            // either can be missing.
            var paxAges = paxes.Select(x => new PaxAge
            {
                Name = x.Passenger.FullName,
                BDate = x.Passenger.DateOfBirth,
                Age = x.AgeOnDate,
                Ok = x.Ok
            }).ToArray();
            var data = new Data
            {
                ConditionId = condition.Id,
                Paxes = paxAges,
                OnDate = onDate,
                Result = result
            };
            // No GDS session is attached; the entry carries only the Data built above.
            return FastRecordAsync(context, Id, ItemClass, 
                gdsSession: null, data: data, ct);
        }
        #endregion

        #endregion

        #region Show Info properties

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // When the event's data cannot be read as Data, a generic title is shown instead of a
            // result-specific one.
            if (data == null)
                return "Result of 'Passenger age' check";

            // The title depends only on the overall Result, not on the per-passenger Ok flags.
            return data.Result ? "A passenger has been found who meets the age check requirements." : "No passenger found who meets age check requirements.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Returns null when there is no data or no passenger list; an empty array still
            // produces the date line and an empty table.
            if (data?.Paxes == null) return null;
            var sb = new StringBuilder();
            sb.Append("Passenger age calculation was carried out for ").Append(data.OnDate.ToString("yyyy-MM-dd"))
                .AppendLine(".");
            sb.Append("Passengers:");
            var tbl = new BelbeRix.TextTable("Passengers", "Name", "DOB", "Age", "");
            foreach (var pax in data.Paxes)
            {
                // A missing birth date prints "no data" and a missing age prints "--"; the fourth,
                // unnamed column reads "OK" for a passenger that passed and stays blank otherwise.
                tbl.Add(pax.Name, pax.BDate?.ToString("yyyy-MM-dd") ?? "no data", pax.Age?.ToString() ?? "--",
                    pax.Ok ? "OK" : "");
            }
            tbl.Print(sb);
            return sb.ToString();

        }

        #endregion

        #region Data - class

        /// <summary>
        /// A struct, so each entry is a value copy of the passenger figures taken at record time.
        /// </summary>
        public struct PaxAge
        {
            public string Name { get; set; }
            public DateTime? BDate { get; set; }
            public int? Age { get; set; }
            public bool Ok { get; set; }
        }

        /// <summary>
        /// Payload stored with the event; the condition id set in RecordAsync comes from the
        /// inherited DataBase.
        /// </summary>
        public class Data : HistoryItemConditionBase.DataBase
        {
            public PaxAge[] Paxes { get; set; }
            public DateTime OnDate { get; set; }
            public bool Result { get; set; }
        }

        #endregion
    }
}

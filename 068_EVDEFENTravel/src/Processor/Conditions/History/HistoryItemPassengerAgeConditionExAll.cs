/*
 * Records and renders whether every passenger passed a passenger-age condition evaluated for a
 * given date. RecordAsync copies each passenger's full name, date of birth, computed age and pass
 * flag into a PaxAge array, so the event holds the values as they were at check time. ShowTitle
 * reports only the overall result. ShowDetails prints the calculation date and a table with one
 * row per passenger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.Html;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemPassengerAgeConditionExAll : HistoryItemConditionBase
{
    /// <summary>
    /// Идентификатор типа события.
    /// </summary>
    private const int Id = 5465;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    /// <summary>
    /// Value snapshot of one passenger; BDate and Age are nullable so passengers with an unknown
    /// birth date or no computed age can still be listed.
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

    public HistoryItemPassengerAgeConditionExAll() :
        base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, PassengerAgeConditionEx condition, IEnumerable<PassengerAgeConditionEx.PassengerAge> paxes, 
        DateTime onDate, bool result, CancellationToken ct)
    {
        var data = new Data()
        {
            ConditionId = condition.Id,
            Paxes = paxes.Select(x => new PaxAge
            {
                Name = x.Passenger.FullName,
                BDate = x.Passenger.DateOfBirth,
                Age = x.AgeOnDate,
                Ok = x.Ok
            }).ToArray(),
            OnDate = onDate,
            Result = result
        };
        return FastRecordAsync(context, Id, ItemClass, null, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return "Result of 'Passenger age' check";

        // Only the stored overall result picks the sentence; the per-passenger flags are not
        // consulted here.
        return data.Result
            ? "All passengers meet age check requirements."
            : "Not all passengers meet age check requirements.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data?.Paxes == null)
            return null;

        var sb = new StringBuilder();
        // The calculation date and each birth date are formatted as year-month-day with the fixed
        // "yyyy-MM-dd" pattern.
        sb.Append("Passenger age calculation was carried out for ").Append(data.OnDate.ToString("yyyy-MM-dd")).AppendLine(".");
        sb.Append("Passengers:");
        var tt = new TextTable("Passengers", ["Name", "DOB", "Age", ""]);
        foreach (var pax in data.Paxes)
        {
            // Missing values get placeholders; for example, a passenger with no birth date and no
            // age who failed gives the row name, "no data", "--" and an empty last cell, while
            // only passing passengers show "OK".
            tt.Add(
                pax.Name,
                pax.BDate?.ToString("yyyy-MM-dd") ?? "no data",
                pax.Age?.ToString() ?? "--",
                pax.Ok ? "OK" : ""
            );
        }
        tt.Print(sb);
        return sb.ToString();
    }
}

/*
 * Records whether every passenger met a passenger-age condition on a given date. Each PassengerAge
 * is flattened into a PaxAge value holding the full name, date of birth, age on that date and an
 * ok flag. ShowTitle reports the overall result. ShowDetails prints the calculation date and a
 * passenger table.
 */
using System.Text;
using System;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemPassengerAgeConditionExAll : HistoryItemConditionBase
{
	private const Int32 Id = 5465;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

	/// <summary>
	/// A flat copy of one passenger's age data, so the entry holds plain values rather than
	/// passenger objects.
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

	public HistoryItemPassengerAgeConditionExAll() : base(Id, ItemClass)
	{
	}

	/// <summary>
	/// paxes is projected with Select, so it must not be null. Unlike the other condition entries,
	/// no Title is stored here.
	/// </summary>
	public static void Record(DataContext context, PassengerAgeConditionEx condition, PassengerAgeConditionEx.PassengerAge[] paxes, DateTime onDate, bool result)
	{
		FastRecord(context, Id, ItemClass, null, new Data
		{
			ConditionId = condition.Id,
			Paxes = paxes.Select(x => new PaxAge { Name = x.Passenger.FullName, BDate = x.Passenger.DateOfBirth, Age = x.AgeOnDate, Ok = x.Ok, }).ToArray(),
			OnDate = onDate,
			Result = result,
		});
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		if (data is null)
			return "Result of 'Passenger age' check";

		return data.Result ? "All passengers meet age check requirements." : "Not all passengers meet age check requirements.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		if (data?.Paxes == null)
			return null;

		var sb = new StringBuilder();

		// Dates are written as yyyy-MM-dd in both the header and the table.
		sb.Append("Passenger age calculation was carried out for ").Append(data.OnDate.ToString("yyyy-MM-dd")).AppendLine(".");
		sb.Append("Passengers:");

		var tt = new TextTable("Passengers", "Name", "DOB", "Age", "");

		foreach (var pax in data.Paxes)
			tt.Add(pax.Name, pax.BDate?.ToString("yyyy-MM-dd") ?? "no data", pax.Age?.ToString() ?? "--", pax.Ok ? "OK" : "");

		tt.Print(sb);

		return sb.ToString();
	}
}

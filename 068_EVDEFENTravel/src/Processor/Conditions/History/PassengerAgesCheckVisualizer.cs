/*
 * Turns flat per-passenger age-check records into a leg-by-leg history view and prints it as a
 * text or HTML table. Create groups records by carrier, route and both local dates, resolves each
 * passenger by tattoo, and sorts the legs by departure date. Print and CleanupPersonalDataAsync
 * then work on the resulting Parts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class PassengerAgesCheckVisualizer
{
	public static PassengerAgesCheckVisualizer Create(DataContext context,GdsBooking book,IEnumerable<PassengerAgeOnTravelPointsCheck> paxAges)
	{
		var allPax = book.GetPassengers(context,false);

		List<RoutePart> routeParts = new ();
		// Reuses the input when it is already an array, so the outer and inner loops enumerate one
		// materialized sequence.
		var pairArray = paxAges as PassengerAgeOnTravelPointsCheck[] ?? paxAges.ToArray();
		foreach (var paxAge in pairArray)
		{
			var part = routeParts.FirstOrDefault(x =>
				x.Carrier == paxAge.Carrier &&
				x.Dep == paxAge.Departure &&
				x.Arr == paxAge.Arrival &&
				x.DepDate == paxAge.DepartureDateLocal &&
				x.ArrDate == paxAge.ArrivalDateLocal);

			// Each leg collects all its records when first seen, so repeats of its key are
			// skipped; records (leg A, pax 1), (leg A, pax 2), (leg B, pax 1) yield two parts
			// holding two and one ages.
			if(part != null)
				continue;

			part = new RoutePart()
			{
				Carrier = paxAge.Carrier,
				Dep = paxAge.Departure,
				Arr = paxAge.Arrival,
				DepDate = paxAge.DepartureDateLocal,
				ArrDate = paxAge.ArrivalDateLocal
			};

			routeParts.Add(part);

			List<PaxAge> ages = new List<PaxAge>();
			foreach (var x in pairArray)
			{
				if (x.Carrier != paxAge.Carrier || x.Departure != paxAge.Departure || x.Arrival != paxAge.Arrival || x.DepartureDateLocal != paxAge.DepartureDateLocal || x.ArrivalDateLocal != paxAge.ArrivalDateLocal)
					continue;

				// With no matching booking passenger, IdxCryptic and Name stay null but Idx still
				// carries the tattoo.
				var pax=allPax.FirstOrDefault(pax => PaxTattoosComparer.Default.Equals(x.PassengerTattoo, pax.PaxIndex));

				ages.Add(new PaxAge()
				{
                    Idx = x.PassengerTattoo,
                    IdxCryptic = pax?.PaxIndexCryptic,

                    Name = pax?.FullName,
                    DepAge = x.AgeOnDeparture,
					ArrAge = x.AgeOnArrival,
					PaxType = x.PricingPaxType,
					Result= x.CheckResult
				});
			}

			part.PaxAges = ages.ToArray();
		}

		// OrderBy is stable, so legs with an equal departure date keep their first-seen order.
		return new PassengerAgesCheckVisualizer()
		{
			Parts = routeParts
					.OrderBy(x=>x.DepDate)
					.ToArray()
		};
	}


	public RoutePart[] Parts { get; set; }

	public Task<bool> CleanupPersonalDataAsync(DataContext context, List<DestroyedPaxData> destroyed, CancellationToken ct)
	{
		bool anyPaxDataUpdated = false;

		// Every stored name is overwritten: a matching destroyed record gives its PrintName,
		// anything else the fixed placeholder. The result is true once any passenger row exists;
		// null or empty Parts give false.
		if (Parts!=null && Parts.Length > 0)
		{
			foreach (var part in Parts)
				foreach (var paxData in part.PaxAges)
				{
					DestroyedPaxData destroyedData = destroyed.FirstOrDefault(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, paxData.Idx));
					paxData.Name = destroyedData?.PrintName ?? "Passenger data removed";
					anyPaxDataUpdated = true;
                }
		}

		return Task.FromResult(anyPaxDataUpdated);
	}

	public void Print(StringBuilder sb, int indentLevel = 0, bool asHtml = false, string tableCaption = null)
	{
		foreach (var part in Parts)
		{
			if (asHtml)
				sb.Line($"{part.Carrier} {part.Dep}{part.Arr} {part.DepDate:yyyy-MM-dd} {part.ArrDate:yyyy-MM-dd}", indentLevel, HistoryHtmlStyleEnum.Header);
			else
			{
				Indent();
				sb.AppendLine($"{part.Carrier} {part.Dep}{part.Arr} {part.DepDate:yyyy-MM-dd} {part.ArrDate:yyyy-MM-dd}");
			}
				

			// Six columns: index, name, pax type, both ages and the carrier-aware result
			// description; only the age columns have headers and right alignment.
			var table = new TextTable(tableCaption,["", "", "", "On departure", "On arrival",""]);

			table.CellClasses[0] = "hs-muted-text prewrap";
			table.CellClasses[2] = "prewrap";
			table.CellClasses[3] = "prewrap";
			table.CellClasses[4] = "prewrap";

			table.ColumnTextAligns[3] = TextAlignEnum.Right;
			table.ColumnTextAligns[4] = TextAlignEnum.Right;

			foreach (var paxAge in part.PaxAges)
			{
				// The cryptic index wins over the raw tattoo, and an age of 12 prints as "12 y.o."
				// while a missing one prints "-".
				table.Add(paxAge.IdxCryptic ?? paxAge.Idx, paxAge.Name, paxAge.PaxType,
					paxAge.DepAge.HasValue ? $"{paxAge.DepAge.Value} y.o." : "-",
					paxAge.ArrAge.HasValue ? $"{paxAge.ArrAge.Value} y.o." : "-",
					PassengerAgeOnTravelPointsCheck.GetResultDescription(paxAge.Result,part.Carrier));
			}

			if (asHtml)
				table.PrintHtml(sb, false, false, true, indentLevel+1, "hs-table");
			else
				table.Print(sb, false, false, true, indentLevel+1, true);
		}

		// Text headers get four spaces per level, e.g. eight at level 2; tables print one level
		// deeper.
		void Indent()
		{
			if (indentLevel == 0)
				return;

			sb.Append(' ', indentLevel * 4);
		}
	}

	public class RoutePart
	{
		public string Carrier { get; set; }

		public string Dep { get; set; }

		public string Arr { get; set; }

		public DateTime DepDate { get; set; }

		public DateTime ArrDate { get; set; }

		public PaxAge[] PaxAges { get; set; }
	}

	public class PaxAge
	{
		public string Idx { get; set; }
		public string IdxCryptic { get; set; }

		public string Name { get; set; }

		public string PaxType { get; set; }

		public Int32? DepAge { get; set; }

		public Int32? ArrAge { get; set; }
		public PassengerAgeOnTravelPointsCheckTypeEnum Result { get; set; }
    }
}

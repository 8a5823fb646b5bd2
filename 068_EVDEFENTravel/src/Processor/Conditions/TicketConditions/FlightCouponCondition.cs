/*
 * Tests a coupon's carrier and flight number against flight tests parsed from the Flights text.
 * Setting Flights clears and refills _flightTestList using FlightCondition.FlightTest.Parse.
 * Reading it joins the parsed tests back together, so items that do not parse are dropped and the
 * text comes back normalized. OnIsAcceptAsync accepts a coupon when any test matches.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

/// <summary>
/// Check flight of ticket coupons
/// </summary>
[DataContract]
public class FlightCouponCondition : CouponCondition
{
	#region Base

	/// <summary>
	/// Set when any item in the last assigned Flights value failed to parse; reset on every
	/// assignment.
	/// </summary>
	private bool _hasErrors;

	/// <summary>
	/// Список рейсов, разделенных командами, примеры:
	/// + 1234: рейс номер 1234 с любой авиакомпании;
	/// + AA1234: рейс номер 1234 с авиакомпании AA;
	/// + 1234-4567: рейсы с номера 1234 по 4567, включительно;
	/// + AA1234-4567: рейсы с номера 1234 по 4567, включительно, с авиакомпании AA.
	/// </summary>
	[DataMember, Similar]
	public string? Flights
	{
		get
		{
			if (_flightTestList.Count != 0)
				return string.Join(", ", _flightTestList.Select(t => t.ToString()));

			return null;
		}
		set
		{
			// Clearing first keeps tests from an earlier value from surviving a new assignment.
			_hasErrors = false;
			_flightTestList.Clear();

			if (!string.IsNullOrWhiteSpace(value))
			{
				var flights = value.SplitToArray();

				foreach (var flight in flights)
				{
					var ft = FlightCondition.FlightTest.Parse(flight!);
					if (ft != null)
					{
						_flightTestList.Add(ft);
					}
					else
					{
						_hasErrors = true;
					}
				}
			}
		}
	}

	public override bool HasProperties => true;

	public override string DisplayName
	{
		get
		{
			// The number of parsed tests selects the title template; an input made only of invalid
			// items shows the base title.
			return _flightTestList.Count switch
			{
				0 => GlobalStrings.ConditionTitle_Flight_Base,
				1 => string.Format(GlobalStrings.ConditionTitle_Flight_One, Flights),
				_ => string.Format(GlobalStrings.ConditionTitle_Flight_Many, Flights)
			};
		}
	}

	public override string Description => "Allows to check if ticket has coupon with specified flight number.";

	protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsTicketCoupon coupon, DataContext dataContext, CancellationToken cancellationToken)
	{
		int flightNo;

		// A missing or non-numeric flight number becomes 0, which matches only tests whose flight
		// or range covers 0.
		if (coupon.FlightNo == null || !int.TryParse(coupon.FlightNo, out flightNo))
			flightNo = 0;

		return Task.FromResult<ConditionResultEx>(
			TrueFalse(
				_flightTestList.Any(t => 
					(t.Carrier == null || t.Carrier == coupon.CarrierCode) 
					&&
					(!(t.Range.HasValue || t.Flight != flightNo)
					|| (t.Range.HasValue && t.Flight <= flightNo && !(flightNo > t.Range.Value))))
				)
			);
	}

	/// <summary>
	/// Backing list for Flights; it is empty until Flights is set, and its count drives
	/// DisplayName.
	/// </summary>
	private readonly List<FlightCondition.FlightTest> _flightTestList = new();
	#endregion
}

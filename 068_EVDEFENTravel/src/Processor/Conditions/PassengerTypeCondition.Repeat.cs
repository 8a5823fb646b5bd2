/*
 * A fare condition that tests passenger types against an adult, child or infant check or a
 * wildcard mask. It can test the types from the last price quotes, the types as booked, or both.
 * With Any, the pricing side is tried first and the booked side only if pricing does not match.
 * Each branch records a history entry for its result before returning or falling through.
 * ForAllPassengers chooses between every passenger matching and at least one matching. DisplayName
 * puts the same settings into readable text.
 */
using System.ComponentModel.DataAnnotations;
using System.Text;
using System.Text.Json.Serialization;
using System.Text.RegularExpressions;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions
{
	[ConditionGroup(Group = "Fare", Order = 6)]
	public class PassengerTypeCondition : GdsBookingCondition
	{
		public PaxTypeSourceEnum PaxTypeSource { get; set; } = PaxTypeSourceEnum.Any;

		public string? PaxTypeMask { get; set; }

		public PaxTypeCheckEnum PaxTypeCheck { get; set; } = PaxTypeCheckEnum.Mask;
		public bool ForAllPassengers { get; set; }

		public PassengerTypeCondition() : base("Fare") {}

		public override bool HasProperties => true;

		public override string NameOfBlock => "Passenger type";

		/// <summary>
		/// For example, Priced with mask "CH%" and ForAllPassengers gives "PAX priced type is CH%
		/// for all passengers". An empty mask adds nothing, giving "PAX type for any passenger";
		/// enum values outside the listed ones throw.
		/// </summary>
		public override string DisplayName
		{
			get
			{
				var sb = new StringBuilder();
				switch (PaxTypeSource)
				{
					case PaxTypeSourceEnum.Booked:
						sb.Append("PAX booked type");
						break;
					
					case PaxTypeSourceEnum.Priced:
						sb.Append("PAX priced type");
						break;

					case PaxTypeSourceEnum.Any:
						sb.Append("PAX type");
						break;

					default:
						throw new ArgumentOutOfRangeException();
				}

				switch (PaxTypeCheck)
				{
					case PaxTypeCheckEnum.Adult:
						sb.Append(" is adult");
						break;
					case PaxTypeCheckEnum.Child:
						sb.Append(" is child");
						break;
					case PaxTypeCheckEnum.Infant:
						sb.Append(" is infant");
						break;
					case PaxTypeCheckEnum.Mask:
						if (!string.IsNullOrWhiteSpace(PaxTypeMask))
						{
							sb.Append(" is ").Append(PaxTypeMask);
						}
						break;

					default:
						throw new ArgumentOutOfRangeException();
				}

				sb.Append(ForAllPassengers ? " for all passengers" : " for any passenger");
				return sb.ToString();
			}
		}

		public override string Description => "Allows to check if the reservation is booked or priced for adult, child, infant or any other specified passenger type.";

		protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			// Booked passengers are loaded up front even when only pricing is checked, because the
			// pricing history entries also record them.
			var passengers = await book.GetPassengersAsync(context,false,ct);
				
			// Example for all passengers: quotes with ADT covering indexes 1 and 2 and CHD
			// covering 3, checked for Adult, select 2 distinct indexes against 3, so this branch
			// fails.
			if (PaxTypeSource == PaxTypeSourceEnum.Any || PaxTypeSource == PaxTypeSourceEnum.Priced)
			{
				GdsFixedPQ[] pqs = book.GetLastPQs(context);
				GdsPricingPaxType[] paxTypes = pqs.Select(x => x.PricingPaxType).ToArray();
				GdsPricingPaxType[] selected = SelectPassengers(paxTypes);

				// For all passengers, the number of distinct passenger indexes in the matched pricing
				// entries is compared with the number in all quotes, so one entry that covers
				// several passengers counts each of them.
				if ((ForAllPassengers && selected.SelectMany(x => x.PaxIndexes).Distinct().Count() == paxTypes.SelectMany(x => x.PaxIndexes).Distinct().Count()) ||
					(!ForAllPassengers && selected.Length > 0))
				{
					HistoryItemPassengerTypeConditionPricingPaxesTrue.Record(context, this, selected, passengers);
					return True;
				}
				// A pricing miss is only recorded here; with Any, control falls through so the
				// booked types still get a chance to match.
				HistoryItemPassengerTypeConditionPricingPaxesFalse.Record(context, this, paxTypes, passengers);
			}

			if (PaxTypeSource == PaxTypeSourceEnum.Any || PaxTypeSource == PaxTypeSourceEnum.Booked)
			{
				GdsPassenger[] selected = SelectPassengers(passengers);

				// When there are no booked passengers, both counts are zero, so the "all" test
				// passes while the "any" test fails.
				if ((ForAllPassengers && selected.Length == passengers.Length) ||
					(!ForAllPassengers && selected.Length > 0))
				{
					HistoryItemPassengerTypeConditionBookPaxesTrue.Record(context, this, selected);
					return True;
				}
				HistoryItemPassengerTypeConditionBookPaxesFalse.Record(context, this, passengers);
			}

			// Reached when every branch tried has failed, and each failure has already been
			// recorded.
			return False;
		}


		/// <summary>
		/// Adult, Child and Infant compare the quoted type after PaxTypeHelper.NormalizePaxType
		/// with ADT, CHD or INF. Mask matches the raw quoted type, with a missing type treated as
		/// empty.
		/// </summary>
		private GdsPricingPaxType[] SelectPassengers(GdsPricingPaxType[] paxTypes)
		{
			var result = new List<GdsPricingPaxType>();
			// The pattern is built once per call from PaxTypeMask, with '_' and '%' passed to
			// RegexHelper as the wildcards. It is matched case-insensitively with a ten-second
			// timeout.
			string mask = PaxTypeCheck == PaxTypeCheckEnum.Mask ? RegexHelper.WildcardToRegexPattern(PaxTypeMask, "_", "%") : null;

			foreach (var x in paxTypes)
			{
				switch (PaxTypeCheck)
				{
					case PaxTypeCheckEnum.Adult: 
						if (PaxTypeHelper.NormalizePaxType(x.PaxType) == "ADT")
							result.Add(x);
						break;

					case PaxTypeCheckEnum.Child: 
						if (PaxTypeHelper.NormalizePaxType(x.PaxType) == "CHD")
							result.Add(x);
						break;

					case PaxTypeCheckEnum.Infant:
						if (PaxTypeHelper.NormalizePaxType(x.PaxType) == "INF")
							result.Add(x);
						break;

					case PaxTypeCheckEnum.Mask:
						if (Regex.IsMatch(x.PaxType ?? string.Empty, mask, RegexOptions.IgnoreCase,TimeSpan.FromSeconds(10)))
							result.Add(x);
						break;

					default: throw new ArgumentOutOfRangeException();
				}
			}

			return result.ToArray();
		}

		/// <summary>
		/// Booked passengers use their own IsAdult, IsChild and IsInfant flags rather than
		/// normalized codes.
		/// </summary>
		private GdsPassenger[] SelectPassengers(IEnumerable<GdsPassenger> passengers)
		{
			var result = new List<GdsPassenger>();
			string mask = PaxTypeCheck == PaxTypeCheckEnum.Mask ? RegexHelper.WildcardToRegexPattern(PaxTypeMask, "_", "%") : null;

			foreach (var x in passengers)
			{
				switch (PaxTypeCheck)
				{
					case PaxTypeCheckEnum.Adult: 
						if (x.IsAdult)
							result.Add(x);
						break;

					case PaxTypeCheckEnum.Child: 
						if (x.IsChild)
							result.Add(x);
						break;

					case PaxTypeCheckEnum.Infant:
						if (x.IsInfant)
							result.Add(x);
						break;

					case PaxTypeCheckEnum.Mask:
						// The mask is matched against the original booked type when there is one,
						// then the current type, then an empty string.
						if (Regex.IsMatch(x.OriginalPaxType ?? x.PaxType ?? string.Empty, mask, RegexOptions.IgnoreCase,TimeSpan.FromSeconds(10)))
							result.Add(x);
						break;

					default: throw new ArgumentOutOfRangeException();
				}
			}

			return result.ToArray();
		}
	}
}

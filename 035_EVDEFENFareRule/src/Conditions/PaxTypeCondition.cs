/*
 * A fare rule condition that restricts a rule to a set of passenger types. The types are stored
 * sorted. IsMatch compares them with the ticket's or price quote's passenger-type code, using the
 * codes from PaxTypeEnumHelper. GetWeight adds a per-type amount to the base weight. IsConflict
 * and CanBeTogether reject pairing with any other passenger-type condition. BuildText renders the
 * set as one readable bullet line.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Text;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.FareRule.Conditions
{
	public class PaxTypeCondition : FareRuleCondition
	{
		[JsonConstructor]
		public PaxTypeCondition(PaxTypeEnum[] paxTypes) : base(null)
		{
			// Sorting makes the stored order independent of the input order, so the same types
			// given in any order give equal arrays and the same text. A null array makes OrderBy
			// throw ArgumentNullException.
			PaxTypes = paxTypes.OrderBy(x => x).ToArray();
		}

		[Similar]
		public PaxTypeEnum[] PaxTypes
		{
			get;
		}

		public override string ToString()
		{
			return "Pax types: " + string.Join(", ", PaxTypes.Select(x => x.ToString()));
		}

		/// <summary>
		/// Any other PaxTypeCondition conflicts, even one with disjoint types; anything else is
		/// left to the base rule.
		/// </summary>
		public override bool IsConflict(FareRuleComponent other)
		{
			return other is PaxTypeCondition || base.IsConflict(other);
		}

		public override bool CanBeTogether(FareRuleCondition other)
		{
			if (other is PaxTypeCondition)
				return false;

			return base.CanBeTogether(other);
		}
		
		/// <summary>
		/// Each listed type adds to the base weight: Adult 1, Child 2, Infant 3, InfantWithoutSeat
		/// 4, any other 5. For example, [Adult, Child] adds 3, and a repeated type is counted
		/// twice.
		/// </summary>
		public override int GetWeight()
		{
			var total = base.GetWeight();

			foreach (var pt in PaxTypes)
			{
				switch (pt)
				{
					case PaxTypeEnum.Adult:
						total += 1;
						break;

					case PaxTypeEnum.Child:
						total += 2;
						break;

					case PaxTypeEnum.Infant:
						total += 3;
						break;

					case PaxTypeEnum.InfantWithoutSeat:
						total += 4;
						break;

					default:
						total += 5;
						break;
				}
			}

			return total;
		}

        public override void BuildText(StringBuilder sb, int indentLevel)
        {
            sb.InsertTabs(indentLevel);
            if (PaxTypes.Length == 1)
                sb.Append("- For ").Append(PaxTypes[0].ToHumanString()).AppendLine(" passengers.");
            else
            {
                sb.Append("- For ");
                // All names but the last are joined with ", " and the last with " and ". For
                // example, [Adult, Child, Infant] gives "- For adult, children and infant
                // passengers."
                for (int i = 0; i < PaxTypes.Length; i++)
                {
                    if (i > 0)
                        sb.Append(i == PaxTypes.Length - 1 ? " and " : ", ");
                    sb.Append(PaxTypes[i].ToHumanString());
                }
                sb.AppendLine(" passengers.");
            }
        }

        /// <summary>
        /// VFR takes precedence, then Student. If either is listed, only that helper check decides,
        /// and the other listed types are ignored.
        /// </summary>
        public override bool IsMatch(DataContext context, GdsBooking book, GdsTicket tkt, GdsFareComponent fareComponent)
		{
			if (PaxTypes.Any(x => x == PaxTypeEnum.VFR))
			{
				return PaxTypeHelper.IsVfr(tkt.PaxType);
			}
			else if (PaxTypes.Any(x => x == PaxTypeEnum.Student))
			{
				return PaxTypeHelper.IsStudent(tkt.PaxType);
			}
			else
			{
				// Infant also accepts a ticket coded INF, the InfantWithoutSeat code. So [Infant]
				// matches both INS and INF tickets, but [InfantWithoutSeat] matches only INF.
				return PaxTypes.Any(x => PaxTypesComparer.StrongEquals(tkt.PaxType, x.ToDefaultCode()) || x == PaxTypeEnum.Infant && PaxTypesComparer.StrongEquals(tkt.PaxType, PaxTypeEnum.InfantWithoutSeat.ToDefaultCode()));
			}
		}
		/// <summary>
		/// The price-quote overload uses PaxTypesComparer.Default instead. It has no VFR or Student
		/// branch and no widening from Infant to INF.
		/// </summary>
		public override bool IsMatch(DataContext context, GdsBooking book, GdsPQ pq, GdsFareComponent fareComponent)
		{
			return PaxTypes.Any(x => PaxTypesComparer.Default.Equals(pq.PaxType, x.ToDefaultCode()));
		}
	}
	/// <summary>
	/// Maps passenger types to display words and to the three-letter codes that IsMatch compares;
	/// unlisted values fall back to the enum name.
	/// </summary>
	public static class PaxTypeEnumHelper
	{
		public static string ToHumanString(this PaxTypeEnum v)
		{
			switch (v)
			{
				case PaxTypeEnum.Adult:
					return "adult";
				case PaxTypeEnum.Child:
					return "children";
				case PaxTypeEnum.Infant:
					return "infant";
				case PaxTypeEnum.InfantWithoutSeat:
					return "infant without seat";
				case PaxTypeEnum.Student:
					return "student";
				case PaxTypeEnum.VFR:
					return "visit friends or relatives";
				default:
					return v.ToString();
			}
		}
		public static string ToDefaultCode(this PaxTypeEnum v)
		{
			switch (v)
			{
				case PaxTypeEnum.Adult:
					return "ADT";
				case PaxTypeEnum.Child:
					return "CNN";
				case PaxTypeEnum.Infant:
					return "INS";
				case PaxTypeEnum.InfantWithoutSeat:
					return "INF";
				case PaxTypeEnum.Student:
					return "STU";
				case PaxTypeEnum.VFR:
					return "VFR";
				default:
					return v.ToString();
			}
		}
	}
}

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using SoapWebServices.Telvonia.JallaNex;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
	/// <summary>
	/// Reads the fare information groups of a TicketImageRS into fare pricing details: the
	/// group's own fare line, or one of its qualifier lines (qualifier 205 = discounted/net line).
	/// </summary>
	public static class TelvoniaSettingsBase
	{
		/// <summary>
		/// One fare line of a ticket image: currency, amount and, for the group's own fare line,
		/// fare basis, calculated fare, taxes and the not-discounted gross/net amounts.
		/// </summary>
		public class FarePricingDetail
		{
			public string CurrencyCode { get; set; }
			public string Amount { get; set; }
			public string FareBasisCode { get; set; }
			public string TotalCalculatedFare { get; set; }
			public decimal AmountNotDiscountedGross { get; set; }
			public decimal AmountNotDiscountedNet { get; set; }
			public MonetaryInformationGroup[] TaxGroup { get; set; }
			public ExchangeInformationGroup1 ExchangeInformation { get; set; }
		}

		/// <summary>
		/// The group's own fare line, or null when the group has none. The not-discounted gross
		/// amount is the first non-205 qualifier line in the fare currency, the net amount the first
		/// 205 line in that currency; each falls back to the fare line's amount.
		/// </summary>
		public static FarePricingDetail FareInformationGroup(FareInformationGroup1 group)
		{
			FareInformation1 fare = group?.FareInformation1;
			if (fare == null) return null;

			decimal amount = ParseAmount(fare.Amount);
			FareQualifierGroup1[] lines = group.FareQualifierGroup ?? [];
			string gross = lines.FirstOrDefault(l => l.FareQualifier != "205" && l.CurrencyCode == fare.CurrencyCode)?.MonetaryAmountGroup?.MonetaryAmount;
			string net = lines.FirstOrDefault(l => l.FareQualifier == "205" && l.CurrencyCode == fare.CurrencyCode)?.MonetaryAmountGroup?.MonetaryAmount;

			return new FarePricingDetail
			{
				CurrencyCode = fare.CurrencyCode,
				Amount = fare.Amount,
				FareBasisCode = fare.FareBasisCode,
				TotalCalculatedFare = fare.TotalCalculatedFare,
				AmountNotDiscountedGross = gross != null ? ParseAmount(gross) : amount,
				AmountNotDiscountedNet = net != null ? ParseAmount(net) : amount,
				TaxGroup = group.TaxGroup,
				ExchangeInformation = group.ExchangeInformationGroup
			};
		}

		/// <summary>
		/// The first qualifier line of the group that matches, or null.
		/// </summary>
		public static FarePricingDetail FareInformationGroup(FareInformationGroup1 group, Func<FareQualifierGroup1, bool> match) =>
			FareInformationGroups(group, match).FirstOrDefault();

		/// <summary>
		/// Every qualifier line of the group that matches, in document order; empty for a null group.
		/// </summary>
		public static IEnumerable<FarePricingDetail> FareInformationGroups(FareInformationGroup1 group, Func<FareQualifierGroup1, bool> match) =>
			(group?.FareQualifierGroup ?? []).Where(l => l != null && match(l)).Select(FareInformationGroup);

		/// <summary>
		/// One qualifier line: its currency, its monetary amount and its exchange information.
		/// </summary>
		public static FarePricingDetail FareInformationGroup(FareQualifierGroup1 line)
		{
			if (line == null) return null;

			return new FarePricingDetail
			{
				CurrencyCode = line.CurrencyCode,
				Amount = line.MonetaryAmountGroup?.MonetaryAmount,
				ExchangeInformation = line.ExchangeInformationGroup
			};
		}

		public static ExchangeInformationGroup1 ExchangeInformationGroup(FareInformationGroup1 group) => group?.ExchangeInformationGroup;

		public static ExchangeInformationGroup1 ExchangeInformationGroup(FarePricingDetail detail) => detail?.ExchangeInformation;

		private static decimal ParseAmount(string amount) =>
			decimal.TryParse(amount, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal value) ? value : 0;
	}
}

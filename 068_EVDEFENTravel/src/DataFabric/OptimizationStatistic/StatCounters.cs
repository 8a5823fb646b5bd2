/*
 * Holds one row of optimization statistics: a booking count plus ten monetary sums. The
 * constructor wraps each raw decimal in a MoneyValue carrying the same currency code. ToString
 * prints every value in short money style.
 */
using System;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.OptimizationStatistic
{
	public class StatCounters
	{
		/// <summary>
		/// The ten sums are positional decimals, so swapping two of them still compiles. StatResult
		/// passes them in the order of its query's sum columns, and all ten take the single
		/// currency argument.
		/// </summary>
		public StatCounters(long count, string currency, decimal totalIncrease, decimal serviceIncrease,
		                    decimal rebookIncrease, decimal emailIncrease, decimal nonServiceIncrease,
		                    decimal startIncrease, decimal changeOfficeIncrease, decimal currencyIncrease,
		                    decimal operatorIncrease, decimal pricingIncrease)
		{
			BookingCounter = count;
			TotalIncrease = new MoneyValue(totalIncrease, currency);
			ServiceIncrease = new MoneyValue(serviceIncrease, currency);
			RebookIncrease = new MoneyValue(rebookIncrease, currency);
			EmailIncrease = new MoneyValue(emailIncrease, currency);
			NonServiceIncrease = new MoneyValue(nonServiceIncrease, currency);
			StartIncrease = new MoneyValue(startIncrease, currency);
			ChangeOfficeIncrease = new MoneyValue(changeOfficeIncrease, currency);
			CurrencyIncrease = new MoneyValue(currencyIncrease, currency);
			OperatorIncrease = new MoneyValue(operatorIncrease, currency);
			PricingIncrease = new MoneyValue(pricingIncrease, currency);
		}

		/// <summary>
		/// Setters are public, so values can be replaced after construction. In the shown code,
		/// only the constructor ties all sums to one currency.
		/// </summary>
		public long BookingCounter { get; set; }

		public MoneyValue TotalIncrease { get; set; }

		public MoneyValue ServiceIncrease { get; set; }

		public MoneyValue RebookIncrease { get; set; }

		public MoneyValue EmailIncrease { get; set; }

		public MoneyValue NonServiceIncrease { get; set; }

		public MoneyValue StartIncrease { get; set; }

		public MoneyValue ChangeOfficeIncrease { get; set; }

		public MoneyValue CurrencyIncrease { get; set; }

		public MoneyValue OperatorIncrease { get; set; }

		public MoneyValue PricingIncrease { get; set; }

		public override string ToString()
		{
			// Values print in the constructor's parameter order, through placeholders {0} to {10}.
			return
				String.Format(
				              "[StatCounters: BookingCounter={0}, TotalIncrease={1}, ServiceIncrease={2}, RebookIncrease={3}, EmailIncrease={4}, NonServiceIncrease={5}, StartIncrease={6}, ChangeOfficeIncrease={7}, CurrencyIncrease={8}, OperatorIncrease={9}, PricingIncrease={10}]",
				              BookingCounter,
				              TotalIncrease.ToMoneyString(MoneyStyles.Short),
				              ServiceIncrease.ToMoneyString(MoneyStyles.Short),
				              RebookIncrease.ToMoneyString(MoneyStyles.Short),
				              EmailIncrease.ToMoneyString(MoneyStyles.Short),
				              NonServiceIncrease.ToMoneyString(MoneyStyles.Short),
				              StartIncrease.ToMoneyString(MoneyStyles.Short),
				              ChangeOfficeIncrease.ToMoneyString(MoneyStyles.Short),
				              CurrencyIncrease.ToMoneyString(MoneyStyles.Short),
				              OperatorIncrease.ToMoneyString(MoneyStyles.Short),
				              PricingIncrease.ToMoneyString(MoneyStyles.Short));
		}
	}
}

/*
 * Resolves a money template value from the booking found in the data array. It loads every
 * optimization record for that booking and takes the TotalIncrease of the first record that is
 * non-null, not infinite and not MoneyValue.Empty. That value is returned negated. The result is
 * null when there is no booking, no records, or no usable increase.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates
{

	#region Spot Variables

	public class PriceOptimizerTotalProfitField : MoneySpotVariable
	{
		/// <summary>
		/// ctor
		/// </summary>
		public PriceOptimizerTotalProfitField()
			: base("Optimizer", "TotalProfit", "Total profit\n" +
				"DA formatting may be used for converting money string output. See example below for formatting variables through Source code.\n" +
				"D = hide thousands delimiter.\n" +
				"A = amount only. \n\nExamples: \n" +
				"[TotalProfit] - 1 234 SEK\n" +
				"[TotalProfit_DA] - 1234\n" +
				"[TotalProfit_A] - 1 234\n" +
				"[TotalProfit_D] - 1234 SEK", true, "3.1")
		{
		}

		/// <summary>
		/// Replaces the base scope outright, so the variable resolves only for time-limit and queue
		/// contexts.
		/// </summary>
		public override VariableScope Scope => VariableScope.TimeLimit | VariableScope.Queue;

		protected override async Task<object> OnGetMoneyValueAsync(DataContext context, object[] data, OutputTypeEnum outType, CancellationToken ct)
		{
			GdsBooking book = FindObject<GdsBooking>(data);
			if (book != null)
			{
				GdsBookingOptimizationData[] allOptFacts = await GdsBookingOptimizationData.FindAsync(context, book, ct).ConfigureAwait(false);
				// This is only a cheap gate: one non-null TotalIncrease is enough to pass, and the
				// stricter filtering happens on the next line.
				if (allOptFacts?.Any(optimizationData => optimizationData.TotalIncrease != null) == true)
				{
					// If every non-null increase is infinite or Empty, the Any test fails and
					// totalIncrease stays null, so null is returned.
					var totalIncrease = allOptFacts?.Any(optData => optData?.TotalIncrease != null && optData?.TotalIncrease?.IsInfinity == false && optData?.TotalIncrease != MoneyValue.Empty) == true ? allOptFacts?.FirstOrDefault(optData => optData?.TotalIncrease != null && optData?.TotalIncrease?.IsInfinity == false && optData?.TotalIncrease != MoneyValue.Empty)?.TotalIncrease : null;
					if (totalIncrease != null)
						return  totalIncrease * -1;
				}
			}

			return null;
		}
	}

	#endregion Spot Variables
}

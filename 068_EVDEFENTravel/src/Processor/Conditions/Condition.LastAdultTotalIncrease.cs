/*
 * Obsolete condition that compares the last recorded price increase, taken from the work item's
 * optimization data, against a threshold. The increase is either the whole-booking total or a sum
 * over adult passengers. The scheme check rejects a threshold that ThresholdClass.CheckThreshold
 * cannot parse. Evaluation throws when the data object is missing or the threshold yields neither
 * an amount nor a percent.
 */
using System.Runtime.Serialization;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using BrivoLio;
using System.Threading;
using BelbeRix.Similar;
using EVDEFEN.I18n;

namespace EVDEFEN.Travel.Processor.Conditions
{
	[Obsolete("Use LastTotalIncreaseCheck. Redesign schemes")]
	public class LastAdultTotalIncreaseCheck : GdsBookingCondition
	{
		#region constructor

		public LastAdultTotalIncreaseCheck() :
			base("Price", false)
		{ }

		#endregion

		#region parameters

		[DataMember(Name = "comparedvalues")]
		[Similar]
		public ComparePriceTypeEnum ComparedValues { get; set; }

		/// <summary>
		/// Parsed by ThresholdClass.CheckThreshold into either an amount or a percent.
		/// </summary>
		[Similar]
		public string? Threshold { get; set; }

		public override bool HasProperties => true;

		#endregion

		#region CheckCondition
		protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
		{
			await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

			if (!ThresholdClass.CheckThreshold(Threshold, out _))
				Error.AddError("Wrong threshold value");
		}

		#endregion

		#region messages

		public override string DisplayName
		{
			get
			{
				// Every comparison type except Total gets a localized name built from its label,
				// plus the threshold when one is set. Total uses a fixed name that leaves the
				// threshold out.
				if (ComparedValues != ComparePriceTypeEnum.Total)
				{
					if (string.IsNullOrWhiteSpace(Threshold))
						return string.Format(GlobalStrings.LastAdultTotalIncreaseCheck_DisplayName_Lower, ComparePriceTypeEnumHelper.ToHumanStringLower(ComparedValues));

					return string.Format(GlobalStrings.LastAdultTotalIncreaseCheck_DisplayNameThreshold, ComparePriceTypeEnumHelper.ToHumanStringLower(ComparedValues), Threshold);
				}
				return GlobalStrings.LastAdultTotalIncreaseCheck_DisplayName;
			}
		}

		#endregion

		#region IsComplete

		protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book,
			GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
		{
			// A threshold that fails to parse skips the whole block and reaches the throw at the
			// end.
			if (ThresholdClass.CheckThreshold(Threshold, out var thresholdClass))
			{
				var data = (await item.GetWorkItemDataObjectsAsync(context, ct).ConfigureAwait(false))
					.FirstOrDefault(o => o.GetType() == typeof(GdsBookingOptimizationData))
					as GdsBookingOptimizationData;

				if (data == null)
					throw new ApplicationException("No GdsBookingOptimizationData");

				MoneyValue absolute;
				decimal percent;
				// Any comparison type other than Total or AdtTotal gives an empty amount and a
				// zero percent.
				switch (ComparedValues)
				{
					case ComparePriceTypeEnum.Total:
						absolute = data.LastPaxCostsIncrease.BookingTotalAbsoluteIncrease;
						percent = data.LastPaxCostsIncrease.BookingTotalPercentIncrease;
						break;
					case ComparePriceTypeEnum.AdtTotal:
						{
							var adults = data.LastPaxCostsIncrease.GetAdult(book.GetPassengers(context, false));
							// Sums each adult's absolute increase into one money value.
							absolute = adults.Sum(pci => pci.TotalAbsoluteIncrease)!;
							// The adult percent is total rise over total old price, each old price
							// rebuilt as rise over percent; adults with a zero percent are left out,
							// and no old price at all gives a zero percent. With
							// rises 10 and 20 at 10 percent and 20 percent, old prices are 1 and
							// 1, giving 30 / 2 = 15.
							var oldTotal = adults.Where(a => a.TotalPercentIncrease != 0).Sum(a => a.TotalAbsoluteIncrease.Amount!.Value / a.TotalPercentIncrease);
							percent = oldTotal == 0 ? 0 : (decimal)absolute.Amount!.Value / oldTotal;
						}
						break;
					default:
						absolute = MoneyValue.Empty;
						percent = default;
						break;
				}

				// An amount threshold takes precedence over a percent one. Both comparisons are
				// strict, so an increase equal to the threshold gives false. A null amount also
				// gives false.
				if(thresholdClass.amount.HasValue)
					return TrueFalse(thresholdClass.amount < absolute.Amount);

				if (thresholdClass.percent.HasValue)
					return TrueFalse(thresholdClass.percent.Value < percent);
			}

			// Also reached when parsing succeeds but produces neither an amount nor a percent.
			throw new ApplicationException("Threshold is not configured for check");
		}
		#endregion
	}
}

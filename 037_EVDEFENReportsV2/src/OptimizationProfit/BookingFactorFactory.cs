using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Processor.Conditions;
using BrivoLio;

namespace EVDEFEN.Reports.V2.OptimizationProfit;

/// <summary>
/// Tells which booking factor a scheme step checks.
/// </summary>
public static class BookingFactorFactory
{
	/// <summary>
	/// For a conditions step holding a GDS price check, the price factor and the direction of
	/// change that check looks for; null for any other step.
	/// </summary>
	public static BookingFactorInfo GetGdsPriceStepTypeInfo(Step step)
	{
		if (step is not ConditionsStep conditionsStep || conditionsStep.Filter?.Conditions == null)
			return null;

		foreach (var condition in conditionsStep.Filter.Conditions)
		{
			if (condition is LastTotalIncreaseCheck totalCheck)
				return new BookingFactorInfo(BookingFactorOrder.GdsPrice, totalCheck.ThresholdCheckType switch
				{
					ThresholdCheckTypeEnum.Increase => BookingFactorType.Increases,
					ThresholdCheckTypeEnum.Decrease => BookingFactorType.Decreases,
					_ => BookingFactorType.Changes
				});
		}
		return null;
	}
}

namespace EVDEFEN.Travel.Processor.Tax;

public static class TaxRefundableEnumHelper
{
	/// <summary>
	/// How the tax is refunded, in words; any other value is shown by its name.
	/// </summary>
	public static string ToHumanString(this TaxRefundableEnum value)
	{
		switch (value)
		{
			case TaxRefundableEnum.Nonrefundable:
				return "Non-refundable".Localize();
			case TaxRefundableEnum.Refundable:
				return "Refundable".Localize();
			case TaxRefundableEnum.NonrefundableAsFare:
				return "Non-refundable as the fare".Localize();
		}

		return value.ToString();
	}

	/// <summary>
	/// As above; no value means no rule decided the tax.
	/// </summary>
	public static string ToHumanString(this TaxRefundableEnum? value)
		=> value.HasValue ? value.Value.ToHumanString() : "No rule".Localize();
}

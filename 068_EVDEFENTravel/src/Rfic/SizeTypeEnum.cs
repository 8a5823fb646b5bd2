namespace EVDEFEN.Travel.Rfic
{
	/// <summary>
	/// Implicit values; None is 0, so an unset size type means no size rule.
	/// </summary>
	public enum SizeTypeEnum : int
	{
        None,

        /// <summary>
        /// Size type "Sum of all measurements"
        /// </summary>
        SumOfMeasurements,

        /// <summary>
        /// Size type "Linear dimension"
        /// </summary>
        Linear,
	}
}

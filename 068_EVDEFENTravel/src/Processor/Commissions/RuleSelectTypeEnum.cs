/*
 * How one rule is picked: the first, or the largest or smallest commission amount.
 */
namespace EVDEFEN.Travel.Processor.Commissions
{
	public enum RuleSelectTypeEnum
	{
		First,
		MaximumCommissionAmount,
		MinimumCommissionAmount
	}
}

/*
 * The two ratings a Message can hold in its Rate property.
 */
namespace EVDEFEN.Support
{
	public enum SupportRateEnum
	{
		Good,
		Bad
	}
}

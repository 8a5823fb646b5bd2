/*
 * Product tiers a user can be given; UserStatusHelper sets Basic for everyone.
 */
namespace EVDEFEN.Midoffice
{
	public enum UserProductLevelEnum
	{
		Basic,
		Advanced,
		High,
		VIP
	}

}

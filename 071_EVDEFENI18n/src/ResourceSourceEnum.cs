/*
 * Records how a stored translation came about; lookups insert unknown keys as Auto.
 */
namespace EVDEFEN.I18n
{
	public enum ResourceSourceEnum
	{
		Auto = 0,
		Manual = 1
	}
}

/*
 * Remark change state: Original 0, Added 1, Deleted 2, Updated 3.
 */
namespace EVDEFEN.Travel.DataFabric.Gds;

public enum RemarkChangeEnum
{
    Original,
    Added,
    Deleted,
    Updated
}

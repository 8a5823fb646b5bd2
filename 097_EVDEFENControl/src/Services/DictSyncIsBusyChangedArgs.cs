/*
 * Holds a single immutable IsBusy flag fixed at construction.
 */
namespace EVDEFEN.Control.Services;

public class DictSyncIsBusyChangedArgs(bool isBusy)
{
	public bool IsBusy { get; } = isBusy;
}

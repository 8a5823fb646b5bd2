/*
 * History entry recording a category change as the old and new numeric category ids, set at
 * construction.
 */
namespace EVDEFEN.Support.HistoryItems
{
  public class IssueCategoryChanged
  {
    public IssueCategoryChanged(long oldCategory, long newCategory)
    {
      OldCategory = oldCategory;
      NewCategory = newCategory;
    }

    public long OldCategory { get; protected set; }

    public long NewCategory { get; protected set; }
  }
}

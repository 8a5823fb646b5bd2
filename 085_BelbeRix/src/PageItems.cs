/*
 * One page of results with errors and paging info; lists start empty and HasTotalCount starts
 * true.
 */
namespace BelbeRix
{
  public class PageItems<T>
  {
    public PageItems()
    {
      Items = new List<T>();
      this.Errors = new List<string>();
      HasTotalCount = true;
    }
    public IList<T> Items { get; set; }
    public IList<string> Errors { get; set; }
    public int TotalCount { get; set; }
    public bool HasTotalCount { get; set; }
    public bool HasNextPage { get; set; }
  }
}

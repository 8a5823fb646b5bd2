/*
 * Marker history entry for issue creation. It carries no data.
 */
namespace EVDEFEN.Support.HistoryItems
{
  public class IssueCreated
  {
    public IssueCreated()
    {
    }
  }
}

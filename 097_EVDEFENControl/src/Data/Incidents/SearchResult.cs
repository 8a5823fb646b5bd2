/*
 * One page of results with the total count and page index; Items starts out empty.
 */
namespace EVDEFEN.Control.Data.Incidents;

public class SearchResult<T>
{
	public int TotalCount { get; set; }
	public int PageIndex { get; set; }
	public List<T> Items { get; set; } = new();
}

/*
 * Paging and search input: sort field and direction, a limit, an offset and search text.
 */
namespace BrivoLio.Services.Data
{
	public class PageParams
	{
		public string Sort { get; set; }

		public bool IsDesc { get; set; }

		public int Limit { get; set; }

		public int Offset { get; set; }

		public string Search { get; set; }
	}
}

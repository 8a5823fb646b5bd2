/*
 * Pairs a tag id with a nullable state that can be true, false or unset.
 */
namespace BrivoLio.Services.Data
{
	public class TagAction
	{
		public int TagId { get; set; }

		public bool? State { get; set; }
	}
}

/*
 * Declares an entry point whose Main returns at once.
 */
namespace EVDEFEN.Security
{
	public class Program
	{
		public static void Main(string[] args)
		{
		}
	}
}

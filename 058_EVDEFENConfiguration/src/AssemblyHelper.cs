using System.Reflection;

namespace EVDEFEN
{
	public static class AssemblyHelper
	{
		/// <summary>
		/// The process's entry assembly; null when started from unmanaged code.
		/// </summary>
		public static Assembly? GetEntryAssembly()
		{
			return Assembly.GetEntryAssembly();
		}
	}
}

/*
 * Provides static hooks that take a data context and a report instance when an instance starts or
 * stops; both bodies are empty, so calls change nothing.
 */
using BrivoLio;
using EVDEFEN.Security;

namespace EVDEFEN.Reports.V2.DataFabric
{
	public class ReportInstanceHistory
	{
		static string _typeName = "ReportInstanceHistory";

		public static void StartInstance(DataContext context, ReportInstance instance)
		{

		}

		public static void StopInstance(DataContext context, ReportInstance instance, bool successfulStop)
		{
        }
	}
}

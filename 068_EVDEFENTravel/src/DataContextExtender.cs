using BrivoLio;

namespace EVDEFEN.Travel
{
	public static class DataContextExtender
	{
		/// <summary>
		/// Returns null when the key is absent or holds something other than a string.
		/// </summary>
		public static string GetSchemeProcessingPcc(this DataContext context)
		{
			return context["SchemeProcessingPcc"] as string;
		}

		public static void SetSchemeProcessingPcc(this DataContext context, string operationalPcc)
		{
			context["SchemeProcessingPcc"] = operationalPcc;
		}

		/// <summary>
		/// The office (PCC) of the given system, read-only; null when the PCC is blank or unknown.
		/// </summary>
		public static DataFabric.GdsOfficeInfo GetOfficeInfo(this DataContext context, GdsEnum gds, string pcc)
		{
			return DataFabric.GdsOfficeInfo.GetOfficeInfo(context, gds, pcc, false);
		}
	}
}

/*
 * Header texts for the ticket export columns, kept as constants in a struct so callers read them
 * without making an instance. Each export shows the string value, not the member name. C# copies
 * const values into the code that uses them, so a changed text only takes effect once the
 * referencing code is rebuilt.
 */
namespace EVDEFEN.Travel.Services.Export.Data
{
	public struct TicketExportColumns
	{
		/// <summary>
		/// The member name differs from its text "Carrier"; CarrierCode below is a separate
		/// "Carrier code" column.
		/// </summary>
		public const string CarrierNumber = "Carrier";
		public const string TicketNumber = "Ticket number";
		public const string DocumentType = "Type";
		public const string Status = "Status";
		public const string IssueDate = "Issue date";
		public const string PNR = "PNR";
		public const string GDS = "GDS";
		public const string IATA = "IATA";
		public const string Started = "Started";
		public const string LastAttempt = "Last attempt";
		public const string NextAttempt = "Next attempt";
		public const string CarrierCode = "Carrier code";
		public const string SchemeName = "Scheme name";
		public const string Tags = "Tags";
		public const string LastError = "Last error";
	}
}

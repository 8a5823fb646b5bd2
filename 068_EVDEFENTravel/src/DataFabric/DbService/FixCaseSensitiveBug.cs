/*
 * Re-encodes the BookingId of rows in the Email and GdsBookingCostsChangeFact tables that fall in
 * a fixed time window and contain one of eight marker substrings. Each id is decoded into its
 * parts and encoded again. An id holding '|' keeps its type part. Both tables are read in full
 * before any row is updated, and the email table is always handled first. Each row records the id
 * written for it, and the two result sets are rendered as HTML tables and mailed.
 */
using System.Data.Common;
using System.Text;
using Serilog;
using BrivoLio;
using BrivoLio.DbService;
using BelbeRix;
using BelbeRix.Html;
using EVDEFEN.Mail.System;
using static BelbeRix.DateTimeExtender;


namespace EVDEFEN.Travel.DataFabric.DbService;

public class FixCaseSensitiveBug : ControlScriptBase
{
	protected override SqlDialectEnum SqlDialect => SqlDialectEnum.PostgreSql;

	public override string Name => "FixCaseSensitiveBug";

	public override int Version => -1;

	public override string Sql => null;

	public override DbControlPriorityEnum Priority => DbControlPriorityEnum.AppController;

	public override int Order => 1;

	/// <summary>
	/// Disabled is hard-wired to true regardless of any other state.
	/// </summary>
	public override bool Disabled => true;


	/// <summary>
	/// Runs the two repairs one after the other on the same connection, then builds one report from
	/// both result arrays; the returned value is always null.
	/// </summary>
	protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
	{
		var logger = Log.ForContext<FixCaseSensitiveBug>();
		var emailFixed = await FixEmailsAsync(conn, logger, ct);
		var changeFactsFixed = await FixCostChangeFactsAsync(conn, logger, ct);

		logger.Warning("Corrected emails: {EmailFixed}", emailFixed);
		// This context exists only so the report can be mailed, and it is disposed even when
		// building or sending the report throws.
		var context = new DataContext();
		try
		{
			var sb = new StringBuilder();

			PrintResult(sb, emailFixed, "Emails");
			// The empty paragraph separates the two table sections in the mailed HTML.
			sb.ParagraphStart().ParagraphEnd();
			PrintResult(sb, changeFactsFixed, "GdsBookingCostsChangeFact");
			DebugEmail.SendEmail(context, "FixCaseSensitiveBug", null, sb.ToString(), to: "logger@mailhost.example");
		}
		finally
		{
			if (context != null)
				await context.DisposeAsync();
		}
		return null;
	}

	/// <summary>
	/// Counts rows as corrected by whether FixedBookingId is set, so 5 rows with 3 successful
	/// updates print "Total:5 NOT corrected:2 Corrected:3", followed by one table for each group.
	/// </summary>
	private void PrintResult(StringBuilder sb, IndexBookingId[] fixes, String tableName)
	{
		sb.ParagraphStart().Append(tableName).AppendLine(":");
		sb.Append("Total:").Append(fixes.Length);
		sb.Append(" NOT corrected:").Append(fixes.Count(x => x.FixedBookingId == null));
		sb.Append(" Corrected:").Append(fixes.Count(x => x.FixedBookingId != null)).ParagraphEnd();
		var table = new TextTable(tableName + " NOT corrected", "Index", "BookingId");
		foreach (var item in fixes.Where(x => x.FixedBookingId == null))
		{
			table.Add(item.Index.ToString(), item.BookingId);
		}
		table.PrintHtml(sb, false, false, true, classes: "hs-table");

		table = new TextTable(tableName + " corrected", "Index", "BookingId", "Fixed BookingId");
		foreach (var item in fixes.Where(x => x.FixedBookingId != null))
		{
			table.Add(item.Index.ToString(), item.BookingId, item.FixedBookingId);
		}
		table.PrintHtml(sb, false, false, true, classes: "hs-table");
	}

	/// <summary>
	/// Works in two phases: all matching rows are loaded into memory first, so the reader is closed
	/// before any UPDATE runs on the same connection.
	/// </summary>
	private async Task<IndexBookingId[]> FixEmailsAsync(DbConnection conn, ILogger logger, CancellationToken ct)
	{
		var emailFixes = new List<IndexBookingId>();
		// PostgreSQL LIKE is case-sensitive, so only ids that contain a marker in upper case are
		// selected.
		await using (var cmd = conn.Command(@"SELECT EmailId, BookingId FROM Email 
where (BookingId like '%SABRE%' or BookingId like '%AMADEUS%' or BookingId like '%GALILEO%' or BookingId like '%TELVONIA%'
or BookingId like '%UNKNOWN%' or BookingId like '%WORLDSPAN%' or BookingId like '%APOLLO%' or BookingId like '%IXTAREL%')
 and created > '2024-06-07' and created < '2024-06-11'"))
		{
			await using var reader = await cmd.ExecuteReaderAsync(ct);
			while (await reader.ReadAsync(ct))
				emailFixes.Add(new IndexBookingId(reader.GetInt64(0), reader.GetString(1)));
		}

		await using (var cmd = conn.Command("UPDATE Email set BookingId=@BookingId WHERE EmailId=@Id"))
		{
			// The parameters are registered once with placeholder values of the right kinds
			// (string and long). Each row then overwrites them with SetParameter, so the one
			// command is reused.
			cmd.Parameter("@BookingId", "").Parameter("@Id", 0L);
			// Every row has its own try block, so a failing row is logged, keeps a null
			// FixedBookingId and does not stop the remaining rows.
			foreach (var fix in emailFixes)
				try
				{
					string id = null;
					// A '|' marks a full id; ParseFullId returns the inner id and the type
					// separately, and an empty result leaves id null so the row is skipped below.
					if (fix.BookingId.Contains('|'))
					{
						var fullId = ObjectFabric.ParseFullId(fix.BookingId, out var t, out var err);
						if (String.IsNullOrWhiteSpace(fullId))
							logger.Error("EmailId {Emailid} with BookingId {BookingId} has broken FullId {Err}", fix.Index, fix.BookingId, err);
						else
						{
							// The decode/encode round trip rebuilds the id from its parts, and
							// MakeFullId then puts back the same type that was parsed off.
							GdsBooking.DecodeId(fullId, out var pnr, out var bookDate, out var gds, out var homePcc);
							id = GdsBooking.EncodeId(pnr, bookDate, gds, homePcc);
							id = ObjectFabric.MakeFullId(t, id);
						}
					}
					else
					{
						GdsBooking.DecodeId(fix.BookingId, out var pnr, out var bookDate, out var gds, out var homePcc);
						id = GdsBooking.EncodeId(pnr, bookDate, gds, homePcc);
					}
					// id is null here when the full id failed to parse or when EncodeId produced
					// null.
					if (id == null)
					{
						logger.Error("EmailId {Emailid} with BookingId {BookingId} does not repaired", fix.Index, fix.BookingId);
						continue;
					}
					cmd.SetParameter("@BookingId", id);
					cmd.SetParameter("@Id", fix.Index);
					await cmd.ExecuteNonQueryAsync(ct);
					// This is set only after the UPDATE has succeeded, which is what PrintResult
					// uses to count a row as corrected.
					fix.FixedBookingId = id;

				}
				catch (Exception e)
				{
					logger.Error(e, "EmailId {Emailid} with BookingId {BookingId}", fix.Index, fix.BookingId);
				}
		}
		return emailFixes.ToArray();
	}

	/// <summary>
	/// Follows the same steps as FixEmailsAsync, but the rows are keyed by Id and the time filter
	/// uses the Changed column.
	/// </summary>
	private async Task<IndexBookingId[]> FixCostChangeFactsAsync(DbConnection conn, ILogger logger, CancellationToken ct)
	{
		var fixes = new List<IndexBookingId>();
		await using (var cmd = conn.Command(@"SELECT Id, BookingId FROM GdsBookingCostsChangeFact 
where (BookingId like '%SABRE%' or BookingId like '%AMADEUS%' or BookingId like '%GALILEO%' or BookingId like '%TELVONIA%'
or BookingId like '%UNKNOWN%' or BookingId like '%WORLDSPAN%' or BookingId like '%APOLLO%' or BookingId like '%IXTAREL%')
 and Changed > '2024-06-07' and Changed < '2024-06-11'"))
		{
			await using var reader = await cmd.ExecuteReaderAsync(ct);
			while (await reader.ReadAsync(ct))
				fixes.Add(new IndexBookingId(reader.GetInt64(0), reader.GetString(1)));
		}

		await using (var cmd = conn.Command("UPDATE GdsBookingCostsChangeFact set BookingId=@BookingId WHERE Id=@Id"))
		{
			cmd.Parameter("@BookingId", "").Parameter("@Id", 0L);
			foreach (var fix in fixes)
				try
				{
					string id = null;
					if (fix.BookingId.Contains('|'))
					{
						var fullId = ObjectFabric.ParseFullId(fix.BookingId, out var t, out var err);
						if (String.IsNullOrWhiteSpace(fullId))
							logger.Error("GdsBookingCostsChangeFact: Id {Index} with BookingId {BookingId} has broken FullId {Err}", fix.Index, fix.BookingId, err);
						else
						{
							GdsBooking.DecodeId(fullId, out var pnr, out var bookDate, out var gds, out var homePcc);
							id = GdsBooking.EncodeId(pnr, bookDate, gds, homePcc);
							id = ObjectFabric.MakeFullId(t, id);
						}
					}
					else
					{
						GdsBooking.DecodeId(fix.BookingId, out var pnr, out var bookDate, out var gds, out var homePcc);
						id = GdsBooking.EncodeId(pnr, bookDate, gds, homePcc);
					}
					if (id == null)
					{
						logger.Error("GdsBookingCostsChangeFact: Id {Index} with BookingId {BookingId} does not repaired", fix.Index, fix.BookingId);
						continue;
					}
					cmd.SetParameter("@BookingId", id);
					cmd.SetParameter("@Id", fix.Index);
					await cmd.ExecuteNonQueryAsync(ct);
					fix.FixedBookingId = id;

				}
				catch (Exception e)
				{
					logger.Error(e, "GdsBookingCostsChangeFact: Id {Index} with BookingId {BookingId}", fix.Index, fix.BookingId);
				}
		}
		return fixes.ToArray();
	}

	/// <summary>
	/// Holds the key and original BookingId of one selected row; FixedBookingId stays null unless
	/// that row's UPDATE succeeded.
	/// </summary>
	class IndexBookingId
	{
		public IndexBookingId(Int64 index, String bookingId)
		{
			Index = index;
			BookingId = bookingId;
		}
		public Int64 Index { get; }
		public String BookingId { get; }
		public String FixedBookingId { get; set; }
	}
}

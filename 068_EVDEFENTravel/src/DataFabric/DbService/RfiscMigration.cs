/*
 * Control script that fills the RFIC/RFISC dictionary tables from four semicolon-separated CSV
 * files when they are empty. The custom execute method works through groups, subgroups,
 * descriptions and items in that order, and skips a table when an object of its type already
 * exists. All loaders share one DataContext, which is disposed at the end. Each loader ignores
 * blank and '#' lines and everything before an exact header row, then builds and saves one object
 * per data row. It returns how many saves reported success, and throws if no header was found. The
 * sum of these counts is the script's result.
 */
using System;
using System.Data.Common;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.DbService;
using EVDEFEN.DictSync.Dictionary.RFIC;
using BelbeRix;
using EVDEFEN.Travel.Rfic;
using RfiscItem = EVDEFEN.Travel.Rfic.RfiscItem;

namespace EVDEFEN.Travel.DataFabric.DbService
{
	public class RfiscMigration : ControlScriptBase
	{

		protected override SqlDialectEnum SqlDialect => SqlDialectEnum.Common;
		public override string Name => "RfiscMigration";
		public override int Version => 1;
		/// <summary>
		/// No SQL text is given; the work is done in OnCustomScriptExecuteAsync below.
		/// </summary>
		public override string Sql => null;

		public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Immediate;

		public override int Order => 1;

		/// <summary>
		/// Each table is loaded only when IsExistAsync reports no object of that type, so a partial
		/// earlier run fills only the tables that are still empty. If all four already hold data,
		/// the result is 0. If groups and items were loaded with 5 and 40 saves, the result is 45.
		/// </summary>
		protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
		{
			int counter = 0;
			var context = new DataContext();
			try
			{
				if (!await ObjectFabric.IsExistAsync(typeof(Group), null, context, ct).ConfigureAwait(false))
				{
					counter += await LoadGroupsAsync(context, ct).ConfigureAwait(false);
				}

				if (!await ObjectFabric.IsExistAsync(typeof(SubGroup), null, context, ct).ConfigureAwait(false))
				{
					counter += await LoadSubgroupsAsync(context, ct).ConfigureAwait(false);
				}

				if (!await ObjectFabric.IsExistAsync(typeof(Description), null, context, ct).ConfigureAwait(false))
				{
					counter += await LoadDescriptionsAsync(context, ct).ConfigureAwait(false);
				}

				if (!await ObjectFabric.IsExistAsync(typeof(RfiscItem), null, context, ct).ConfigureAwait(false))
				{
					counter += await LoadRfiscItemsAsync(context, ct).ConfigureAwait(false);
				}

				return counter;
			}
			finally
			{
				// Runs on success and on failure, so a loader that throws on a bad file still
				// releases the shared context.
				await context.DisposeAsync();
			}
		}

		async Task<int> LoadGroupsAsync(DataContext context, CancellationToken ct)
		{
			// The file is looked up by bare name through DataPathHelper, not relative to the
			// working directory.
			var csvFileName = GetCsvFileName("rficgroup.csv");
			await using var stream = File.OpenRead(csvFileName);
			using var reader = new StreamReader(stream, Encoding.UTF8);
			{
				bool headerOk = false;
				int counter = 0;
				while (!reader.EndOfStream)
				{
					var line = await reader.ReadLineAsync(ct);
					// Blank and '#' lines are skipped both before and after the header.
					if (string.IsNullOrWhiteSpace(line) || line.StartsWith("#")) continue;

					var parts = line.Split(';');
					// Until the header is matched, every line is discarded. The match is exact and
					// case-sensitive, so a header with stray spaces or a different field count is
					// never accepted.
					if (!headerOk)
					{
						if (parts.Length == 3)
						{
							if (parts[0] == "groupcode" && parts[1] == "name" && parts[2] == "optionalservicetype")
							{
								headerOk = true;
							}
						}
					}
					else
					{
						OptionalServiceTypeEnum? optionalServiceType = null;
						// A blank or unparseable value leaves the type null instead of failing. A
						// data row with fewer than three fields throws IndexOutOfRangeException.
						if (!string.IsNullOrWhiteSpace(parts[2]) && Enum.TryParse<OptionalServiceTypeEnum>(parts[2], out var osType)) optionalServiceType = osType;

						var item = new Group(parts[0], parts[1], optionalServiceType);
						// Only saves that report true are counted; a false result does not stop
						// the loop.
						if (await item.SaveAsync(context, false, ct).ConfigureAwait(false)) counter++;
					}
				}

				// This is also thrown for an empty file, or one that holds only comments.
				if (!headerOk) throw new InvalidOperationException($"{csvFileName} corrupted or has wrong format.");
				return counter;
			}
		}

		async Task<int> LoadSubgroupsAsync(DataContext context, CancellationToken ct)
		{
			var csvFileName = GetCsvFileName("rficsubgroup.csv");
			await using var stream = File.OpenRead(csvFileName);
			using var reader = new StreamReader(stream, Encoding.UTF8);
			{
				bool headerOk = false;
				int counter = 0;
				while (!reader.EndOfStream)
				{
					var line = await reader.ReadLineAsync(ct);
					if (string.IsNullOrWhiteSpace(line) || line.StartsWith("#")) continue;

					var parts = line.Split(';');
					if (!headerOk)
					{
						if (parts.Length == 3)
						{
							// The file has the same layout as rficgroup.csv, but its first column
							// is subgroupcode.
							if (parts[0] == "subgroupcode" && parts[1] == "name" && parts[2] == "optionalservicetype")
							{
								headerOk = true;
							}
						}
					}
					else
					{
						OptionalServiceTypeEnum? optionalServiceType = null;
						if (!string.IsNullOrWhiteSpace(parts[2]) && Enum.TryParse<OptionalServiceTypeEnum>(parts[2], out var osType)) optionalServiceType = osType;

						var item = new SubGroup(parts[0], parts[1], optionalServiceType);
						if (await item.SaveAsync(context, false, ct).ConfigureAwait(false)) counter++;
					}
				}

				if (!headerOk) throw new InvalidOperationException($"{csvFileName} corrupted or has wrong format.");
				return counter;
			}
		}

		async Task<int> LoadDescriptionsAsync(DataContext context, CancellationToken ct)
		{
			var csvFileName = GetCsvFileName("rficdescription.csv");
			await using var stream = File.OpenRead(csvFileName);
			using var reader = new StreamReader(stream, Encoding.UTF8);
			{
				bool headerOk = false;
				int counter = 0;
				while (!reader.EndOfStream)
				{
					var line = await reader.ReadLineAsync(ct);
					if (string.IsNullOrWhiteSpace(line) || line.StartsWith("#")) continue;

					var parts = line.Split(';');
					if (!headerOk)
					{
						if (parts.Length == 11)
						{
							if (parts[0] == "descrcode"
							    && parts[1] == "name"
							    && parts[2] == "minweightkg"
							    && parts[3] == "minweightlbs"
							    && parts[4] == "maxweightkg"
							    && parts[5] == "maxweightlbs"
							    && parts[6] == "minlencm"
							    && parts[7] == "minlenin"
							    && parts[8] == "maxlencm"
							    && parts[9] == "maxlenin"
							    && parts[10] == "sizetype"
							)
							{
								headerOk = true;
							}
						}
					}
					else
					{
						var descrcode = parts[0];
						var name = parts[1];
						// ToIntNullable turns "23" into 23. Both "23.5" and an empty field become
						// null.
						int? minweightkg = ToIntNullable(parts[2]);
						int? minweightlbs = ToIntNullable(parts[3]);
						int? maxweightkg = ToIntNullable(parts[4]);
						int? maxweightlbs = ToIntNullable(parts[5]);
						int? minlencm = ToIntNullable(parts[6]);
						int? minlenin = ToIntNullable(parts[7]);
						int? maxlencm = ToIntNullable(parts[8]);
						int? maxlenin = ToIntNullable(parts[9]);
						SizeTypeEnum? sizeType = null;
						if (!string.IsNullOrWhiteSpace(parts[10]) && Enum.TryParse<SizeTypeEnum>(parts[10], out var t)) sizeType = t;

						// The constructor takes sizeType before the four length values, which is
						// not the CSV column order.
						var item = new Description
						(
							descrcode,
							name,
							minweightkg,
							minweightlbs,
							maxweightkg,
							maxweightlbs,
							sizeType,
							minlencm,
							minlenin,
							maxlencm,
							maxlenin
						);
						if (await item.SaveAsync(context, false, ct).ConfigureAwait(false)) counter++;
					}
				}

				if (!headerOk) throw new InvalidOperationException($"{csvFileName} corrupted or has wrong format.");
				return counter;
			}
		}

		async Task<int> LoadRfiscItemsAsync(DataContext context, CancellationToken ct)
		{
			var csvFileName = GetCsvFileName("rfiscitems.csv");
			await using var stream = File.OpenRead(csvFileName);
			using var reader = new StreamReader(stream, Encoding.UTF8);
			{
				bool headerOk = false;
				int counter = 0;
				while (!reader.EndOfStream)
				{
					var line = await reader.ReadLineAsync(ct);
					if (string.IsNullOrWhiteSpace(line) || line.StartsWith("#")) continue;

					var parts = line.Split(';');
					if (!headerOk)
					{
						if (parts.Length == 8)
						{
							if (parts[0] == "rfic"
							    && parts[1] == "rfisc"
							    && parts[2] == "carrier"
							    && parts[3] == "groupcode"
							    && parts[4] == "subgroupcode"
							    && parts[5] == "descrcode1"
							    && parts[6] == "descrcode2"
							    && parts[7] == "name"
							)
							{
								headerOk = true;
							}
						}
					}
					else
					{
						// A blank rfic is stored as "-" and a blank carrier as "--", so the saved
						// item never has an empty key. rfisc and name are stored untrimmed.
						var rfic = parts[0].Trim();
						if (string.IsNullOrWhiteSpace(rfic)) rfic = "-";
						var rfisc = parts[1];

						var carrier = parts[2].Trim();
						if (string.IsNullOrWhiteSpace(carrier)) carrier = "--";
						
						// Only an exactly empty field becomes null. A field holding " " is kept as
						// it is.
						var groupCode = ToStringNullable(parts[3]);

						var subGroupCode = ToStringNullable(parts[4]);

						var descriptionCode1 = ToStringNullable(parts[5]);
						var descriptionCode2 = ToStringNullable(parts[6]);
						var name = parts[7];

						var item = new RfiscItem(rfic, rfisc, carrier, name, groupCode, subGroupCode, descriptionCode1, descriptionCode2);
						if (await item.SaveAsync(context, false, ct).ConfigureAwait(false)) counter++;
					}
				}

				if (!headerOk) throw new InvalidOperationException($"{csvFileName} corrupted or has wrong format.");
				return counter;
			}
		}


		static string GetCsvFileName(string fileName)
		{
            return DataPathHelper.GetFilePath(fileName);
		}

		static int? ToIntNullable(string s)
		{
			if (string.IsNullOrWhiteSpace(s)) return null;
			// Parsing uses the current culture; any text that is not a whole number in int range
			// gives null.
			if (int.TryParse(s, out var result))
				return result;

			return null;
		}

		static string ToStringNullable(string s)
		{
			return string.IsNullOrEmpty(s) ? null : s;
		}
	}
}

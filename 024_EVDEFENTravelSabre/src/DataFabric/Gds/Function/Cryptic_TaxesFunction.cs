/*
 * Fetches tax data from Sabre through cryptic TX entries and stores it as Tax and CarrierTaxInfo
 * records. GetCountyTaxesAsync sends TX1*{country} and then TX*{country}. ParseTaxesResponseAsync
 * reads the first reply, and AppendTaxInfoAsync adds only codes that the first reply lacked.
 * GetInfoAsync walks a TX**{code} listing and fetches each carrier's detail with TX**{line}. Every
 * request builder writes the shared _command field before calling CallAsync, and CallServiceAsync
 * sends whatever that field holds.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using SimpleSOAPClient.Helpers;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;

public partial class Cryptic_TaxesFunction : SabreCommandFunction
{
	/// <summary>
	/// Holds the cryptic entry for the next request; each public flow overwrites it before every
	/// call.
	/// </summary>
	private string _command;

	public Cryptic_TaxesFunction(SabreSession session)
		: base("GetTaxes", GdsFunctionTypeEnum.Cryptic, session)
	{
	}

	/// <summary>
	/// Records the entry in LastSabreCommand and sends it unchanged, so the caller must set
	/// _command first.
	/// </summary>
	protected override Task<SabreCommandLLSRS?> CallServiceAsync(DataContext context)
	{
		LastSabreCommand = _command;
		return SabreCallAsync(context, _command);
	}

	public async Task<List<CarrierTaxInfo>> GetInfoAsync(DataContext context, string taxCode, CancellationToken ct)
	{
		List<CarrierTaxInfo> ret = [];

		var end = false;
		while (!end)
		{
			// Each pass re-issues TX**{taxCode} and scans from the top of the listing. A pass
			// stops after adding one new carrier record, so the already-collected entries are
			// skipped by the duplicate check at line 55. The loop ends when a line containing
			// just "." is seen, the listing cannot be loaded, or a detail lookup fails.
			var output = await RefreshTXAsync(context, taxCode, ct).ConfigureAwait(false);
			// If the listing cannot be loaded, the loop ends and the records gathered so far are
			// returned.
			if (output == null)
			{
				break;
			}

			foreach (var line in output)
			{
				if (line.Trim() == ".")
				{
					end = true;
					break;
				}

				var lineMatch = TaxInfoLineRegEx().Match(line);

				// Skips lines whose optional type group is present and does not start with '0'.
				// Lines with no type still go on to the duplicate check.
				if (lineMatch.Groups["type"].Success && lineMatch.Groups["type"].Value.Trim().FirstOrDefault() != '0')
				{
					continue;
				}

				// A record counts as already collected when country, carrier, code and type all
				// match, with type compared as the raw captured text.
				if (!lineMatch.Success || ret.Any(x => x.Country == lineMatch.Groups["country"].Value && x.Carrier == lineMatch.Groups["carrier"].Value && x.Code == lineMatch.Groups["code"].Value && x.Type == lineMatch.Groups["type"].Value))
				{
					continue;
				}

				// The row number captured from the listing becomes the detail entry. For a row "7
				// XX  YY  005  ZZ", the next request is TX**7.
				var info = await GetTaxCarrierInfoAsync(context, lineMatch.Groups["code"].Value, lineMatch.Groups["country"].Value, lineMatch.Groups["carrier"].Value, lineMatch.Groups["type"].Value, lineMatch.Groups["line"].Value, ct).ConfigureAwait(false);
				if (info != null)
				{
					ret.Add(info);
					break;
				}

				_logger.Error("Tax information loading problem!");
				// A failed detail lookup ends the pass and the loop, keeping the records
				// collected so far.
				end = true;
				break;
			}
		}

		return ret;
	}

	private async Task<CarrierTaxInfo?> GetTaxCarrierInfoAsync(DataContext context, string taxCode, string countryCode,
		string carrierCode, string type, string lineNum, CancellationToken ct)
	{
		// Both fields are set before CallAsync, because CallServiceAsync sends _command.
		_command = FunctionName = $"TX**{lineNum}";
		var result = await CallAsync(context, ct).ConfigureAwait(false);
		if (result == null)
		{
			_logger.Warning($"{nameof(Cryptic_TaxesFunction)}.Sabre. No tax info");
			return null;
		}

		// Fetches or creates the record keyed by code, country, carrier and type. Fields whose
		// lines are missing from the reply keep their earlier values.
		var ret = await CarrierTaxInfo.GetOrCreateTaxInfoObjectAsync(context, taxCode, countryCode, carrierCode, type, ct).ConfigureAwait(false);
		ret.Description = result.Response;
		foreach (var line in result.Response.Split('\n'))
		{
			var refMatch = TaxInfoRefRegEx().Match(line);
			if (refMatch.Success)
			{
				// An empty value after "REFUNDABLE-" leaves the flag null rather than false. The
				// commissionable and interlineable checks below follow the same rule.
				ret.Refundable = refMatch.Groups["val"].Value switch
				{
					"NO" => false,
					"YES" => true,
					_ => null
				};
			}

			var commMatch = TaxInfoCommRegEx().Match(line);
			if (commMatch.Success)
			{
				ret.Commissionable = commMatch.Groups["val"].Value switch
				{
					"NO" => false,
					"YES" => true,
					_ => null
				};
			}

			var interlMatch = TaxInfoInterlRegEx().Match(line);
			if (interlMatch.Success)
			{
				ret.Interlineable = interlMatch.Groups["val"].Value switch
				{
					"NO" => false,
					"YES" => true,
					_ => null
				};
			}

			// Dates must be two digits, three letters and four digits, and they are parsed with
			// the invariant culture. A date that fails to parse is ignored.
			var datesMatch = TaxInfoDatesRegEx().Match(line);
			if (datesMatch.Success)
			{
				if (datesMatch.Groups["effDate"].Success && DateTime.TryParseExact(datesMatch.Groups["effDate"].Value, "ddMMMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out var effDate))
				{
					ret.EffectiveDate = effDate;
				}

				if (datesMatch.Groups["discDate"].Success && DateTime.TryParseExact(datesMatch.Groups["discDate"].Value, "ddMMMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out var discDate))
				{
					ret.DiscontinueDate = discDate;
				}

				// The scan stops at the first dates line, so flags on later lines are not read.
				break;
			}
		}

		await ret.SaveAsync(context, ct: ct).ConfigureAwait(false);

		return ret;
	}

	/// <summary>
	/// The discontinue date is optional, so a record with only an effective date still matches.
	/// </summary>
	[GeneratedRegex("RECORD EFFECTIVE DATE-(?<effDate>\\d\\d\\w\\w\\w\\d\\d\\d\\d)\\s+DISCONTINUE DATE-(?<discDate>\\d\\d\\w\\w\\w\\d\\d\\d\\d)?")]
	private static partial Regex TaxInfoDatesRegEx();

	[GeneratedRegex("COMMISSIONABLE-(?<val>((NO)|(YES))?)")]
	private static partial Regex TaxInfoCommRegEx();

	[GeneratedRegex("INTERLINEABLE-(?<val>((NO)|(YES))?)")]
	private static partial Regex TaxInfoInterlRegEx();

	[GeneratedRegex("REFUNDABLE-(?<val>((NO)|(YES))?)")]
	private static partial Regex TaxInfoRefRegEx();

	private async Task<string[]> RefreshTXAsync(DataContext context, string taxCode, CancellationToken ct)
	{
		// Lists entries for the tax code, which GetInfoAsync then scans line by line.
		FunctionName = _command = $"TX**{taxCode}";
		var result = await CallAsync(context, ct).ConfigureAwait(false);
		if (result == null)
		{
			_logger.Warning($"{nameof(Cryptic_TaxesFunction)}.Sabre. No tax list");
			return null;
		}

		return result.Response.Split('\n');
	}

	/// <summary>
	/// The type group is optional and takes two to five digits. The row number in the "line" group
	/// is what GetTaxCarrierInfoAsync sends.
	/// </summary>
	[GeneratedRegex(@"(?<line>\d{1,3})\s+(?<country>\w\w)\s+(?<code>\w\w)\s+(?<type>\d{2,5})?\s+(?<carrier>\w\w)")]
	private static partial Regex TaxInfoLineRegEx();

	/// <summary>Возвращает GDS коды (в конкретном случае Sabre) для странового налога</summary>
	public async Task<IEnumerable<Tax>> GetCountyTaxesAsync(DataContext context, string countryCode, CancellationToken ct)
	{
		// The TX1 reply is parsed first, and its taxes take priority over those in the TX reply.
		FunctionName = _command = $"TX1*{countryCode}";
		var result = await CallAsync(context, ct).ConfigureAwait(false);
		if (result == null)
		{
			_logger.Warning($"{nameof(Cryptic_TaxesFunction)}.Sabre. No tax info in TX1");
			return null;
		}

		// Cancellation between the two requests returns null instead of throwing.
		if (ct.IsCancellationRequested) return null;

		var ret = await ParseTaxesResponseAsync(context, result.Response.Split('\n'), ct).ConfigureAwait(false);

		FunctionName = _command = $"TX*{countryCode}";
		result = await CallAsync(context, ct).ConfigureAwait(false);
		if (result == null)
		{
			_logger.Warning($"{nameof(Cryptic_TaxesFunction)}.Sabre. No tax info in TX");
			return null;
		}

		// Returns the TX1 taxes followed by the new taxes from TX, or null if either request
		// failed.
		return await AppendTaxInfoAsync(context, countryCode, result.Response.Split('\n'), ret, ct).ConfigureAwait(false);
	}

	private async Task<IEnumerable<Tax>> AppendTaxInfoAsync(DataContext context, string countryCode,
		string[] lines, IEnumerable<Tax> retExt, CancellationToken ct)
	{
		List<Tax> ret = [];

		// Materializes the first list once, so each membership check does not enumerate it again.
		var tRet = retExt as Tax[] ?? retExt.ToArray();
		foreach (var line in lines)
		{
			if (string.IsNullOrEmpty(line.Trim()))
			{
				continue;
			}

			var lineMatch = TaxLine2RegEx().Match(line);

			// Only types starting with '0' are kept, the same rule the TX1 parser applies.
			if (lineMatch.Success && lineMatch.Groups["type"].Value[0] != '0')
			{
				continue;
			}

			// A code is added only if neither the TX1 result nor this pass already has it for the
			// country. The first qualifying line per code wins.
			if (lineMatch.Success && lineMatch.Groups["code"].Success && !tRet.Any(x => x.Code == lineMatch.Groups["code"].Value && x.Country == countryCode) && !ret.Any(x => x.Code == lineMatch.Groups["code"].Value && x.Country == countryCode))
			{
				// Reuses a stored tax with the same code, country and type, and otherwise builds
				// one from the line text.
				var tmp = (await Tax.GetTaxesAsync(context, lineMatch.Groups["code"].Value, countryCode, ct, true).ConfigureAwait(false))?.FirstOrDefault(x => x.Type == lineMatch.Groups["type"].Value);
				if (tmp == null && lineMatch.Groups["code"].Success && lineMatch.Groups["type"].Success)
				{
					tmp = new Tax
					{
						Country = countryCode,
						Code = lineMatch.Groups["code"].Value,
						Type = lineMatch.Groups["type"].Value,
						Name = lineMatch.Groups["name"].Value,
					};
				}

				ret.Add(tmp);
			}
		}

		foreach (var tax in ret)
		{
			// Double spaces are collapsed once, and Capitalize runs before the replacements. The
			// patterns therefore match the capitalized forms, such as "Vat " becoming "VAT ".
			tax.Name = tax.Name?.Replace("  ", " ").Capitalize().Replace("Vat ", "VAT ").Replace(" Fund Fpt", " Fund - FPT").Replace("Sam ", "S.A.M. ").Replace("Caa ", "CAA ").Replace("Hcaa ", "HCAA ").Replace("Aphis ", "APHIS ").Replace("Iva ", "IVA ").Replace("Asc ", "ASC ").Replace("Naqia ", "NAQIA ")
					.Replace("Inac ", "INAC ").Replace("Travellers", "Travelers").Replace("Transprot", "Transport").Replace(" Ccaa ", " CCAA ").Replace(" Apd", " APD").Replace(" Psc ", " PSC ").Replace(" Charg ", " Charge ").Replace(" Us Tax", " US Tax")
					.Replace("Api Pnr", "API/PNR").Replace("Value Added Tax Vat", "Value Added Tax");
			// Only taxes appended here are saved, because those from TX1 were saved during
			// parsing.
			await tax.SaveAsync(context, false, ct).ConfigureAwait(false);
		}

		return tRet.Concat(ret);
	}

	private async Task<IEnumerable<Tax>> ParseTaxesResponseAsync(DataContext context, string[] lines, CancellationToken ct)
	{
		List<Tax> ret = [];
		// lastTax is the tax that following NAME lines belong to. isTaxName marks that
		// continuation lines should extend that tax's name.
		Tax? lastTax = null;
		var isTaxName = false;
		foreach (var line in lines)
		{
			if (string.IsNullOrEmpty(line.Trim()))
			{
				// A blank line ends name continuation but keeps lastTax, so a later NAME line can
				// still attach to it.
				isTaxName = false;
				continue;
			}

			var lineMatch = TaxLineRegEx().Match(line);
			if (lineMatch.Success && lineMatch.Groups["type"].Value[0] != '0')
			{
				// Clearing lastTax after a rejected type drops that tax's name lines instead of
				// attaching them to the previous tax.
				lastTax = null;
				isTaxName = false;
				continue;
			}

			if (lineMatch.Success)
			{
				// The group name "counrty" must match the spelling in TaxLineRegEx.
				lastTax = (await Tax.GetTaxesAsync(context, lineMatch.Groups["code"].Value, lineMatch.Groups["counrty"].Value, ct, true).ConfigureAwait(false))?.FirstOrDefault(x => x.Type == lineMatch.Groups["type"].Value);

				if (lastTax == null && lineMatch.Groups["code"].Success && lineMatch.Groups["type"].Success)
				{
					lastTax = new Tax
					{
						Country = lineMatch.Groups["counrty"].Value,
						Code = lineMatch.Groups["code"].Value,
						Type = lineMatch.Groups["type"].Value,
						Percent = lineMatch.Groups["perc"].Value,
						Point = lineMatch.Groups["point"].Value,
						Source = lineMatch.Groups["source"].Value
					};
				}

				// The tax is added before its name is read, and the name is filled in later
				// through the shared lastTax reference.
				ret.Add(lastTax);
				isTaxName = false;
				continue;
			}

			var match = TaxNameRegEx().Match(line);
			if (lastTax != null && match.Success)
			{
				// A NAME line discards any earlier name, including one loaded from storage, so the
				// first branch below always runs.
				lastTax.Name = "";
				isTaxName = true;
				if (string.IsNullOrWhiteSpace(lastTax.Name))
				{
					lastTax.Name = match.Groups["name"].Value.Trim();
				}
				else
				{
					lastTax.Name += " " + match.Groups["name"].Value.Trim();
				}
			}
			else if (lastTax != null && isTaxName)
			{
				if (string.IsNullOrWhiteSpace(lastTax.Name))
				{
					lastTax.Name = line.Trim();
				}
				else
				{
					lastTax.Name += " " + line.Trim();
				}
			}
		}

		foreach (var tax in ret)
		{
			tax.Name = tax.Name?.Replace("  ", " ").Capitalize().Replace("Vat ", "VAT ").Replace(" Fund Fpt", " Fund - FPT").Replace("Sam ", "S.A.M. ").Replace("Caa ", "CAA ").Replace("Hcaa ", "HCAA ").Replace("Aphis ", "APHIS ").Replace("Iva ", "IVA ").Replace("Asc ", "ASC ").Replace("Naqia ", "NAQIA ")
					.Replace("Inac ", "INAC ").Replace("Travellers", "Travelers").Replace("Transprot", "Transport").Replace(" Ccaa ", " CCAA ").Replace(" Apd", " APD").Replace(" Psc ", " PSC ").Replace(" Charg ", " Charge ").Replace(" Us Tax", " US Tax")
					.Replace("Api Pnr", "API/PNR").Replace("Value Added Tax Vat", "Value Added Tax");
			await tax.SaveAsync(context, false, ct).ConfigureAwait(false);
		}

		return ret;
	}

	/// <summary>
	/// Matches a tax row with a three-digit type followed by the percent, point and source columns.
	/// </summary>
	[GeneratedRegex(@"\d\s+(?<counrty>\w\w)\s+(?<code>\w\w)\s+(?<type>\d\d\d)\s+(?<perc>\w+)\s+(?<point>\w+)\s+(?<source>\w+)")]
	private static partial Regex TaxLineRegEx();

	/// <summary>
	/// The name group takes the rest of the line after the carrier column.
	/// </summary>
	[GeneratedRegex(@"(?<num>\d{1,3})\s+(?<code>\w\w)\s+(?<type>\d\d\d)\s+(?<carrier>\w+)\s+(?<name>.+)")]
	private static partial Regex TaxLine2RegEx();

	/// <summary>
	/// Requires leading whitespace before "NAME:", so a line starting at column zero does not
	/// match.
	/// </summary>
	[GeneratedRegex(@"\s+NAME:\s+(?<name>.+)")]
	private static partial Regex TaxNameRegEx();
}

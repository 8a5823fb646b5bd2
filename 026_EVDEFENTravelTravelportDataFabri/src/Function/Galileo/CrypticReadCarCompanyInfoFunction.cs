/*
 * Looks up a car company's name by sending a cryptic terminal command built from its code, then
 * taking the name from the first reply line that matches the NAME: pattern.
 */
using System.Text.RegularExpressions;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo;

public partial class CrypticReadCarCompanyInfoFunction : CrypticFunctionBase
{
	public CrypticReadCarCompanyInfoFunction(UapiSessionBase session)
		: base("C*CAR", GdsFunctionTypeEnum.Cryptic, session)
	{
	}

	protected override string OnGetErrorText(TerminalRsp response)
	{
		return null;
	}

	public async Task<CarCompanyInfo> ReadAsync(DataContext context, string token, string carCompanyCode, CancellationToken ct)
	{
		// For code ZE the command sent is C*CAR/ZE.
		FunctionName = "C*CAR/" + carCompanyCode;
		string[] lines = await CallTerminalCommandAsync(context, token, FunctionName, ct).ConfigureAwait(continueOnCapturedContext: false);
		CarCompanyInfo ret = new CarCompanyInfo(carCompanyCode);
		// A null or empty reply returns an object holding only the code, so IsEmpty is true.
		if (lines == null || !lines.Any())
		{
			return ret;
		}
		foreach (string line in lines)
		{
			Match nameMatch = CarCompanyNameRegex().Match(line);
			if (nameMatch.Success)
			{
				ret.CompanyName = nameMatch.Groups["name"].Value;
				// Later matching lines are ignored.
				break;
			}
		}
		return ret;
	}

	/// <summary>
	/// The name group keeps letters, digits, underscores and whitespace, so trailing spaces stay;
	/// matching times out after 10000 ms.
	/// </summary>
	[GeneratedRegex("NAME:\\s+(?<code>\\w+)\\s+(?<name>[\\w\\s]+)", RegexOptions.Compiled, 10000)]
	private static partial Regex CarCompanyNameRegex();
}

/*
 * Exposes Sabre NDC configuration as static properties over the shared settings store, marked with
 * the Sabre manager role attribute. Each getter reads its stored value on every access and
 * converts it, falling back to a default where one is given. Setters write under fixed keys:
 * numbers directly, booleans as their ToString text, host limits as JSON, and lists as delimited
 * text that the getters split again.
 */
using System.ComponentModel.DataAnnotations;
using BrivoLio.Attributes;
using BrivoLio.Settings.Data;
using BelbeRix;

namespace BrivoLio.Settings;

[AuthorizeSetting(ApplicationUserRoleEnum.SabreManager)]
public class SabreNdcSettings : SettingsBaseT<SysSetting>
{
	[EditableSetting(Group = "General")]
	[Display(Name = "Maximum number of Sabre NDC connections to be used")]
	public static int SabreNdcMaxGdsSessionCount { get => GetIntSetting(defaultValue: 10); set => SetSetting(key: "SabreNdcMaxGdsSessionCount", value: value); }

	/// <summary>
	/// bool.Parse accepts only True or False text in any case, so values written by the setter
	/// round-trip but any other stored text makes the getter throw; with nothing stored the flag is
	/// false.
	/// </summary>
	[EditableSetting(Group = "General")]
	[Display(Name = "Dry run mode — no commits, read-only operations")]
	public static bool SabreNdcDryRun { get => bool.Parse(GetStringSetting("SabreNdcDryRun", bool.FalseString)); set => SetSetting(key: "SabreNdcDryRun", value: value.ToString()); }

	[EditableSetting(Group = "Connection")]
	[Display(Name = "Sabre NDC REST API base URL (overrides backend config if set)")]
	public static string SabreNdcRestApiBaseUrl { get => GetStringSetting("SabreNdcRestApiBaseUrl"); set => SetSetting(key: "SabreNdcRestApiBaseUrl", value: value); }

	[EditableSetting(Group = "Connection")]
	[Display(Name = "Sabre NDC OAuth2 token endpoint URL (overrides backend config if set)")]
	public static string SabreNdcAuthTokenEndpoint { get => GetStringSetting("SabreNdcAuthTokenEndpoint"); set => SetSetting(key: "SabreNdcAuthTokenEndpoint", value: value); }

	[EditableSetting(Group = "Connection")]
	[Display(Name = "HTTP request timeout in seconds")]
	public static int SabreNdcRequestTimeoutSeconds { get => GetIntSetting(defaultValue: 60); set => SetSetting(key: "SabreNdcRequestTimeoutSeconds", value: value); }

	[EditableSetting(Group = "Connection")]
	[Display(Name = "Number of retry attempts for transient errors")]
	public static int SabreNdcRetryCount { get => GetIntSetting(defaultValue: 3); set => SetSetting(key: "SabreNdcRetryCount", value: value); }

	/// <summary>
	/// If the JSON helper returns null, the getter returns an empty array instead, so callers can
	/// enumerate without a null check.
	/// </summary>
	[EditableSetting(Group = "General")]
	[Display(Name = "Processor limits per host for Sabre NDC schemes")]
	public static HostWorkersMaxLimit[] HostWorkersLimits { get => JsonHelper.JsonToObject<HostWorkersMaxLimit[]>(GetStringSetting(key: "SabreNdcHostWorkersLimits")) ?? []; set => SetSetting(key: "SabreNdcHostWorkersLimits", value: JsonHelper.ObjectToJson(value)); }

	[EditableSetting(Group = "Sabre NDC error response handling")]
	[Display(Name = "List of system responses indicating the need of re-pricing")]
	public static List<string> ResponsesUpdatePricing
	{
		// The default, split on _multilineSplitters with empty entries removed, gives two entries,
		// "Price Guarantee Limit exceeded" and "Unable to reprice", and blank lines are dropped.
		get => GetStringSetting(
			key: "SabreNdcResponsesUpdatePricing",
			defaultValue: "Price Guarantee Limit exceeded\r\n" +
				"Unable to reprice")
			.Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();
		// A null list is stored as an empty string; entries are joined with \r\n, the same
		// separator the default uses.
		set => SetSetting(key: "SabreNdcResponsesUpdatePricing",
			value: string.Join("\r\n", value ?? []));
	}

	[EditableSetting(Group = "General")]
	[Display(Name = "List of country codes where domestic infant flights are without tickets")]
	public static string[] DomesticFlightsOfInfantsWithoutTicketsCountryCodes
	{
		get
		{
			// Blank or whitespace-only text yields an empty array without splitting.
			string cc = GetStringSetting(key: "SabreNdcInfNoTicketCountries", defaultValue: "");
			return string.IsNullOrWhiteSpace(cc) ? [] :
				cc.Split(_allSplitters, StringSplitOptions.RemoveEmptyEntries);
		}
		// Null and empty arrays both store an empty string; otherwise codes are joined with ", ",
		// so _allSplitters must cover that separator for the getter to return the same codes.
		set
		{
			if (value == null || value.Length == 0)
				SetSetting(key: "SabreNdcInfNoTicketCountries", value: string.Empty);
			else
				SetSetting(key: "SabreNdcInfNoTicketCountries", value: string.Join(", ", value));
		}
	}
}

/*
 * Turns Sabre pricing and office responses into the program's own baggage, penalty and
 * office-location records. CollectBaggage matches a priced itinerary's baggage provisions to one
 * leg and to their size and weight records, and builds bag descriptions. The two ConstructPenalty
 * overloads map a penalty entry to a category, a before/after condition and a price.
 * OnLoadOfficeInfoAsync resolves an office code to a city by trying, in turn, fixed codes, an IATA
 * city lookup, decoded office text, a session switched to that office, and the capital of the
 * decoded country. Shared regexes are created lazily under RegexLock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using EVDEFEN.API.Internal;
using BelbeRix;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds;

public partial class SabreSession : GdsSessionOptimization, IGdsSessionCaching<TravelItineraryReadRS>
{
	/// <summary>
	/// Returns one BagDescription per provision of the given solution and airport pair that ends up
	/// with an item name; a null BaggageProvisions yields an empty array.
	/// </summary>
	private static BagDescription[] CollectBaggage(
		EnhancedAirBookRSOTA_AirPriceRSPriceQuoteMiscInformationSubCodeProperties[] baggageInfo,
		EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfo pi,
		string solutionSequenceNmbr, string departureCode, string arrivalCode)
	{
		var list = new List<BagDescription>();
		foreach (var baggage in pi.BaggageProvisions?.Where(cpg => cpg.SolutionSequenceNmbr == solutionSequenceNmbr &&
		                                                           cpg.DepartureAirportCode == departureCode &&
		                                                           cpg.ArrivalAirportCode == arrivalCode) ??
		         [])
		{
			// The charge amount is Total, with the currency taken from Equiv and otherwise from
			// Base; a provision without PriceInformation or Total has no price.
			var valute =baggage.PriceInformation?.Total!=null?new MoneyValue(baggage.PriceInformation.Total, baggage.PriceInformation.Equiv?.CurrencyCode ?? baggage.PriceInformation.Base.CurrencyCode):null;
			var baggageSubCodes = baggage.SubCodeInfo?.SubCodeForAllowance?.Select(sc => sc.Value).ToList() ?? [];
			if (!string.IsNullOrWhiteSpace(baggage.SubCodeInfo?.SubCodeForChargesOthers)) baggageSubCodes.Add(baggage.SubCodeInfo.SubCodeForChargesOthers);

			// Defaults to one piece, used when there are no size and weight properties.
			var count = 1;
			// Properties are matched by SubCode; when none match, only a WeightLimit can give the
			// limits below.
			var baggageProperties = baggageInfo.FirstOrDefault(cpo => cpo.Id == baggage.SubCodeInfo?.SubCode);
			var sizeSeight = baggageProperties?.SizeWeightInfo;
			int mW = 0, mL = 0, mMin = 0, mSize = 0, mWidth = 0, minWidth = 0;
			string? itemName = null;
			var noChargeNotAvailableIndicator =baggage.NoChargeNotAvailableIndicator=="X";
			if (sizeSeight is not null)
			{
				// Each limit takes the primary field when its unit matches and otherwise the
				// alternate field, else 0. For example, MaximumWeight "50" with unit "L" and
				// MaximumWeightInAlternate "23" with unit "K" give mW 23 and mL 50. int.Parse
				// throws on a non-numeric value.
				mW = (sizeSeight?.MaximumWeight?.Units == "K"
					? int.Parse(sizeSeight.MaximumWeight.Value)
					: (sizeSeight?.MaximumWeightInAlternate?.Units == "K"
						? int.Parse(sizeSeight.MaximumWeightInAlternate.Value)
						: 0));
				mL = (sizeSeight?.MaximumWeight?.Units == "L"
					? int.Parse(sizeSeight.MaximumWeight.Value)
					: (sizeSeight?.MaximumWeightInAlternate?.Units == "L"
						? int.Parse(sizeSeight.MaximumWeightInAlternate.Value)
						: 0));
				// minWidth holds the minimum weight given with unit "K", and mMin holds the one
				// given with unit "L".
				minWidth = (sizeSeight?.MinimumWeight?.Units == "K"
					? int.Parse(sizeSeight.MinimumWeight.Value)
					: (sizeSeight?.MinimumWeightInAlternate?.Units == "K"
						? int.Parse(sizeSeight.MinimumWeightInAlternate.Value)
						: 0));
				mMin = (sizeSeight?.MinimumWeight?.Units == "L"
					? int.Parse(sizeSeight.MinimumWeight.Value)
					: (sizeSeight?.MinimumWeightInAlternate?.Units == "L"
						? int.Parse(sizeSeight.MinimumWeightInAlternate.Value)
						: 0));
				// Runs only when neither unit gave a maximum weight, so the default always lands
				// in the "K" slot.
				if (mW == 0 && mL == 0)
					mW = GDSCommonSettings.OneBaggagePlaceWeightKg; // if Sabre doesn't give the weight, use the default one

				mSize = (sizeSeight?.MaximumSize?.Units == "C"
					? int.Parse(sizeSeight.MaximumSize.Value)
					: (sizeSeight?.MaximumSizeInAlternate?.Units == "C"
						? int.Parse(sizeSeight.MaximumSizeInAlternate.Value)
						: 0));
				mWidth = (sizeSeight?.MaximumSize?.Units == "I"
					? int.Parse(sizeSeight.MaximumSize.Value)
					: (sizeSeight?.MaximumSizeInAlternate?.Units == "I"
						? int.Parse(sizeSeight.MaximumSizeInAlternate.Value)
						: 0));

				// A non-numeric NumPiecesBDI makes TryParse set count to 0.
				if (baggage.NumPiecesBDI != null)
					int.TryParse(baggage.NumPiecesBDI, out count);
				else
				{
					// When there is no piece count, the count is taken from the occurrence range.
					// For example, FirstOccurrence "1" and LastOccurrence "2" give 2 - 1 + 1 = 2.
					// If both fail to parse, both are 0 and count stays 1.
					int.TryParse(baggage.FirstOccurrence,out int  start);
					int.TryParse(baggage.LastOccurrence, out int end);
					count = end - start + 1;
				}

				itemName = baggageProperties.CommercialNameofBaggageItemType;
			}
			else if (baggage.WeightLimit != null)
			{
				// Units other than "K" or "L" leave both weight limits at 0.
				switch (baggage.WeightLimit.Units)
				{
					case "K":
						mW = int.Parse(baggage.WeightLimit.Value);
						break;
					case "L":
						mL = int.Parse(baggage.WeightLimit.Value);
						break;
				}

				// This branch also runs when properties were found but carried no SizeWeightInfo,
				// so the item name can still come from them.
				itemName = baggageProperties?.CommercialNameofBaggageItemType;
			}

			BagDescriptionTypeEnum? bDesc=null;
			if (baggage.ProvisionType == "B")
				bDesc = BagDescriptionTypeEnum.CarryOnItem;
			// Provisions that end without an item name are dropped, including those with neither
			// size and weight properties nor a WeightLimit.
			if (itemName != null)
				list.Add(new BagDescription(count, valute, mW, mL, mSize, mWidth, itemName, 
					noChargeNotAvailableIndicator, minWidth, mMin, bDesc
					));
		}

		return list.ToArray();
	}
	
    /// <summary>
    /// Only entries with NotApplicableSpecified set are mapped. Types outside the four listed codes
    /// return null. NotApplicable with Amount "0" gives Free; NotApplicable with any other amount
    /// gives NotAllowed; otherwise the entry is Priced with its amount and currency.
    /// </summary>
    private static GdsPenalty? ConstructPenalty(OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoSpecificPenalty specificPenalty)
    {
        if (specificPenalty.PenaltyInformation?.NotApplicableSpecified != true) return null;

        var category = specificPenalty.PenaltyInformation.Type switch
        {
            "CPBD" => PenaltyCategoryEnum.Change,
            "CPAD" => PenaltyCategoryEnum.Change,
            "RPBD" => PenaltyCategoryEnum.Refund,
            "RPAD" => PenaltyCategoryEnum.Refund,
            _ => (PenaltyCategoryEnum?)null,
        };
        var condition = specificPenalty.PenaltyInformation.Type switch
        {
            "CPBD" => PenaltyConditionEnum.Before,
            "RPBD" => PenaltyConditionEnum.Before,
            "CPAD" => PenaltyConditionEnum.After,
            "RPAD" => PenaltyConditionEnum.After,
            _ => (PenaltyConditionEnum?)null,
        };
        if (category == null) return null;

        return specificPenalty.PenaltyInformation.NotApplicable
            ? specificPenalty.PenaltyInformation.Amount == "0"
                ? new GdsPenalty(category.Value, condition!.Value, PenaltyTypeEnum.Free, MoneyValue.Empty)
                : new GdsPenalty(category.Value, condition!.Value, PenaltyTypeEnum.NotAllowed, MoneyValue.Empty)
            : new GdsPenalty(category.Value, condition!.Value, PenaltyTypeEnum.Priced, new MoneyValue(specificPenalty.PenaltyInformation.Amount, specificPenalty.PenaltyInformation.Currency));
    }

    /// <summary>
    /// Applies the same mapping as the overload above, for the EnhancedAirBook response type.
    /// </summary>
    private GdsPenalty? ConstructPenalty(EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoSpecificPenalty specificPenalty)
    {
        if (specificPenalty.PenaltyInformation?.NotApplicableSpecified != true) return null;

        var category = specificPenalty.PenaltyInformation.Type switch
        {
            "CPBD" => PenaltyCategoryEnum.Change,
            "CPAD" => PenaltyCategoryEnum.Change,
            "RPBD" => PenaltyCategoryEnum.Refund,
            "RPAD" => PenaltyCategoryEnum.Refund,
            _ => (PenaltyCategoryEnum?)null,
        };
        var condition = specificPenalty.PenaltyInformation.Type switch
        {
            "CPBD" => PenaltyConditionEnum.Before,
            "RPBD" => PenaltyConditionEnum.Before,
            "CPAD" => PenaltyConditionEnum.After,
            "RPAD" => PenaltyConditionEnum.After,
            _ => (PenaltyConditionEnum?)null,
        };
        if (category == null) return null;

        return specificPenalty.PenaltyInformation.NotApplicable
            ? specificPenalty.PenaltyInformation.Amount == "0"
                ? new GdsPenalty(category.Value, condition!.Value, PenaltyTypeEnum.Free, MoneyValue.Empty)
                : new GdsPenalty(category.Value, condition!.Value, PenaltyTypeEnum.NotAllowed, MoneyValue.Empty)
            : new GdsPenalty(category.Value, condition!.Value, PenaltyTypeEnum.Priced, new MoneyValue(specificPenalty.PenaltyInformation.Amount, specificPenalty.PenaltyInformation.Currency));
    }
	

	private static Regex AaCityRegex => _aaCityRegex ?? _AaCityRegexInit();
	private static Regex IataRegex => _iataRegex ?? _IataRegexInit();
	[GeneratedRegex(@"^NAME- (?<iata>.+)$", RegexOptions.Multiline, 1000)]
	private static partial Regex OfficeNameRegex();

	/// <summary>
	/// Returns null before any lookup when the session is not ready.
	/// </summary>
	protected override async Task<GdsOfficeInfo?> OnLoadOfficeInfoAsync(DataContext context, string officeId, CancellationToken ct, string? organizationId = null)
	{
		if(!IsReady)return null;
		if (officeId=="WWW" || officeId=="XTM")
			return new(context,GdsEnum.Sabre, officeId, "TUL", true);
		GdsOfficeInfo? info=null;
		// A three-character code is first tried as a city IATA code and returned at once when a
		// place is found.
		if (officeId.Length == 3)
		{
			var place=await Place.FindOrCreatePlaceByIataCodeAsync(officeId, 'C', context,ct).ConfigureAwait(false);
			if (place != null)
			{
				info=new(context, GdsEnum.Sabre, officeId, place.CityCode, true);
				return info;
			}
		}
		// The decoded office text is matched for a city and a two-letter country. The country code
		// is kept even when the city is "TBD" or no place is found, because the capital fallback
		// below needs it.
		var func=new Function.DecodePccInfoFunction(this);
		string? countryCode=null;
		var ret= await func.DecodeAsync(context, officeId, ct).ConfigureAwait(false);
		if (!string.IsNullOrWhiteSpace(ret))
		{
			var m = OfficeInfoRegex.Match(ret);
			if (m.Success)
			{
				var name = m.Groups["city"].Value;
				countryCode = m.Groups["country"].Value;
				if (name != "TBD")
				{
					var place=Place.FindOrCreatePlaceByName(name, countryCode,'C', context);
					if (place != null)
					{
						info=new(context, GdsEnum.Sabre, officeId, place.CityCode, true);
					}
				}
			}
		}
		// An office other than the session's current PCC cannot be queried through this session,
		// so other sources are tried first.
		if (officeId!=CurrentPCC)
		{
			// Runs only when the earlier IATA lookup for this code found nothing and the decoded
			// country is "TX". If the lookup now finds a US place, the office code itself is used
			// as the city code.
			if (officeId.Length == 3 && countryCode=="TX")
			{
				var txPlace=await Place.FindOrCreatePlaceByIataCodeAsync(officeId, 'C', context, ct).ConfigureAwait(false);
				if(txPlace!=null && txPlace.CountryCode=="US")
					return new(context, GdsEnum.Sabre, officeId, officeId,true);
			}
			if (officeId.Length == 4)
			{
				try
				{
					// A child context, disposed when the try block ends, carries the
					// business-context note for this request only.
					var ctx = new DataContext(context);
					await using var ctxDisposal = ctx.ConfigureAwait(false);
					ctx.PushBusinessContext($"Request Sabre for office info about \'{officeId}\'");
					var sr = await GetOrCreateOpenedSessionAsync(ctx, GDSType, officeId, ct,1500).ConfigureAwait(false);
					if (sr.Ok)
					{
						var officeSession = (SabreSession)sr.Session!;
						var contextChange = new ContextChangeFunction(officeSession);
						// The count is raised before the switch is attempted, so failed switches
						// are counted too.
						officeSession.MySessionData.SwitchPccCount++;
						if (!await contextChange.SwitchPccAsync(ctx,officeId, ct).ConfigureAwait(false))
						{
							Log.ForContext<SabreSession>().Error(
								"Cannot get Office Info from Sabre.\nCannot switch to {Pcc}\nErrors with time zone is very possible.\n{Error}",
								officeId,sr.Error);
						}
						else
						{
							// The lookup runs on the switched session, not on this one. A null
							// result falls through to the decoded city or the capital.
							var val = await LoadSabreOfficeInfoAsync(ctx, sr.Session as SabreSession, officeId, ct)
								.ConfigureAwait(false);
							if (val!=null) return val;
						}
					}
					else
					{
						Log.ForContext<SabreSession>().Error(
						"Cannot get Office Info from Sabre for {Pcc}\nErrors with time zone is very possible.\n{Error}",
							officeId,sr.Error);
					}
				}
				catch (Exception exception)
				{
					// Exceptions are logged and then swallowed, so the fallbacks below still run.
					Log.ForContext<SabreSession>().Error(exception,
						"Cannot get Office Info from Sabre for {Pcc}\nErrors with time zone is very possible",
						officeId);
				}
			}
			if (info != null) return info;
			// Last resort: the capital city of the decoded country; null when there is no country
			// or no capital.
			var country = await BrivoLio.Country.GetByCodeAsync(context, countryCode,ct).ConfigureAwait(false);
			var capital = country?.GetCapital(context);
			if (capital!=null)
				return new(context, GdsEnum.Sabre, officeId, capital.CityCode, true);
			return null;
		}
		// For the current PCC the office is queried directly. When that query finds no home city,
		// the city decoded earlier, if any, is returned.
		var gdsInfo = await LoadSabreOfficeInfoAsync(context, this, officeId, ct).ConfigureAwait(false);
		return gdsInfo ?? info;
	}

	private static Regex SplitToRemarkRegex => _splitToRemarkRegex ?? _SplitToRemarkRegexInit();
	public static Regex SplitFromRemarkRegex => _splitFromRemarkRegex ?? _SplitFromRemarkRegexInit();
	private static Regex OfficeInfoRegex => _officeInfoRegex ?? _OfficeInfoRegexInit();

    [GeneratedRegex(@"(?<pcc>\w{4}) +(?<name>[^\n\r]+)[\n\r]+ +(?<city>[A-Z 0-9]+), +(?<country>\w{2}) *[\n\r]", RegexOptions.None, 1000)]
	private static partial Regex DecodeOfficeInfoRegex();
	
	/// <summary>
	/// Needs a match on the "AA CITY-" line; without one the result is null even when an IATA
	/// number was found. Spaces are removed from the IATA number, so "12 345 6" becomes "123456".
	/// </summary>
	private static async Task<GdsOfficeInfo?> LoadSabreOfficeInfoAsync(DataContext context, SabreSession? session,
		string officeId, CancellationToken ct)
	{
		var func=new Function.GetPccInfoFunction(session!);
		var ret= await func.GetPccInfoAsync(context, officeId, ct).ConfigureAwait(false);
		string? iata = null;
		string? homeCityCode = null;
		if (!string.IsNullOrWhiteSpace(ret))
		{
			var m = AaCityRegex.Match(ret);
			if (m.Success) homeCityCode = m.Groups["code"].Value;
			m = IataRegex.Match(ret);
			if (m.Success) iata = m.Groups["iata"].Value.ReplaceAll(" ","");
		}

		if (homeCityCode != null)
		{
			var info = new GdsOfficeInfo(context, GdsEnum.Sabre, officeId, homeCityCode, true)
			{
				AgentIataCode = iata,
			};
			return info;
		}		
		
		return null;
	}
	/// <summary>
	/// The property reads the field without locking. This method checks it again under RegexLock,
	/// so concurrent first callers get one shared instance.
	/// </summary>
	private static Regex _AaCityRegexInit()
	{
		lock (RegexLock)
		{
			return _aaCityRegex ?? (_aaCityRegex = new("AA CITY- +(?<code>[A-Z]{3})", RegexOptions.Multiline|RegexOptions.Compiled|RegexOptions.Singleline|RegexOptions.CultureInvariant));
		}
	}
	private static Regex _IataRegexInit()
	{
		lock (RegexLock)
		{
			return _iataRegex ?? (_iataRegex = new("ARC/IATA/TID NO - +(?<iata>[\\d ]+)", RegexOptions.Multiline|RegexOptions.Compiled|RegexOptions.Singleline|RegexOptions.CultureInvariant));
		}
	}
	/// <summary>
	/// Matches a split remark and captures the time, day, month, two-digit year and the
	/// six-character target record locator.
	/// </summary>
	private static Regex _SplitToRemarkRegexInit()
	{
		if(_splitToRemarkRegex!=null)return _splitToRemarkRegex;
		
		lock (RegexLock)
		{
			return _splitToRemarkRegex ?? (_splitToRemarkRegex = new("SPLIT TO/(?<time>\\d{6})/(?<day>\\d\\d)(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)(?<year>\\d\\d) (?<topnr>\\w{6})", RegexOptions.Compiled|RegexOptions.Singleline|RegexOptions.CultureInvariant));
		}
	}
	/// <summary>
	/// Same layout as the split-to pattern, but it captures the source record locator instead.
	/// </summary>
	private static Regex _SplitFromRemarkRegexInit()
	{
		lock (RegexLock)
		{
			return _splitFromRemarkRegex ?? (_splitFromRemarkRegex = new("SPLIT FR/(?<time>\\d{6})/(?<day>\\d\\d)(?<month>JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)(?<year>\\d\\d) (?<frompnr>\\w{6})", RegexOptions.Compiled|RegexOptions.Singleline|RegexOptions.CultureInvariant));
		}
	}
	/// <summary>
	/// Matches a line break, then indentation, then an uppercase city name, a comma and a
	/// two-letter country code, for example "\n   DALLAS, TX".
	/// </summary>
	private static Regex _OfficeInfoRegexInit()
	{
		lock (RegexLock)
		{
			return _officeInfoRegex ?? (_officeInfoRegex = new("[\\r\\n]\\s+(?<city>[A-Z 0-9]+),\\s+(?<country>\\w{2})", RegexOptions.Compiled|RegexOptions.Singleline|RegexOptions.CultureInvariant));
		}
	}
}

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using VCard;

namespace EVDEFEN.Travel.DataFabric;

[DataContract]
public class GdsCombinedPricing : IGdsPricing, IGdsPricingParameters, IGdsPricingModifiers
{
	private GdsStoredPqBase[] _lastActuals;

	private GdsEvaluation[] _lastPricingResults;

	private bool? _isForAllSegments;

	private bool? _isForAllPaxes;

	private MoneyValue _profit;

	[DataMember]
	public GdsPricing[] Pricings { get; private set; }

	public long Index => 0L;

	[DataMember]
	public long PricingSolutionId { get; }

	[DataMember]
	public DateTime? Created { get; }

	[DataMember]
	public string PCC { get; }

	[DataMember]
	public FlightSegmentDescriptor[] FlightSegmentDescriptors { get; }

	[DataMember]
	public GdsPricingPaxType[] Paxes { get; }

	public string[] PaxIndexes => (from x in Paxes.SelectMany((GdsPricingPaxType x) => x.PaxIndexes)
		where !string.IsNullOrWhiteSpace(x)
		select x).Distinct().ToArray();

	[DataMember]
	public string Currency { get; }

	[DataMember]
	public FareTypeEnum FareType { get; }

	[DataMember]
	public string Commission { get; }

	[DataMember]
	public MoneyValue Markup { get; }

	[DataMember]
	public string MarkupTicketDesignator { get; }

	[DataMember]
	public string EnforcedCarrier { get; }

	[DataMember]
	public VCard.CardBase Card { get; }

	[DataMember]
	public string PlainFOP { get; }

	[DataMember]
	public string BrandCode { get; }

	[DataMember]
	public string[] AccountCodes { get; }

	[DataMember]
	public string[] CorporateCodes { get; }

	[DataMember]
	public bool ProhibitUnbundledFareTypes { get; }

	[DataMember]
	public bool ProhibitNoBaggageFareTypes { get; }

	[DataMember]
	public bool ProhibitNonRefundableFareTypes { get; }

	[DataMember]
	public bool ProhibitNonChangeableFareTypes { get; }

	[DataMember]
	public bool ProhibitRestrictedFares { get; }

	[DataMember]
	public ProhibitFarePenaltyDescriptor ProhibitFarePenalty { get; }

	[DataMember]
	public bool ForcePaxType { get; }

	[DataMember]
	public int? MinimalBaggage { get; }

	[DataMember]
	public bool ForceAccountCodesUse { get; set; }

	[DataMember]
	public bool ForceCorporateCodesUse { get; set; }

	[DataMember]
	public GdsSegmentRebookList PossibleRebookingSegments { get; private set; }

	[DataMember]
	public bool? PossibleRebookOnDryRun { get; set; }

	[DataMember]
	public string PossiblePqPcc { get; set; }

	[DataMember]
	public DateTime? PossibleRebookStore { get; set; }

	[DataMember]
	public string PointOfSale { get; set; }

	[DataMember]
	public string[] DiscountCodes { get; set; }

	[DataMember]
	public bool ItModifier { get; set; }

	[Obsolete("Use ProhibitFarePenalty instead", true)]
	[DataMember]
	public decimal? MaxPenaltyPercents { get; set; }

	[DataMember]
	public HemisphereCodeEnum? HemisphereCode { get; set; }

	[DataMember]
	public JourneyCodeEnum? JourneyCode { get; set; }

	[DataMember]
	public string EndoAddition { get; set; }

	[DataMember]
	public string EndoOverride { get; set; }

	[DataMember]
	public string TourCode { get; set; }

	[DataMember]
	public string TourCodeType { get; set; }

	[DataMember]
	public string ForcedTourCode { get; set; }

	[DataMember]
	public bool RoundTheWorld { get; set; }

	[DataMember]
	public string[] TaxExempts { get; set; }

	[JsonConstructor]
	[Obsolete("This ctor for JSON only. Don't use it.")]
	private GdsCombinedPricing(GdsPricing[] pricings, long pricingSolutionId, DateTime? created, string pcc, FlightSegmentDescriptor[] flightSegmentDescriptors, GdsPricingPaxType[] paxes, string currency, FareTypeEnum fareType, string commission, string enforcedCarrier, VCard.CardBase card, string plainFOP, string brandCode, string[] accountCodes, bool forceAccountCodesUse, string[] corporateCodes, bool forceCorporateCodesUse, bool prohibitUnbundledFareTypes, bool prohibitNoBaggageFareTypes, bool prohibitNonRefundableFareTypes, bool prohibitNonChangeableFareTypes, ProhibitFarePenaltyDescriptor prohibitFarePenalty, bool forcePaxType, int? minimalBaggage, string pointOfSale, string[] discountCodes, bool itModifier, HemisphereCodeEnum? hemisphereCode, JourneyCodeEnum? journeyCode, MoneyValue markup, string markupTicketDesignator, bool prohibitRestrictedFares, string endoAddition, string endoOverride, string tourCode, string tourCodeType, string forcedTourCode, bool roundTheWorld, string[] taxExempts)
	{
		Pricings = pricings;
		PricingSolutionId = pricingSolutionId;
		Created = created;
		PCC = pcc;
		FlightSegmentDescriptors = flightSegmentDescriptors;
		Paxes = paxes;
		Currency = currency;
		FareType = fareType;
		Commission = commission;
		EnforcedCarrier = enforcedCarrier;
		Card = card;
		PlainFOP = plainFOP;
		BrandCode = brandCode;
		AccountCodes = accountCodes;
		ForceAccountCodesUse = forceAccountCodesUse;
		CorporateCodes = corporateCodes;
		ForceCorporateCodesUse = forceCorporateCodesUse;
		ProhibitUnbundledFareTypes = prohibitUnbundledFareTypes;
		ProhibitNoBaggageFareTypes = prohibitNoBaggageFareTypes;
		ProhibitNonRefundableFareTypes = prohibitNonRefundableFareTypes;
		ProhibitNonChangeableFareTypes = prohibitNonChangeableFareTypes;
		ProhibitFarePenalty = prohibitFarePenalty;
		MinimalBaggage = minimalBaggage;
		PointOfSale = pointOfSale;
		DiscountCodes = discountCodes;
		ItModifier = itModifier;
		ForcePaxType = forcePaxType;
		if (pricings.Any((GdsPricing x) => x.CustomMarkers.Length != 0))
		{
			CustomMarkerList = new List<string>((from x in pricings
				where x.CustomMarkers != null && x.CustomMarkers.Length != 0
				from marker in x.CustomMarkers
				select marker).Distinct());
		}
		HemisphereCode = hemisphereCode;
		JourneyCode = journeyCode;
		Markup = markup;
		MarkupTicketDesignator = markupTicketDesignator;
		ProhibitRestrictedFares = prohibitRestrictedFares;
		EndoAddition = endoAddition;
		EndoOverride = endoOverride;
		TourCode = tourCode ?? forcedTourCode;
		ForcedTourCode = forcedTourCode;
		TourCodeType = tourCodeType;
		RoundTheWorld = roundTheWorld;
		TaxExempts = taxExempts;
	}

	public static GdsCombinedPricing NewGdsCombinedPricing(DataContext context, GdsPricingSolution pricingSolution, GdsPricing[] pricings, GdsBooking book, string pricingPcc, CancelledPricingOptionEnum? cancelledPricingOptionEnum = null)
	{
		DateTime created = DateTime.UtcNow;
		FareTypeEnum? fareType = FareTypeEnum.Any;
		string[] accountCodes = null;
		if (pricings.All((GdsPricing p) => p.AccountCodes != null && p.AccountCodes.Length != 0))
		{
			string[] intersection = pricings[0].AccountCodes.Intersect(pricings[1].AccountCodes).ToArray();
			for (int i = 2; i < pricings.Length; i++)
			{
				intersection = pricings[i].AccountCodes.Intersect(intersection).ToArray();
			}
			if (intersection.Length != 0)
			{
				accountCodes = intersection;
			}
		}
		List<GdsPricing> checkPricings = new List<GdsPricing>();
		foreach (GdsPricing gdsPricing in pricings)
		{
			GdsPricing checkPricing = pricingSolution.GetOrCreateTestPricing(context, gdsPricing, pricingPcc, fareType, accountCodes);
			checkPricing.ClearPossibleRebook();
			checkPricings.Add(checkPricing);
			GdsPricing.CancelPricingOptions(checkPricing, cancelledPricingOptionEnum);
		}
		pricings = checkPricings.ToArray();
		long pricingSolutionId = pricingSolution.Index;
		string pcc = pricingPcc;
		string[] hashes = (from p in pricings
			select p.FlightSegmentDescriptors.GetStringHash()).Distinct().ToArray();
		if (hashes.Length != 1)
		{
			throw new ApplicationException("pricings must be for equal segments.\r\n" + string.Join("\r\n", hashes));
		}
		bool prohibitUnbundledFareTypes = pricings.Any((GdsPricing x) => x.ProhibitUnbundledFareTypes);
		bool prohibitNoBaggageFareTypes = pricings.Any((GdsPricing x) => x.ProhibitNoBaggageFareTypes);
		bool prohibitNonRefundableFareTypes = pricings.Any((GdsPricing x) => x.ProhibitNonRefundableFareTypes);
		bool prohibitNonChangeableFareTypes = pricings.Any((GdsPricing x) => x.ProhibitNonChangeableFareTypes);
		bool prohibitRestrictedFares = pricings.All((GdsPricing x) => x.ProhibitRestrictedFares);
		ProhibitFarePenaltyDescriptor prohibitFarePenalty = (from x in pricings
			select x.ProhibitFarePenalty).FirstOrDefault((ProhibitFarePenaltyDescriptor x) => x != null);
		HemisphereCodeEnum? hemisphereCode = pricings.FirstOrDefault((GdsPricing x) => x.HemisphereCode.HasValue)?.HemisphereCode;
		JourneyCodeEnum? journeyCode = pricings.FirstOrDefault((GdsPricing x) => x.JourneyCode.HasValue)?.JourneyCode;
		string endoAddition = pricings.Select((GdsPricing x) => x.EndoAddition).FirstOrDefault((string x) => !string.IsNullOrWhiteSpace(x));
		string endoOverride = pricings.Select((GdsPricing x) => x.EndoOverride).FirstOrDefault((string x) => !string.IsNullOrWhiteSpace(x));
		string tourCode = pricings.Select((GdsPricing x) => x.TourCode).FirstOrDefault((string x) => !string.IsNullOrWhiteSpace(x));
		string forcedTourCode = pricings.Select((GdsPricing x) => x.ForcedTourCode).FirstOrDefault((string x) => !string.IsNullOrWhiteSpace(x));
		string tourCodeType = pricings.Select((GdsPricing x) => x.TourCodeType).FirstOrDefault((string x) => !string.IsNullOrWhiteSpace(x));
		FlightSegmentDescriptor[] flightSegmentDescriptors = (from x in pricings[0].FlightSegmentDescriptors
			select new FlightSegmentDescriptor(x)).ToArray();
		FlightSegmentDescriptor[] allPricingsDescriptors = pricings.SelectMany((GdsPricing x) => x.FlightSegmentDescriptors).ToArray();
		for (int j = 0; j < flightSegmentDescriptors.Length; j++)
		{
			FlightSegmentDescriptor descriptor = flightSegmentDescriptors[j];
			string[] enforcedFarebasises = (from x in allPricingsDescriptors
				where x.Equals(descriptor)
				select x.EnforcedFarebasis).Distinct().ToArray();
			if (enforcedFarebasises.Length == 1)
			{
				descriptor.EnforcedFarebasis = enforcedFarebasises[0];
			}
			else
			{
				descriptor.EnforcedFarebasis = null;
			}
			if (prohibitUnbundledFareTypes || prohibitNoBaggageFareTypes || prohibitNonRefundableFareTypes || prohibitNonChangeableFareTypes)
			{
				descriptor.BrandCode = null;
				descriptor.BrandCodeMatched = false;
				continue;
			}
			FlightSegmentDescriptor brandedSegment = allPricingsDescriptors.FirstOrDefault((FlightSegmentDescriptor x) => x.Equals(descriptor) && !string.IsNullOrWhiteSpace(x.BrandCode) && x.BrandCodeMatched) ?? allPricingsDescriptors.FirstOrDefault((FlightSegmentDescriptor x) => x.Equals(descriptor) && !string.IsNullOrWhiteSpace(x.BrandCode));
			if (brandedSegment != null)
			{
				descriptor.BrandCode = brandedSegment.BrandCode;
				descriptor.BrandCodeMatched = brandedSegment.BrandCodeMatched;
			}
		}
		string brandCode = null;
		if (!prohibitUnbundledFareTypes && !prohibitNoBaggageFareTypes && !prohibitNonRefundableFareTypes && !prohibitNonChangeableFareTypes)
		{
			string[] brandCodes = (from x in pricings
				select x.BrandCode).Distinct().ToArray();
			if (brandCodes.Length == 1)
			{
				brandCode = brandCodes[0];
			}
		}
		string[] paxTypes = (from p in pricings
			select from pp in p.Paxes
			select pp.PaxType).SelectMany((IEnumerable<string> p) => p).Distinct().ToArray();
		List<GdsPricingPaxType> paxes = new List<GdsPricingPaxType>();
		foreach (string paxType in paxTypes)
		{
			paxes.Add(new GdsPricingPaxType(paxType, (from p in pricings
				select from pp in p.Paxes
				where pp.PaxType == paxType
				select pp).SelectMany((IEnumerable<GdsPricingPaxType> p) => p.SelectMany((GdsPricingPaxType pp) => pp.PaxIndexes)).Distinct().ToArray(), (from p in pricings
				select from pp in p.Paxes
				where pp.PaxType == paxType && pp.DiscountCodes != null
				select pp).SelectMany((IEnumerable<GdsPricingPaxType> p) => p.SelectMany((GdsPricingPaxType pp) => pp.DiscountCodes ?? Array.Empty<string>())).Distinct().ToArray()));
		}
		string[] currency = (from p in pricings
			select p.Currency).Distinct().ToArray();
		if (currency.Length != 1)
		{
			throw new ApplicationException("pricings must be for one currency (" + string.Join(",", currency) + ")");
		}
		string commission = null;
		string enforcedCarrier = null;
		string[] enforcedCarriers = (from p in pricings
			select p.EnforcedCarrier into x
			where x != null
			select x).Distinct().ToArray();
		if (enforcedCarriers.Length == 1)
		{
			enforcedCarrier = enforcedCarriers[0];
		}
		VCard.CardBase card = null;
		VCard.CardBase[] cards = (from p in pricings
			select p.Card).DistinctBy((VCard.CardBase c) => c?.Id).ToArray();
		if (cards.Length == 1)
		{
			card = cards[0];
		}
		string plainFOP = null;
		string[] plainFops = (from p in pricings
			select p.PlainFOP).Distinct().ToArray();
		if (plainFops.Length == 1)
		{
			plainFOP = plainFops[0];
		}
		string[] corporateCodes = null;
		if (pricings.All((GdsPricing p) => p.CorporateCodes != null && p.CorporateCodes.Length != 0))
		{
			string[] intersection = pricings[0].CorporateCodes.Intersect(pricings[1].CorporateCodes).ToArray();
			for (int k = 2; k < pricings.Length; k++)
			{
				intersection = pricings[k].CorporateCodes.Intersect(intersection).ToArray();
			}
			if (intersection.Length != 0)
			{
				corporateCodes = intersection;
			}
		}
		int? minimalBaggage = pricings.Max((GdsPricing x) => x.MinimalBaggage);
		string pointOfSale = pricings.Select((GdsPricing x) => x.PointOfSale).FirstOrDefault((string x) => !string.IsNullOrWhiteSpace(x));
		string[] discountCodes = (from p in pricings
			where p.DiscountCodes != null
			select p into x
			from p in x.DiscountCodes ?? Array.Empty<string>()
			select p).Distinct().ToArray();
		bool itModifier = pricings.Any((GdsPricing x) => x.ItModifier);
		bool forceAccountCodesUse = pricings.Any((GdsPricing x) => x.ForceAccountCodesUse);
		bool forceCorporateCodesUse = pricings.Any((GdsPricing x) => x.ForceCorporateCodesUse);
		bool forcePaxType = pricings.Any((GdsPricing x) => x.ForcePaxType);
		MoneyValue markup = pricings.Sum((GdsPricing x) => x.Markup ?? MoneyValue.Empty);
		string markupTicketDesignator = pricings.Select((GdsPricing x) => x.MarkupTicketDesignator).FirstOrDefault((string x) => !string.IsNullOrWhiteSpace(x));
		bool roundTheWorld = pricings.Any((GdsPricing x) => x.RoundTheWorld);
		string[] taxExempts = (from p in pricings
			select p.TaxExempts ?? Array.Empty<string>()).SelectMany((IEnumerable<string> p) => p).Distinct().ToArray();
		if (taxExempts.Length == 0)
		{
			taxExempts = null;
		}
		GdsCombinedPricing pricing = new GdsCombinedPricing(pricings, pricingSolutionId, created, pcc, flightSegmentDescriptors, paxes.ToArray(), currency[0], FareTypeEnum.Any, commission, enforcedCarrier, card, plainFOP, brandCode, accountCodes, forceAccountCodesUse, corporateCodes, forceCorporateCodesUse, prohibitUnbundledFareTypes, prohibitNoBaggageFareTypes, prohibitNonRefundableFareTypes, prohibitNonChangeableFareTypes, prohibitFarePenalty, forcePaxType, minimalBaggage, pointOfSale, discountCodes, itModifier, hemisphereCode, journeyCode, markup, markupTicketDesignator, prohibitRestrictedFares, endoAddition, endoOverride, tourCode, tourCodeType, forcedTourCode, roundTheWorld, taxExempts);
		pricing.PrepareLastResults(context, book, reRead: false);
		return pricing;
	}

	public static async Task<GdsCombinedPricing> NewGdsCombinedPricingAsync(DataContext context, GdsPricingSolution pricingSolution, GdsPricing[] pricings, GdsBooking book, string pricingPcc, bool fareTypeFromCommand, CancellationToken ct, CancelledPricingOptionEnum? cancelledPricingOptionEnum = null)
	{
		DateTime created = DateTime.UtcNow;
		FareTypeEnum? fareType = (!fareTypeFromCommand ? ((FareTypeEnum?)FareTypeEnum.Any) : null);
		string[] accountCodes = null;
		if (pricings.All((GdsPricing p) => p.AccountCodes != null && p.AccountCodes.Length != 0))
		{
			string[] intersection = pricings[0].AccountCodes.Intersect(pricings[1].AccountCodes).ToArray();
			for (int i = 2; i < pricings.Length; i++)
			{
				intersection = pricings[i].AccountCodes.Intersect(intersection).ToArray();
			}
			if (intersection.Length != 0)
			{
				accountCodes = intersection;
			}
		}
		List<GdsPricing> checkPricings = new List<GdsPricing>();
		foreach (GdsPricing gdsPricing in pricings)
		{
			GdsPricing checkPricing = await pricingSolution.GetOrCreateTestPricingAsync(context, gdsPricing, pricingPcc, fareType, accountCodes, ct).ConfigureAwait(continueOnCapturedContext: false);
			checkPricing.ClearPossibleRebook();
			checkPricings.Add(checkPricing);
			GdsPricing.CancelPricingOptions(checkPricing, cancelledPricingOptionEnum);
		}
		pricings = checkPricings.ToArray();
		bool prohibitUnbundledFareTypes = pricings.Any((GdsPricing x) => x.ProhibitUnbundledFareTypes);
		bool prohibitNoBaggageFareTypes = pricings.Any((GdsPricing x) => x.ProhibitNoBaggageFareTypes);
		bool prohibitNonRefundableFareTypes = pricings.Any((GdsPricing x) => x.ProhibitNonRefundableFareTypes);
		bool prohibitNonChangeableFareTypes = pricings.Any((GdsPricing x) => x.ProhibitNonChangeableFareTypes);
		bool prohibitRestrictedFares = pricings.All((GdsPricing x) => x.ProhibitRestrictedFares);
		ProhibitFarePenaltyDescriptor prohibitFarePenalty = (from x in pricings
			select x.ProhibitFarePenalty).FirstOrDefault((ProhibitFarePenaltyDescriptor x) => x != null);
		HemisphereCodeEnum? hemisphereCode = pricings.FirstOrDefault((GdsPricing x) => x.HemisphereCode.HasValue)?.HemisphereCode;
		JourneyCodeEnum? journeyCode = pricings.FirstOrDefault((GdsPricing x) => x.JourneyCode.HasValue)?.JourneyCode;
		string endoAddition = pricings.Select((GdsPricing x) => x.EndoAddition).FirstOrDefault((string x) => !string.IsNullOrWhiteSpace(x));
		string endoOverride = pricings.Select((GdsPricing x) => x.EndoOverride).FirstOrDefault((string x) => !string.IsNullOrWhiteSpace(x));
		string tourCode = pricings.Select((GdsPricing x) => x.TourCode).FirstOrDefault((string x) => !string.IsNullOrWhiteSpace(x));
		string forcedTourCode = pricings.Select((GdsPricing x) => x.ForcedTourCode).FirstOrDefault((string x) => !string.IsNullOrWhiteSpace(x));
		string tourCodeType = pricings.Select((GdsPricing x) => x.TourCodeType).FirstOrDefault((string x) => !string.IsNullOrWhiteSpace(x));
		long pricingSolutionId = pricingSolution.Index;
		string pcc = pricingPcc;
		string[] hashes = (from p in pricings
			select p.FlightSegmentDescriptors.GetStringHash()).Distinct().ToArray();
		if (hashes.Length != 1)
		{
			throw new ApplicationException("pricings must be for equal segments.\r\n" + string.Join("\r\n", hashes));
		}
		FlightSegmentDescriptor[] flightSegmentDescriptors = (from x in pricings[0].FlightSegmentDescriptors
			select new FlightSegmentDescriptor(x)).ToArray();
		FlightSegmentDescriptor[] allPricingsDescriptors = pricings.SelectMany((GdsPricing x) => x.FlightSegmentDescriptors).ToArray();
		for (int j = 0; j < flightSegmentDescriptors.Length; j++)
		{
			FlightSegmentDescriptor descriptor = flightSegmentDescriptors[j];
			string[] enforcedFarebasises = (from x in allPricingsDescriptors
				where x.Equals(descriptor)
				select x.EnforcedFarebasis).Distinct().ToArray();
			if (enforcedFarebasises.Length == 1)
			{
				descriptor.EnforcedFarebasis = enforcedFarebasises[0];
			}
			else
			{
				descriptor.EnforcedFarebasis = null;
			}
			if (prohibitUnbundledFareTypes || prohibitNoBaggageFareTypes || prohibitNonRefundableFareTypes || prohibitNonChangeableFareTypes)
			{
				descriptor.BrandCode = null;
				descriptor.BrandCodeMatched = false;
				continue;
			}
			FlightSegmentDescriptor brandedSegment = allPricingsDescriptors.FirstOrDefault((FlightSegmentDescriptor x) => x.Equals(descriptor) && !string.IsNullOrWhiteSpace(x.BrandCode) && x.BrandCodeMatched) ?? allPricingsDescriptors.FirstOrDefault((FlightSegmentDescriptor x) => x.Equals(descriptor) && !string.IsNullOrWhiteSpace(x.BrandCode));
			if (brandedSegment != null)
			{
				descriptor.BrandCode = brandedSegment.BrandCode;
				descriptor.BrandCodeMatched = brandedSegment.BrandCodeMatched;
			}
		}
		string brandCode = null;
		if (!prohibitUnbundledFareTypes && !prohibitNoBaggageFareTypes && !prohibitNonRefundableFareTypes && !prohibitNonChangeableFareTypes)
		{
			string[] brandCodes = (from x in pricings
				select x.BrandCode).Distinct().ToArray();
			if (brandCodes.Length == 1)
			{
				brandCode = brandCodes[0];
			}
		}
		string[] paxTypes = (from p in pricings
			select from pp in p.Paxes
			select pp.PaxType).SelectMany((IEnumerable<string> p) => p).Distinct().ToArray();
		List<GdsPricingPaxType> paxes = new List<GdsPricingPaxType>();
		foreach (string paxType in paxTypes)
		{
			paxes.Add(new GdsPricingPaxType(paxType, (from p in pricings
				select from pp in p.Paxes
				where pp.PaxType == paxType
				select pp).SelectMany((IEnumerable<GdsPricingPaxType> p) => p.SelectMany((GdsPricingPaxType pp) => pp.PaxIndexes)).Distinct().ToArray(), (from p in pricings
				select from pp in p.Paxes
				where pp.PaxType == paxType && pp.DiscountCodes != null
				select pp).SelectMany((IEnumerable<GdsPricingPaxType> p) => p.SelectMany((GdsPricingPaxType pp) => pp.DiscountCodes ?? Array.Empty<string>())).Distinct().ToArray()));
		}
		string[] currency = (from p in pricings
			select p.Currency).Distinct().ToArray();
		if (currency.Length != 1)
		{
			throw new ApplicationException("pricings must be for one currency (" + string.Join(",", currency) + ")");
		}
		string commission = null;
		string enforcedCarrier = null;
		string[] enforcedCarriers = (from p in pricings
			select p.EnforcedCarrier into x
			where x != null
			select x).Distinct().ToArray();
		if (enforcedCarriers.Length == 1)
		{
			enforcedCarrier = enforcedCarriers[0];
		}
		VCard.CardBase card = null;
		VCard.CardBase[] cards = (from p in pricings
			select p.Card).DistinctBy((VCard.CardBase c) => c?.Id).ToArray();
		if (cards.Length == 1)
		{
			card = cards[0];
		}
		string plainFop = null;
		string[] plainFops = (from p in pricings
			select p.PlainFOP).Distinct().ToArray();
		if (plainFops.Length == 1)
		{
			plainFop = plainFops[0];
		}
		string[] corporateCodes = null;
		if (pricings.All((GdsPricing p) => p.CorporateCodes != null && p.CorporateCodes.Length != 0))
		{
			string[] intersection = pricings[0].CorporateCodes.Intersect(pricings[1].CorporateCodes).ToArray();
			for (int k = 2; k < pricings.Length; k++)
			{
				intersection = pricings[k].CorporateCodes.Intersect(intersection).ToArray();
			}
			if (intersection.Length != 0)
			{
				corporateCodes = intersection;
			}
		}
		int? minimalBaggage = pricings.Max((GdsPricing x) => x.MinimalBaggage);
		string pointOfSale = pricings.Select((GdsPricing x) => x.PointOfSale).FirstOrDefault((string x) => !string.IsNullOrWhiteSpace(x));
		string[] discountCodes = (from p in pricings
			where p.DiscountCodes != null
			select p into x
			from p in x.DiscountCodes ?? Array.Empty<string>()
			select p).Distinct().ToArray();
		bool itModifier = pricings.Any((GdsPricing x) => x.ItModifier);
		bool forceAccountCodesUse = pricings.Any((GdsPricing x) => x.ForceAccountCodesUse);
		bool forceCorporateCodesUse = pricings.Any((GdsPricing x) => x.ForceCorporateCodesUse);
		bool forcePaxType = pricings.Any((GdsPricing x) => x.ForcePaxType);
		MoneyValue markup = pricings.Sum((GdsPricing x) => x.Markup ?? MoneyValue.Empty);
		string markupTicketDesignator = pricings.Select((GdsPricing x) => x.MarkupTicketDesignator).FirstOrDefault((string x) => !string.IsNullOrWhiteSpace(x));
		bool roundTheWorld = pricings.Any((GdsPricing x) => x.RoundTheWorld);
		string[] taxExempts = (from p in pricings
			select p.TaxExempts ?? Array.Empty<string>()).SelectMany((IEnumerable<string> p) => p).Distinct().ToArray();
		if (taxExempts.Length == 0)
		{
			taxExempts = null;
		}
		GdsCombinedPricing pricing = new GdsCombinedPricing(pricings, pricingSolutionId, created, pcc, flightSegmentDescriptors, paxes.ToArray(), currency[0], FareTypeEnum.Any, commission, enforcedCarrier, card, plainFop, brandCode, accountCodes, forceAccountCodesUse, corporateCodes, forceCorporateCodesUse, prohibitUnbundledFareTypes, prohibitNoBaggageFareTypes, prohibitNonRefundableFareTypes, prohibitNonChangeableFareTypes, prohibitFarePenalty, forcePaxType, minimalBaggage, pointOfSale, discountCodes, itModifier, hemisphereCode, journeyCode, markup, markupTicketDesignator, prohibitRestrictedFares, endoAddition, endoOverride, tourCode, tourCodeType, forcedTourCode, roundTheWorld, taxExempts);
		await pricing.PrepareLastResultsAsync(context, book, ct).ConfigureAwait(continueOnCapturedContext: false);
		return pricing;
	}

	[MemberNotNull("_lastActuals")]
	[MemberNotNull("_lastPricingResults")]
	private void PrepareLastResults(DataContext context, GdsBooking book, bool reRead)
	{
		_lastActuals = (from x in Pricings.SelectMany((GdsPricing x) => x.GetActuals(context, book, reRead))
			where x != null
			select x).ToArray();
		_lastPricingResults = (from x in Pricings.SelectMany((GdsPricing x) => x.GetLastPricingResults(context, false))
			where x != null
			select x).ToArray();
	}

	private async Task PrepareLastResultsAsync(DataContext context, GdsBooking book, CancellationToken ct)
	{
		_lastActuals = (from x in Pricings.SelectMany((GdsPricing x) => x.GetActuals(context, book, false))
			where x != null
			select x).ToArray();
		List<GdsEvaluation> evaluations = new List<GdsEvaluation>();
		foreach (GdsPricing pricing in Pricings)
		{
			GdsEvaluation[] pricingResults = await pricing.GetLastPricingResultsAsync(context, ct, false).ConfigureAwait(continueOnCapturedContext: false);
			GdsEvaluation[] results = ((pricingResults == null) ? null : (from x in pricingResults
				where x != null
				select x).ToArray());
			if (results != null && results.Length != 0)
			{
				evaluations.AddRange(results);
			}
		}
		_lastPricingResults = evaluations.ToArray();
	}

	public void ClearPossibleRebook()
	{
		PossibleRebookingSegments = null;
		PossibleRebookOnDryRun = null;
		PossiblePqPcc = null;
		PossibleRebookStore = null;
	}

	public void SetPossibleRebook(GdsSegmentRebookList toRebook, bool isDryRun, string pqPcc, GdsEvaluation[] prices, MoneyValue profit)
	{
		PossibleRebookingSegments = new GdsSegmentRebookList(toRebook, from r in toRebook
			select new GdsSegmentRebook(r));
		PossibleRebookOnDryRun = isDryRun;
		PossiblePqPcc = pqPcc;
		PossibleRebookStore = DateTime.UtcNow;
	}

	public GdsStoredPqBase[] GetActuals(DataContext context, GdsBooking book, bool reread = false)
	{
		if (reread)
		{
			PrepareLastResults(context, book, reRead: true);
		}
		return _lastActuals ?? Array.Empty<GdsStoredPqBase>();
	}

	public string PricingHash => string.Join("|", Pricings.Select((GdsPricing x) => x.PricingHash));

	public bool HasEnforcedFarebasises => Pricings.Any((GdsPricing p) => p.FlightSegmentDescriptors.Any((FlightSegmentDescriptor x) => !string.IsNullOrWhiteSpace(x.EnforcedFarebasis)));

	public void SetPricingResults(GdsEvaluation[] prices, MoneyValue profit)
	{
		_lastPricingResults = prices;
		_profit = profit;
	}

	public GdsEvaluation[] GetLastPricingResults(DataContext context, bool dropCache = false)
	{
		if (_lastPricingResults == null || dropCache)
		{
			_lastPricingResults = (from x in Pricings.SelectMany((GdsPricing x) => x.GetLastPricingResults(context, dropCache))
				where x != null
				select x).ToArray();
		}
		return _lastPricingResults;
	}

	public async Task<GdsEvaluation[]> GetLastPricingResultsAsync(DataContext context, CancellationToken ct, bool dropCache = false)
	{
		if (_lastPricingResults != null && !dropCache)
		{
			return _lastPricingResults;
		}
		List<GdsEvaluation> results = new List<GdsEvaluation>();
		foreach (GdsPricing pricing in Pricings)
		{
			GdsEvaluation[] prices = await pricing.GetLastPricingResultsAsync(context, ct, dropCache);
			GdsEvaluation[] lastResult = ((prices == null) ? null : (from x in prices
				where x != null
				select x).ToArray());
			if (lastResult != null && lastResult.Length != 0)
			{
				results.AddRange(lastResult);
			}
		}
		_lastPricingResults = results.ToArray();
		return _lastPricingResults;
	}

	public bool IsForAllSegments(DataContext context, GdsBooking book)
	{
		if (_isForAllSegments.HasValue)
		{
			return _isForAllSegments.Value;
		}
		GdsFlightSegment[] allFlightSegments = book.GetAllFlightSegments(context, onlyReal: false);
		if (allFlightSegments == null || allFlightSegments.Length == 0)
		{
			return false;
		}
		if (FlightSegmentDescriptors == null || FlightSegmentDescriptors.Length == 0)
		{
			return true;
		}
		_isForAllSegments = allFlightSegments.Length == FlightSegmentDescriptors.Length && allFlightSegments.All((GdsFlightSegment fs) => FlightSegmentDescriptors.Any((FlightSegmentDescriptor d) => d.Equals(fs)));
		return _isForAllSegments.Value;
	}

	public bool IsForAllPaxes(DataContext context, GdsBooking book)
	{
		if (_isForAllPaxes.HasValue)
		{
			return _isForAllPaxes.Value;
		}
		GdsPassenger[] passengers = book.GetPassengers(context, getDeleted: true);
		_isForAllPaxes = passengers.Length == Paxes.Sum((GdsPricingPaxType x) => x.PaxIndexes.Length) && Paxes.All((GdsPricingPaxType p) => p.PaxIndexes.All((string x) => passengers.Any((GdsPassenger pax) => PaxTattoosComparer.Default.Equals(pax.PaxIndex, x))));
		return _isForAllPaxes.Value;
	}

	public GdsFixedPQ[] GetPQs(DataContext context, GdsBooking book)
	{
		string myHash = FlightSegmentDescriptors.GetStringHash();
		return (from pq in book.GetLastPQs(context)
			where pq.FlightSegmentValuedDescriptors.GetStringHash() == myHash && pq.PaxIndexes.Intersect(Paxes.SelectMany((GdsPricingPaxType x) => x.PaxIndexes)).Any()
			select pq).ToArray();
	}

	public string PaxesString
	{
		get
		{
			if (Paxes == null)
			{
				return "";
			}
			return string.Join("\r\n", Paxes.OrderBy((GdsPricingPaxType p) => p.PaxType).Select((GdsPricingPaxType p) => p.ToString()));
		}
	}

	private List<string> CustomMarkerList { get; set; }

	public string[] CustomMarkers => CustomMarkerList?.ToArray() ?? Array.Empty<string>();

	public CommandParserBase.PaxTypeCount AccompaniedBy { get; set; }

	public string ToString(DataContext context, GdsBooking book)
	{
		if (context == null || book == null)
		{
			return $"{GdsSession.PccName(book?.GdsType ?? default(GdsEnum))}: {PCC}\nCurrency: {Currency}\nFare type: {FareType.ToHumanString()}\nEnforced issuing carrier: {EnforcedCarrier}\nBrand: {BrandCode}\nAccount code: {((AccountCodes != null) ? string.Join(", ", AccountCodes) : null)}\nCorporate code: {((CorporateCodes != null) ? string.Join(", ", CorporateCodes) : null)}\nSegments: {FlightSegmentDescriptors.ToHumanString(true, "\r\n\t", gds: default(GdsEnum))}\nCommission: {Commission}\nPAXes: {string.Join("; ", Paxes.Select((GdsPricingPaxType p) => p.ToString()))}\nFOP: {Card?.ToString() ?? PlainFOP}\nCustom markers: {string.Join(", ", CustomMarkers.Select((string x) => "'" + x + "'"))}\n\nCombined from separate pricing conditions for:\n\t{string.Join("\r\n\t", Pricings.Select((GdsPricing p) => string.Join("; ", (from pax in p.Paxes
				select pax.ToString()).ToArray())))}";
		}
		StringBuilder stringBuilder = new StringBuilder();
		stringBuilder.AppendFormat("Estimate in the '{0}' ({1}) in the {2} currency and the fare type: {3}.\r\n", PCC, GdsOfficeInfo.GetOfficeInfo(context, book.GdsType, PCC)?.GetCountryCode(context), Currency, FareType.ToHumanString());
		GdsFlightSegment[] allFlightSegments = book.GetAllFlightSegments(context, onlyReal: false);
		if (FlightSegmentDescriptors?.Length == allFlightSegments?.Length)
		{
			stringBuilder.AppendFormat("Pricing for all segments:\r\n\t{0}\r\n", FlightSegmentDescriptors.ToHumanString(true, "\r\n\t", gds: book.GdsType));
		}
		else
		{
			stringBuilder.AppendFormat("Pricing for {0} segments from {1}:\r\n\t{2}\r\n", (FlightSegmentDescriptors == null) ? ((int?)null) : FlightSegmentDescriptors.Length, (allFlightSegments == null) ? ((int?)null) : allFlightSegments.Length, FlightSegmentDescriptors.ToHumanString(true, "\r\n\t", gds: book.GdsType));
		}
		if (Paxes != null)
		{
			GdsPassenger[] passengers = book.GetPassengers(context, getDeleted: false);
			stringBuilder.Append((Paxes.Sum((GdsPricingPaxType x) => x?.PaxIndexes?.Length ?? 0) != 1) ? "Pricing PAXes:\r\n" : "Pricing PAX:\r\n");
			foreach (GdsPricingPaxType p in Paxes)
			{
				stringBuilder.AppendFormat("\tUse PAX type:{0}", p.PaxType);
				string[] paxIndexes = p.PaxIndexes;
				foreach (string paxIndex in paxIndexes)
				{
					GdsPassenger gdsPassenger = passengers.FirstOrDefault((GdsPassenger x) => x.PaxIndex == paxIndex);
					stringBuilder.AppendFormat("\r\n\t\t[{2}] {0} ({1}) ", gdsPassenger?.FullName, gdsPassenger?.OriginalPaxType, paxIndex);
				}
				stringBuilder.AppendLine();
			}
		}
		if (EnforcedCarrier != null)
		{
			stringBuilder.AppendFormat("Enforced carrier: {0}\r\n", EnforcedCarrier);
		}
		if (!string.IsNullOrWhiteSpace(BrandCode))
		{
			stringBuilder.AppendFormat("Use brand code: {0}\r\n", BrandCode);
		}
		if (AccountCodes != null)
		{
			stringBuilder.AppendFormat("Use account codes: {0}\r\n", string.Join(", ", AccountCodes));
		}
		if (CorporateCodes != null)
		{
			stringBuilder.AppendFormat("Use corporate codes: {0}\r\n", string.Join(", ", CorporateCodes));
		}
		if (Commission != null)
		{
			stringBuilder.AppendFormat("Use commission: {0}\r\n", Commission);
		}
		if (Card != null)
		{
			stringBuilder.AppendFormat("Use FOP: {0}\r\n", Card);
		}
		else if (PlainFOP != null)
		{
			stringBuilder.AppendFormat("Use FOP: {0}\r\n", PlainFOP);
		}
		if (ProhibitUnbundledFareTypes)
		{
			stringBuilder.AppendLine("Prohibit unbundled fare types.");
		}
		if (ProhibitNoBaggageFareTypes)
		{
			stringBuilder.AppendLine("Prohibit fares without baggage.");
		}
		if (ProhibitNonRefundableFareTypes)
		{
			stringBuilder.AppendLine("Prohibit non-refundable fares.");
		}
		if (ProhibitNonChangeableFareTypes)
		{
			stringBuilder.AppendLine("Prohibit non-changeable fares.");
		}
		if (ProhibitRestrictedFares)
		{
			stringBuilder.AppendLine("Prohibit fares with restrictions.");
		}
		if (!string.IsNullOrWhiteSpace(PointOfSale))
		{
			stringBuilder.AppendFormat("Point of sale: {0}\r\n", PointOfSale);
		}
		if (CustomMarkers?.Length > 0)
		{
			stringBuilder.AppendFormat("Custom markers: {0}\r\n", string.Join(", ", CustomMarkers.Select((string x) => "'" + x + "'")));
		}
		if (Pricings != null && Pricings.Count((GdsPricing x) => x != null) > 0)
		{
			stringBuilder.AppendFormat("\r\nCombined from separate pricing conditions for:\r\n{0}", string.Join("\r\n", from p in Pricings
				where p != null
				select p.ToString(context, book)));
		}
		return stringBuilder.ToString();
	}

	public void SetLowestResult(GdsPricingResult priceResult)
	{
	}

	public GdsPricingResult GetLowestResult(DataContext context)
	{
		return null;
	}

	public bool HasCustomMarker(string marker)
	{
		if (CustomMarkerList != null)
		{
			return CustomMarkerList.Contains(marker);
		}
		return false;
	}

	public void AddCustomMarker(string marker)
	{
		if (CustomMarkerList == null)
		{
			CustomMarkerList = new List<string>();
		}
		if (!CustomMarkerList.Contains(marker))
		{
			CustomMarkerList.Add(marker);
		}
	}

	public void RemoveCustomMarker(string marker)
	{
		CustomMarkerList?.Remove(marker);
	}

	public bool HasPax(GdsPassenger gdsPassenger)
	{
		string paxIndex = gdsPassenger?.PaxIndex;
		if (paxIndex == null)
		{
			return false;
		}
		GdsPricingPaxType[] paxes = Paxes;
		bool? hasPax;
		if (paxes == null)
		{
			hasPax = null;
		}
		else
		{
			hasPax = paxes.Any((GdsPricingPaxType x) => x.PaxIndexes?.Any((string y) => PaxTattoosComparer.Default.Equals(y, paxIndex)) ?? false);
		}
		return hasPax == true;
	}
}

/*
 * Holds every editable setting of one carrier: codes, name, booking requirements, commission,
 * account and corporate codes, exchange and refund options, logos, links, tags, e-mail addresses
 * and ticket validity rules. The Display attributes pull their UI labels from GlobalStrings
 * resources by key.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using BrivoLio.Tags.Data;
using EVDEFEN.I18n;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.Travel.Services.Data;

namespace EVDEFEN.Web.Services.Carriers.Data
{
  public class CarrierDto
  {
    /// <summary>
    /// The collections and NoVoidFilter start as empty objects, so callers can add to them without
    /// null checks.
    /// </summary>
    public CarrierDto()
    {
      AllowedCreditCards = new List<string>();
      WebLinks = new List<WebLinkDto>();
      Tags = new List<EntityTagDto>();
      NoVoidFilter = new TicketFilter();
    }

    /// <summary>
    /// Id is a string, separate from the carrier code.
    /// </summary>
    public string Id { get; set; }

    [Display(ResourceType = typeof(GlobalStrings), Name = "Carrier_Code")]
    public string Code { get; set; }

    /// <summary>
    /// DigitCode is nullable, and the list query sorts such null values first or last.
    /// </summary>
    [Display(ResourceType = typeof(GlobalStrings), Name = "Carrier_DigitCode")]
    public int? DigitCode { get; set; }

    [Display(ResourceType = typeof(GlobalStrings), Name = "Carrier_Name")]
    public string Name { get; set; }

    [Display(ResourceType = typeof(GlobalStrings), Name = "Carrier_RequireSecuredFlightInfo")]
    public bool RequireSecuredFlightInfo { get; set; }

    [Display(ResourceType = typeof(GlobalStrings), Name = "Carrier_RequireApisInfo")]
    public bool RequireApisInfo { get; set; }

    [Display(ResourceType = typeof(GlobalStrings), Name = "Carrier_OnlineCheckinStart")]
    public int? OnlineCheckinStart { get; set; }

    [Display(ResourceType = typeof(GlobalStrings), Name = "Carrier_OnlineCheckinFinish")]
    public int? OnlineCheckinFinish { get; set; }

    [Display(ResourceType = typeof(GlobalStrings), Name = "Carrier_Commission")]
    public string Commission { get; set; }

    [Display(ResourceType = typeof(GlobalStrings), Name = "Carrier_OverrideCommission")]
    public bool OverrideCommission { get; set; }

    /// <summary>
    /// These are single strings. The per-GDS variants further down sit beside them as separate
    /// fields.
    /// </summary>
    [Display(ResourceType = typeof(GlobalStrings), Name = "Carrier_AccountCodeString")]
    public string AccountCodeString { get; set; }

    [Display(ResourceType = typeof(GlobalStrings), Name = "Carrier_CorporateCodeString")]
    public string CorporateCodeString { get; set; }

    /// <summary>
    /// Alternative carriers are held as one string, not as a list.
    /// </summary>
    [Display(ResourceType = typeof(GlobalStrings), Name = "Carrier_AltCarriersString")]
    public string AltCarriersString { get; set; }

    [Display(ResourceType = typeof(GlobalStrings), Name = "Carrier_OverrideIssuingCarrier")]
    public bool OverrideIssuingCarrier { get; set; }

    /// <summary>
    /// Allowed credit cards are a list of strings that starts empty.
    /// </summary>
    [Display(ResourceType = typeof(GlobalStrings), Name = "Carrier_AllowedCreditCards")]
    public IList<string> AllowedCreditCards { get; set; }
    /// <summary>
    /// Nullable, so a carrier may have no minimum void interval.
    /// </summary>
    public int? MinVoidIntervalDaysBeforeDeparture { get; set; }
    public bool AllowReValidation { get; set; }
    public bool AllowEvenExchange { get; set; }
    /// <summary>
    /// Only has effect while AllowEvenExchange is on.
    /// </summary>
    public bool DisableEvenExchangeForMultiCarrier { get; set; }
    /// <summary>
    /// Exchange tour codes and endorsements each come in two forms, one for a single carrier and
    /// one for various carriers.
    /// </summary>
    public string ExchangeTourCodeOneCarrier { get; set; }
    public string ExchangeTourCodeVariousCarriers { get; set; }
    public string ExchangeEndorsementOneCarrier { get; set; }
    public string ExchangeEndorsementVariousCarriers { get; set; }
    public string LogoUrl { get; set; }
    /// <summary>
    /// The logo size is nullable, and each dimension can be left unset.
    /// </summary>
    public int? LogoWidth { get; set; }
    public int? LogoHeight { get; set; }
    public string IconUrl { get; set; }
    /// <summary>
    /// Declared as List rather than IList, unlike Tags and AllowedCreditCards.
    /// </summary>
    public List<WebLinkDto> WebLinks { get; set; }
    public string RefundWaiverCodes { get; set; }
    public int? OptimizationQuarantineCheckPeriod { get; set; }
    public int? OptimizationQuarantinePeriod { get; set; }
    public string HeadQuarterCityCode { get; set; }
    /// <summary>
    /// Both refund penalty settings are nullable enums and can be left unset.
    /// </summary>
    public BrivoLio.Settings.ConversionDateEnum? RefundPenaltyConversionDate { get; set; }
    public BrivoLio.Settings.ConversionTypeEnum? RefundPenaltyConversionType { get; set; }
    /// <summary>
    /// YthFrom and YthTo are a nullable pair of ints.
    /// </summary>
    public int? YthFrom { get; set; }
    public int? YthTo { get; set; }
    public TicketFilter NoVoidFilter { get; set; }
    /// <summary>
    /// TicketValidityDays is not nullable, so it is 0 unless it is set.
    /// </summary>
    public int TicketValidityDays { get; set; }
    public EVDEFEN.Travel.DataFabric.TicketValidityRefPointEnum TicketValidityRefPoint { get; set; }
    /// <summary>
    /// Tags start empty.
    /// </summary>
    public IList<EntityTagDto> Tags { get; set; }
    public string AccountCodeStringAmadeus { get; set; }
    public string CorporateCodeStringAmadeus { get; set; }
    public string AccountCodeStringSabre { get; set; }
    public string CorporateCodeStringSabre { get; set; }
    public string AccountCodeStringGalileo { get; set; }
    public string CorporateCodeStringGalileo { get; set; }
    public string AccountCodeStringWorldspan { get; set; }
    public string CorporateCodeStringWorldspan { get; set; }
    /// <summary>
    /// E-mail addresses have three fixed slots instead of a list.
    /// </summary>
    public string Email1 { get; set; }
    public string Email2 { get; set; }
    public string Email3 { get; set; }
    /// <summary>
    /// Ticket validity rules, in ascending FromDateUtc order.
    /// </summary>
    public EVDEFEN.Travel.Services.Carriers.Data.TicketValidityRuleDto[] TicketValidityRules { get; set; }
  }
}

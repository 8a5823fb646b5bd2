/*
 * Holds one office row for listing, built by CreateFrom from a GdsOfficeInfo. CreateFrom copies
 * the office fields, then adds currency names and home-city details looked up through the context.
 * It also adds the clock difference to the back-office time zone. A business context entry is
 * pushed for the duration of the build and popped in finally. NotFound reports an empty Id.
 */
using System;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using GdsEnum = BrivoLio.GdsEnum;
using VoidPeriodEnum = EVDEFEN.Travel.DataFabric.VoidPeriodEnum;

namespace EVDEFEN.Travel.Services.Offices.Data;

public class OfficeListItem
{
    public string Id { get; set; }
    public GdsEnum GdsType { get; set; }
    public string OfficeId { get; set; }
    public string CountryCode { get; set; }
    public string CountryName { get; set; }
    public string HomeCityId { get; set; }
    public string HomeCityCode { get; set; }
    public string HomeCityName { get; set; }
    public string AgentIataCode { get; set; }
    public string CurrencyCode { get; set; }
    public string CurrencyName { get; set; }
    public string AlternativeCurrencyCode { get; set; }
    public string AlternativeCurrencyName { get; set; }
    public double TimeDifference { get; set; }
    public bool CanTicketing { get; set; }
    public bool IsAutoCreated { get; set; }
    public string TicketPrinterCountryCode { get; set; }
    public string HardcopyPrinterAddress { get; set; }
    public string InvoiceItineraryPrinterAddress { get; set; }
    public string Description { get; set; }
    public string AmadeusOrganizationId { get; set; }
    public VoidPeriodEnum VoidPeriod { get; set; }
    public string CarrierCode { get; set; }
    public string Carrier { get; set; }
    
    /// <summary>
    /// Computed from Id and left out of JSON output.
    /// </summary>
    [JsonIgnore] public bool NotFound => Id.IsEmpty();
    
    /// <summary>
    /// Both arguments are dereferenced at once, so neither may be null.
    /// </summary>
    public static OfficeListItem CreateFrom(GdsOfficeInfo officeInfo, DataContext context)
    {
        context.PushBusinessContext($"Collecting information for {GdsSession.PccName(officeInfo.GdsType)} {officeInfo.OfficeId}");

        try
        {
            // Only OfficeId is normalised, to upper case; the other fields are copied as they are.
            var i = new OfficeListItem
            {
                Id = officeInfo.Id,
                GdsType = officeInfo.GdsType,
                OfficeId = officeInfo.OfficeId.ToSafeUpper(),
                HomeCityCode = officeInfo.HomeCityCode,
                AgentIataCode = officeInfo.AgentIataCode,
                CanTicketing = officeInfo.CanTicketing,
                IsAutoCreated = officeInfo.IsAutoCreated,
                TicketPrinterCountryCode = officeInfo.TicketPrinterCountryCode,
                HardcopyPrinterAddress = officeInfo.HardcopyPrinterAddress,
                InvoiceItineraryPrinterAddress = officeInfo.InvoiceItineraryPrinterAddress,
                Description = officeInfo.Description,
                AmadeusOrganizationId = officeInfo.AmadeusOrganizationId,
                CurrencyCode = officeInfo.Currency,
                AlternativeCurrencyCode = officeInfo.AdditionalCurrency,
                VoidPeriod = officeInfo.VoidPeriod
            };

            // The lookup is skipped for an empty code; an unknown code leaves the name null.
            if (i.CurrencyCode.IsNotEmpty())
            {
                var currency = Currency.GetCurrency(i.CurrencyCode, context, false);
                if (currency != null) i.CurrencyName = currency.EnglishName;
            }

            if (i.AlternativeCurrencyCode.IsNotEmpty())
            {
                var currency = Currency.GetCurrency(i.AlternativeCurrencyCode, context, false);
                if (currency != null) i.AlternativeCurrencyName = currency.EnglishName;
            }

            if (i.HomeCityCode.IsNotEmpty())
            {
                // The 'C' argument is passed through unchanged.
                var place = Place.FindOrCreatePlaceByIataCode(i.HomeCityCode, 'C', context);

                // If no place is found, the city, country and time difference fields keep their
                // defaults (null and 0).
                if (place != null)
                {
                    i.HomeCityId = place.Id;
                    i.HomeCityName = place.EnglishName;
                    i.CountryCode = place.CountryCode;
                    i.CountryName = place.CountryName;

                    // The time difference is the place's current time minus the back-office
                    // current time, rounded to whole hours. For example, 14:00 against 12:00 gives
                    // 2. Math.Round rounds halves to the even number, so a 5.5-hour offset becomes
                    // 6 and a 4.5-hour offset becomes 4.
                    if (place.GetTimeZone(context) != null)
                        i.TimeDifference = Math.Round(
                                                      (DateTimeHelper.CurrentTZTime(place.GetTimeZone(context)) -
                                                       DateTimeHelper.CurrentTZTime(BrivoLio.Settings.GlobalSettings
                                                                                .BackofficeTimezone))
                                                      .TotalHours);
                }
            }

            // The item is returned even when some lookups found nothing.
            return i;
        }
        finally
        {
            // Popping in finally keeps the push and pop paired when a lookup throws.
            context.PopBusinessContext();
        }
    }
}

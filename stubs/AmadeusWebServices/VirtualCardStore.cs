// Stand-in for Amadeus Web Services (SOAP) for the Amadeus adapter's tests and runs: B2B Wallet virtual cards (PAY_GenerateVirtualCard, PAY_DeleteVirtualCard), kept in memory.
using System.Collections.Concurrent;
using System.Globalization;
using System.Security.Cryptography;
using webservices.amadeus;

namespace AmadeusWebServices;

public sealed class VirtualCardStore
{
    /// <summary>The cards issued and not deleted, by their Amadeus reference.</summary>
    public ConcurrentDictionary<string, VirtualCardDetailsType> Cards { get; } = new();

    /// <summary>
    /// Issues a card of the vendor asked for (a Luhn-valid number with the vendor's prefix, a
    /// CVV when asked for), valid for the period sent (12 months from now when none), loaded
    /// with the amount sent, named by a new Amadeus reference. No amount or currency: a failure.
    /// </summary>
    public AMA_PAY_GenerateVirtualCardRS Generate(SessionContext ctx, AMA_PAY_GenerateVirtualCardRQ request)
    {
        var asked = request.VirtualCard;
        if (string.IsNullOrWhiteSpace(asked?.Amount) || string.IsNullOrWhiteSpace(asked.CurrencyCode))
            return new AMA_PAY_GenerateVirtualCardRS
            {
                Version = request.Version,
                Item = new AMA_PAY_GenerateVirtualCardRSFailure { Errors = new() { Errors1 = new() { Error = [new ErrorType6 { Code = "11", Type = "EC", ShortText = "AMOUNT AND CURRENCY MANDATORY" }] } } },
            };

        var vendor = string.IsNullOrWhiteSpace(asked.VendorCode) ? "CA" : asked.VendorCode.ToUpperInvariant();
        var period = asked.Limitations?.ValidityPeriod;
        var start = period?.StartDateSpecified == true ? period.StartDate : DateTime.UtcNow;
        var end = period?.EndDateSpecified == true ? period.EndDate : start.AddMonths(12);
        var reference = RandomNumberGenerator.GetString("0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ", 12);
        var card = new VirtualCardDetailsType
        {
            Card = new CardType
            {
                PrimaryAccountNumber = new CardTypePrimaryAccountNumber { Value = CardNumber(vendor) },
                CVV = asked.ReturnCVV ? new CardTypeCVV { Value = RandomNumberGenerator.GetInt32(1000).ToString("D3") } : null,
                Validity = new CardTypeValidity { StartDate = start.ToString("yyyy-MM", CultureInfo.InvariantCulture), EndDate = end.ToString("yyyy-MM", CultureInfo.InvariantCulture) },
                Vendor = new CardTypeVendor { Code = vendor },
                SubType = asked.SubType,
            },
            References = [new VirtualCardDetailsTypeReference { Type = "Amadeus", Value = reference }],
            Values = [new VirtualCardAmountType { Type = "Limit", Amount = asked.Amount, DecimalPlaces = asked.DecimalPlaces, CurrencyCode = asked.CurrencyCode }],
            Account = asked.Account,
            Limitations = asked.Limitations,
            CreationTime = DateTime.UtcNow,
            CreationOffice = ctx.Office,
            CreationUser = ctx.Agent,
            CardStatus = "Active",
        };
        Cards[reference] = card;
        return new AMA_PAY_GenerateVirtualCardRS { Version = request.Version, Item = new AMA_PAY_GenerateVirtualCardRSSuccess { VirtualCard = card } };
    }

    /// <summary>Deletes the card named by its "Amadeus" reference; an unknown one is a failure.</summary>
    public AMA_PAY_DeleteVirtualCardRS Delete(SessionContext ctx, AMA_PAY_DeleteVirtualCardRQ request)
    {
        var reference = request.References?.FirstOrDefault(r => r.Type == "Amadeus")?.Value;
        if (reference != null && Cards.TryRemove(reference, out _))
            return new AMA_PAY_DeleteVirtualCardRS { Item = new AMA_PAY_DeleteVirtualCardRSSuccess() };
        return new AMA_PAY_DeleteVirtualCardRS
        {
            Item = new AMA_PAY_DeleteVirtualCardRSFailure { Errors = new() { Errors1 = new() { Error = [new ErrorType6 { Code = "404", Type = "EC", ShortText = $"VIRTUAL CARD {reference} NOT FOUND" }] } } },
        };
    }

    /// <summary>16 digits (15 for American Express) with the vendor's prefix and a Luhn check digit.</summary>
    private static string CardNumber(string vendor)
    {
        var prefix = vendor switch { "VI" => "4", "AX" => "37", "DS" => "6011", _ => "5" };
        var digits = (prefix + RandomNumberGenerator.GetString("0123456789", (vendor == "AX" ? 14 : 15) - prefix.Length)).Select(c => c - '0').ToArray();
        var sum = 0;
        for (var i = 0; i < digits.Length; i++)
        {
            // Doubling starts at the digit left of the check digit.
            var d = (digits.Length - i) % 2 == 1 ? digits[i] * 2 : digits[i];
            sum += d > 9 ? d - 9 : d;
        }
        return string.Concat(digits) + (10 - sum % 10) % 10;
    }
}

/*
 * Holds a credit card authorization's card number, amount, auth code and form-of-payment tattoo as
 * read-only strings, all set once through the constructor.
 */
using Newtonsoft.Json;

namespace EVDEFEN.Travel.DataFabric.Gds;

public class GdsCreditCardAuth
{   
    public string? CardNumber { get; }
    public string? Amount { get; }

    public string? AuthCode { get; }
    
    public string? FormOfPaymentTattoo { get; }

    /// <summary>
    /// The properties have no setters, so Json.NET fills them through this constructor, matching
    /// JSON fields to parameters by name.
    /// </summary>
    [JsonConstructor]
    public GdsCreditCardAuth(string? cardNumber, string? amount, string? authCode, string? formOfPaymentTattoo)
    {
        CardNumber = cardNumber;
        Amount = amount;
        AuthCode = authCode;
        FormOfPaymentTattoo = formOfPaymentTattoo;
    }
}

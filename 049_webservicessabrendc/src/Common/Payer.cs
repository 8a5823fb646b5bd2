/*
 * Payer details shaped for System.Text.Json. Every property is nullable and bound to an exact
 * camelCase key by JsonPropertyName, so a key missing from the JSON leaves the property null.
 * Payer is the root. It nests Individual directly under payerIndividual, while PayerName wraps the
 * separate PayerIndividual class under individualName. IndividualPayerProperties carries gender,
 * birth and identity data. Nothing here computes or validates values.
 */
using System.Text.Json.Serialization;

namespace webservices.sabre.ndc.Common;

public class Payer
{
    /// <summary>
    /// Email, phone and address each have two independent keys here: payerEmailAddress and
    /// emailAddress, phoneNumber and payerPhoneNumber, postalAddress and paymentAddress. The code
    /// keeps each pair apart and never copies one into the other.
    /// </summary>
    [JsonPropertyName("payerEmailAddress")]
    public EmailAddress? PayerEmailAddress { get; set; }

    [JsonPropertyName("payerName")]
    public PayerName? PayerName { get; set; }

    [JsonPropertyName("emailAddress")]
    public EmailAddress? EmailAddress { get; set; }

    [JsonPropertyName("phoneNumber")]
    public Phone? PhoneNumber { get; set; }

    [JsonPropertyName("payerPhoneNumber")]
    public Phone? PayerPhoneNumber { get; set; }

    [JsonPropertyName("postalAddress")]
    public PostalAddress? PostalAddress { get; set; }

    [JsonPropertyName("paymentAddress")]
    public PostalAddress? PaymentAddress { get; set; }

    [JsonPropertyName("payerOrganisationName")]
    public string? PayerOrganisationName { get; set; }

    /// <summary>
    /// This property is typed as Individual, not as the PayerIndividual class. That class is
    /// reached only through PayerName.IndividualName.
    /// </summary>
    [JsonPropertyName("payerIndividual")]
    public Individual? PayerIndividual { get; set; }

    [JsonPropertyName("additionalProperties")]
    public IndividualPayerProperties? AdditionalProperties { get; set; }
}

public class Individual
{
    [JsonPropertyName("givenName")]
    public string? GivenName { get; set; }

    [JsonPropertyName("middleName")]
    public string? MiddleName { get; set; }

    [JsonPropertyName("suffixName")]
    public string? SuffixName { get; set; }

    [JsonPropertyName("surname")]
    public string? Surname { get; set; }

    [JsonPropertyName("titleName")]
    public string? TitleName { get; set; }
}

public class IndividualPayerProperties
{
    [JsonPropertyName("genderCode")]
    public string? GenderCode { get; set; }

    /// <summary>
    /// Dates stay raw strings in every class here, so no date format is checked on read or write.
    /// </summary>
    [JsonPropertyName("birthdate")]
    public string? Birthdate { get; set; }

    [JsonPropertyName("birthplace")]
    public string? Birthplace { get; set; }

    [JsonPropertyName("identityDocument")]
    public IdentityDocument? IdentityDocument { get; set; }
}

public class PayerName
{
    [JsonPropertyName("individualName")]
    public PayerIndividual? IndividualName { get; set; }
}

public class PayerIndividual
{
    [JsonPropertyName("birthdate")]
    public string? Birthdate { get; set; }

    [JsonPropertyName("birthplace")]
    public string? Birthplace { get; set; }

    [JsonPropertyName("documentNumber")]
    public string? DocumentNumber { get; set; }

    [JsonPropertyName("genderCode")]
    public string? GenderCode { get; set; }

    [JsonPropertyName("givenName")]
    public string? GivenName { get; set; }

    [JsonPropertyName("middleName")]
    public string? MiddleName { get; set; }

    [JsonPropertyName("suffixName")]
    public string? SuffixName { get; set; }

    [JsonPropertyName("surname")]
    public string? Surname { get; set; }

    [JsonPropertyName("titleName")]
    public string? TitleName { get; set; }
}

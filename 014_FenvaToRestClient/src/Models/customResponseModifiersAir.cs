using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
namespace FenvaTo.RestClient.Models;
/// <summary>
/// Options that shape what an air search response contains. Every flag is nullable, so leaving one
/// null means the server default applies, which is different from sending false.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
public class CustomResponseModifiersAir : Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, Microsoft.Kiota.Abstractions.Serialization.IParsable
{
    /// <summary>Gets or sets a list of brand attributes that are to be in the response.</summary>
    public List<global::FenvaTo.RestClient.Models.BrandAttributeInclusion>? BrandAttributeInclusion { get; set; }
    /// <summary>Gets or sets an indicator whether to exclude baggage fees provided in the response. When not included, the default value is all fees are to be included in the response.</summary>
    public bool? ExcludeBaggageFeesInd { get; set; }
    /// <summary>Gets or sets an indicator whether to exclude penalties provided in the response. When not included, the default value is all penalties are to be included in the response.</summary>
    public bool? ExcludePenaltiesInd { get; set; }
    /// <summary>Gets or sets an indicator whether to exclude surcharges provided in the response. When not included, the default value is all surcharges are to be included in the response.</summary>
    public bool? ExcludeSurchargesInd { get; set; }
    /// <summary>Gets or sets an indicator whether to exclude unbundled fares provided in the response. When not included, the default value is all unbundled fares are to be included in the response.</summary>
    public bool? ExcludeUnbundledFaresInd { get; set; }
    /// <summary>Gets or sets an indicator whether to return flight bundled ancillary data on a flight leg, which are retrieved using the BundledFeeGroupId value on FlightDetail</summary>
    public bool? IncludeBundledAncillariesInd { get; set; }
    /// <summary>Gets or sets whether or not the interceptor includes carbon dioxide emissions data from the request for an air search.</summary>
    public bool? IncludeCO2EmissionsDataInd { get; set; }
    /// <summary>Gets or sets an indicator whether or not to include fare calculation data in the response for an air search.</summary>
    public bool? IncludeFareCalculationInd { get; set; }
    /// <summary>Gets or sets whether or not the interceptor includes detailed flight amenities data from the request for an air search.</summary>
    public bool? IncludeFlightAmenitiesInd { get; set; }
    /// <summary>Gets or sets an indicator whether to show a full penalty data in the response for an air search, as well as information about penalty calculation. When not included, the default value is to return summary data.</summary>
    public bool? IncludeFullPenaltyDisclosureInd { get; set; }
    /// <summary>Gets or sets a boolean to specify whether UPA details are required in flight search response.&lt;/p&gt;</summary>
    public bool? IncludeUniversalProductAttributesInd { get; set; }
    /// <summary>Gets or sets the search representation type.</summary>
    public global::FenvaTo.RestClient.Models.SearchRepresentationENUM? SearchRepresentation { get; set; }
    /// <summary>Gets or sets the type for this modifiers.</summary>
    public string? Type { get; set; }
    /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
    public IDictionary<string, object> AdditionalData { get; set; }
    /// <summary>
    /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CustomResponseModifiersAir"/> and sets the default values.
    /// </summary>
    public CustomResponseModifiersAir()
    {
        // Starts empty so unknown response keys are kept for a later round trip.
        AdditionalData = new Dictionary<string, object>();
    }
    /// <summary>
    /// Creates a new instance of the appropriate class based on discriminator value
    /// </summary>
    /// <returns>A <see cref="global::TravelPort.RestClient.Models.CustomResponseModifiersAir"/></returns>
    /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
    public static global::FenvaTo.RestClient.Models.CustomResponseModifiersAir CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode)
    {
        // No subclass lookup is done, so this type is always created as-is whatever "@type" holds.
        _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
        return new global::FenvaTo.RestClient.Models.CustomResponseModifiersAir();
    }
    /// <summary>
    /// The deserialization information for the current model
    /// </summary>
    /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
    public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
    {
        // Key casing is mixed: BrandAttributeInclusion and SearchRepresentation are capitalised,
        // while the flags are camelCase. The keys must match the JSON exactly or the values end up
        // in AdditionalData.
        return new Dictionary<string, Action<IParseNode>>
        {
            { "BrandAttributeInclusion", n => { BrandAttributeInclusion = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.BrandAttributeInclusion>(global::FenvaTo.RestClient.Models.BrandAttributeInclusion.CreateFromDiscriminatorValue)?.AsList(); } },
            { "excludeBaggageFeesInd", n => { ExcludeBaggageFeesInd = n.GetBoolValue(); } },
            { "excludePenaltiesInd", n => { ExcludePenaltiesInd = n.GetBoolValue(); } },
            { "excludeSurchargesInd", n => { ExcludeSurchargesInd = n.GetBoolValue(); } },
            { "excludeUnbundledFaresInd", n => { ExcludeUnbundledFaresInd = n.GetBoolValue(); } },
            { "includeBundledAncillariesInd", n => { IncludeBundledAncillariesInd = n.GetBoolValue(); } },
            { "includeCO2EmissionsDataInd", n => { IncludeCO2EmissionsDataInd = n.GetBoolValue(); } },
            { "includeFareCalculationInd", n => { IncludeFareCalculationInd = n.GetBoolValue(); } },
            { "includeFlightAmenitiesInd", n => { IncludeFlightAmenitiesInd = n.GetBoolValue(); } },
            { "includeFullPenaltyDisclosureInd", n => { IncludeFullPenaltyDisclosureInd = n.GetBoolValue(); } },
            { "includeUniversalProductAttributesInd", n => { IncludeUniversalProductAttributesInd = n.GetBoolValue(); } },
            { "SearchRepresentation", n => { SearchRepresentation = n.GetEnumValue<global::FenvaTo.RestClient.Models.SearchRepresentationENUM>(); } },
            { "@type", n => { Type = n.GetStringValue(); } },
        };
    }
    /// <summary>
    /// Serializes information the current object
    /// </summary>
    /// <param name="writer">Serialization writer to use to serialize this model</param>
    public virtual void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer)
    {
        _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
        // Null collection and null enum are passed to the writer unchanged; true and false flags
        // are both sent, only null leaves a flag out.
        writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.BrandAttributeInclusion>("BrandAttributeInclusion", BrandAttributeInclusion);
        writer.WriteBoolValue("excludeBaggageFeesInd", ExcludeBaggageFeesInd);
        writer.WriteBoolValue("excludePenaltiesInd", ExcludePenaltiesInd);
        writer.WriteBoolValue("excludeSurchargesInd", ExcludeSurchargesInd);
        writer.WriteBoolValue("excludeUnbundledFaresInd", ExcludeUnbundledFaresInd);
        writer.WriteBoolValue("includeBundledAncillariesInd", IncludeBundledAncillariesInd);
        writer.WriteBoolValue("includeCO2EmissionsDataInd", IncludeCO2EmissionsDataInd);
        writer.WriteBoolValue("includeFareCalculationInd", IncludeFareCalculationInd);
        writer.WriteBoolValue("includeFlightAmenitiesInd", IncludeFlightAmenitiesInd);
        writer.WriteBoolValue("includeFullPenaltyDisclosureInd", IncludeFullPenaltyDisclosureInd);
        writer.WriteBoolValue("includeUniversalProductAttributesInd", IncludeUniversalProductAttributesInd);
        writer.WriteEnumValue<global::FenvaTo.RestClient.Models.SearchRepresentationENUM>("SearchRepresentation", SearchRepresentation);
        writer.WriteStringValue("@type", Type);
        writer.WriteAdditionalData(AdditionalData);
    }
}

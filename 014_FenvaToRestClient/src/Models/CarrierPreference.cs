using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>A class representing preferred carriers for itinerary.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class CarrierPreference : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>List of carriers with two-character codes</summary>
        public List<string> Carriers { get; set; }
        /// <summary>List of leg ranges in the itinerary to which the preference needs to be applied. Non-contiguous legs must be specified with an array. Example: to apply a preference to the first and third legs of a 5-leg itinerary only, it would be: "legSequence":[1, 3]. On the other hand, to apply the preference to the first two legs, it would be: "legSequence":[1-2].</summary>
        public List<int?> LegSequence { get; set; }
        /// <summary>Enumeration describing the preference type</summary>
        public CarrierPreferenceTypeEnum? PreferenceType { get; set; }
        /// <summary>The discriminator value for the object.</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CarrierPreference"/> and sets the default values.
        /// </summary>
        public CarrierPreference()
        {
            // A fresh dictionary is set here so that deserializers and WriteAdditionalData always
            // find a collection; unknown JSON fields land in it and are written back out
            // unchanged.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.CarrierPreference"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.CarrierPreference CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null parse node fails fast with ArgumentNullException. This type has no subtypes,
            // so the @type value is never read and a plain CarrierPreference is always returned.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.CarrierPreference();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys must match the JSON names exactly and are case-sensitive as written: lowercase
            // "carriers" and "legSequence", and "@type" for the discriminator. Renaming a key
            // makes that field fall into AdditionalData instead.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "carriers", n => { Carriers = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                { "legSequence", n => { LegSequence = n.GetCollectionOfPrimitiveValues<int?>()?.AsList(); } },
                { "preferenceType", n => { PreferenceType = n.GetEnumValue<global::FenvaTo.RestClient.Models.CarrierPreferenceTypeEnum>(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Fields are written in a fixed order: carriers, legSequence, preferenceType, @type,
            // then the unknown fields. A null list or null enum is passed to the writer as is, and
            // the writer decides whether to emit it.
            writer.WriteCollectionOfPrimitiveValues<string>("carriers", Carriers);
            writer.WriteCollectionOfPrimitiveValues<int?>("legSequence", LegSequence);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.CarrierPreferenceTypeEnum>("preferenceType", PreferenceType);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}

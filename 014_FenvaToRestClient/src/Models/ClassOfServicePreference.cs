namespace FenvaTo.RestClient.Models
{
    using Microsoft.Kiota.Abstractions.Extensions;
    using Microsoft.Kiota.Abstractions.Serialization;
    using System;
    using System.Collections.Generic;
    /// <summary>Provides class of service preference information.</summary>
    public partial class ClassOfServicePreference : IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>An array of standard codes that represent the first-class, business-class, economy-class classes in which the passenger wants to fly</summary>
        public List<string>? ClassesOfService { get; set; }
        /// <summary>Search leg sequence</summary>
        public List<int?>? LegSequence { get; set; }
        /// <summary>The class of service preference type</summary>
        public ClassOfServicePreferenceTypeEnum? PreferenceType { get; set; }
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ClassOfServicePreference"/> and sets the default values.
        /// </summary>
        public ClassOfServicePreference()
        {
            // An empty dictionary lets unknown members be captured and round-tripped.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ClassOfServicePreference"/></returns>
        public static global::FenvaTo.RestClient.Models.ClassOfServicePreference CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The discriminator is ignored; a ClassOfServicePreference is always returned.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ClassOfServicePreference();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Wire keys mix cases, "ClassesOfService" and "legSequence"; they must match the
            // payload exactly or values fall into AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "ClassesOfService", n => { ClassesOfService = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                { "legSequence", n => { LegSequence = n.GetCollectionOfPrimitiveValues<int?>()?.AsList(); } },
                { "PreferenceType", n => { PreferenceType = n.GetEnumValue<global::FenvaTo.RestClient.Models.ClassOfServicePreferenceTypeEnum>(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Throws on a null writer before any output.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfPrimitiveValues<string>("ClassesOfService", ClassesOfService);
            writer.WriteCollectionOfPrimitiveValues<int?>("legSequence", LegSequence);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.ClassOfServicePreferenceTypeEnum>("PreferenceType", PreferenceType);
            writer.WriteStringValue("@type", Type);
            // Unknown members are written after the typed ones.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}

using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Age group model whose age bounds and count are nullable, so an absent value stays distinct
    // from zero.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class AgeQualifying : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The ageBucket property</summary>
        public string AgeBucket { get; set; }
#nullable enable
        /// <summary>The ageQualifyingCode property</summary>
        public string? AgeQualifyingCode { get; set; }
#nullable restore
#nullable enable
        /// <summary>The count property</summary>
        public int? Count { get; set; }
#nullable restore
#nullable enable
        /// <summary>The maxAge property</summary>
        public int? MaxAge { get; set; }
#nullable restore
#nullable enable
        /// <summary>The minAge property</summary>
        public int? MinAge { get; set; }
#nullable restore
#nullable enable
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.AgeQualifying"/> and sets the default values.
        /// </summary>
        public AgeQualifying() {
            // AdditionalData starts empty and non-null so unknown fields can be collected and
            // written back.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.AgeQualifying"/></returns>
        public static global::FenvaTo.RestClient.Models.AgeQualifying CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode) {
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.AgeQualifying();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>> GetFieldDeserializers() {
            // The "@type" key maps to Type; an "@type" that is absent leaves Type null rather than
            // a default.
            return new Dictionary<string, Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>> {
                {"ageBucket", n => { AgeBucket = n.GetStringValue(); } },
                {"ageQualifyingCode", n => { AgeQualifyingCode = n.GetStringValue(); } },
                {"count", n => { Count = n.GetIntValue(); } },
                {"maxAge", n => { MaxAge = n.GetIntValue(); } },
                {"minAge", n => { MinAge = n.GetIntValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer) {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            // AgeBucket is written even when null, and the writer decides whether a null value is
            // emitted.
            writer.WriteStringValue("ageBucket", AgeBucket);
            writer.WriteStringValue("ageQualifyingCode", AgeQualifyingCode);
            writer.WriteIntValue("count", Count);
            // MaxAge and MinAge are written as given; nothing here checks that MinAge does not
            // exceed MaxAge.
            writer.WriteIntValue("maxAge", MaxAge);
            writer.WriteIntValue("minAge", MinAge);
            writer.WriteStringValue("@type", Type);
            // Unknown fields go out after the known ones, so a duplicate key would be written
            // twice.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591

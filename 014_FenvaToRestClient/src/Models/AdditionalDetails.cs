using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Wrapper around a list of AdditionalDetail entries. The property is named in the singular
    // after its JSON key, even though it holds a list.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class AdditionalDetails : IAdditionalDataHolder, IParsable {
        #pragma warning restore CS1591
        #nullable enable
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        #nullable restore
        /// <summary>The AdditionalDetail property</summary>
        public List<global::FenvaTo.RestClient.Models.AdditionalDetail>? AdditionalDetail { get; set; }
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.AdditionalDetails"/> and sets the default values.
        /// </summary>
        public AdditionalDetails() {
            // Starts empty. It collects any keys the table below does not name.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.AdditionalDetails CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Does not read "@type". This class has no mapped subtypes.
            if(parseNode == null) throw new global::System.ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.AdditionalDetails();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Converts the parsed collection to a List. A missing or null array leaves the
            // property null rather than an empty list.
            return new Dictionary<string, Action<IParseNode>> {
                {"AdditionalDetail", n => { AdditionalDetail = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.AdditionalDetail>(global::FenvaTo.RestClient.Models.AdditionalDetail.CreateFromDiscriminatorValue)?.AsList(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Rejects a null writer before writing anything.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Each element is written through its own Serialize method, so unknown fields kept
            // inside each entry survive too.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.AdditionalDetail>("AdditionalDetail", AdditionalDetail);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}

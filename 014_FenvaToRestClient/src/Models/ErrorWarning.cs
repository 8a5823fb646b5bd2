using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class ErrorWarning : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Gets or sets the additionalData property value. Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets or sets the Message property value. The Message property</summary>
        public string? Message { get; set; }
#nullable enable
        /// <summary>Gets or sets the NameValuePair property value. The NameValuePair property</summary>
        public List<global::FenvaTo.RestClient.Models.NameValuePair>? NameValuePair { get; set; }
#nullable restore
#nullable enable
        /// <summary>Gets or sets the StatusCode property value. The StatusCode property</summary>
        [Obsolete("")]
        public int? StatusCode { get; set; }
#nullable restore
        /// <summary>Gets or sets the @type property value. The @type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ErrorWarning"/> and sets the default values.
        /// </summary>
        public ErrorWarning() {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.ErrorWarning CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Same scheme as Error: only the exact "@type" value "ErrorWarningDetail" builds the
            // subtype, and anything else, including a missing value, gives a plain ErrorWarning.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            return mappingValue switch {
                "ErrorWarningDetail" => new global::FenvaTo.RestClient.Models.ErrorWarningDetail(),
                _ => new global::FenvaTo.RestClient.Models.ErrorWarning(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // StatusCode is obsolete but still mapped, so it keeps round-tripping.
            return new Dictionary<string, Action<IParseNode>> {
                {"Message", n => { Message = n.GetStringValue(); } },
                {"NameValuePair", n => { NameValuePair = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.NameValuePair>(global::FenvaTo.RestClient.Models.NameValuePair.CreateFromDiscriminatorValue)?.AsList(); } },
                {"StatusCode", n => { StatusCode = n.GetIntValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Subclasses append their fields after this call, after the additional data.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("Message", Message);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.NameValuePair>("NameValuePair", NameValuePair);
            writer.WriteIntValue("StatusCode", StatusCode);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}

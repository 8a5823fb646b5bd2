using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    /// <summary>
    /// A warning returned with the result. This is the generic type
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class Warning : IAdditionalDataHolder, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The Message property</summary>
        public string? Message { get; set; }
        /// <summary>The NameValuePair property</summary>
        public List<global::FenvaTo.RestClient.Models.NameValuePair>? NameValuePair { get; set; }
        /// <summary>The StatusCode property</summary>
        public int? StatusCode { get; set; }
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Models.Warning"/> and sets the default values.
        /// </summary>
        public Warning()
        {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.Warning"/></returns>
        public static global::FenvaTo.RestClient.Models.Warning CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            return mappingValue switch
            {
                "WarningDetail" => new global::FenvaTo.RestClient.Models.WarningDetail(),
                _ => new global::FenvaTo.RestClient.Models.Warning(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                { "Message", n => { Message = n.GetStringValue(); } },
                { "NameValuePair", n => { NameValuePair = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.NameValuePair>(global::FenvaTo.RestClient.Models.NameValuePair.CreateFromDiscriminatorValue)?.AsList(); } },
                { "StatusCode", n => { StatusCode = n.GetIntValue(); } },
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
            writer.WriteStringValue("Message", Message);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.NameValuePair>("NameValuePair", NameValuePair);
            writer.WriteIntValue("StatusCode", StatusCode);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}

using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Coded description of an ancillary; it has no "@type" field and no subtypes.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class AncillaryDescription : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The code property</summary>
        public string Code { get; set; }
        /// <summary>The codeContext property</summary>
        public string CodeContext { get; set; }
        /// <summary>The geographicSpecification property</summary>
        public AncillaryGeographicSpecificationEnum? GeographicSpecification { get; set; }
        /// <summary>The issuanceReasonCode property</summary>
        public string IssuanceReasonCode { get; set; }
        /// <summary>The ssrCode property</summary>
        public string SsrCode { get; set; }
        /// <summary>The subCode property</summary>
        public string SubCode { get; set; }
        /// <summary>The subGroup property</summary>
        public string SubGroup { get; set; }
        /// <summary>The value property</summary>
        public string Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.AncillaryDescription"/> and sets the default values.
        /// </summary>
        public AncillaryDescription()
        {
            // Holds keys not listed below so they are written back out.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.AncillaryDescription"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.AncillaryDescription CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // There is no marker check because there are no subtypes to choose from.
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.AncillaryDescription();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // All keys here are lower camel case; a key that differs in case is not matched and
            // goes to AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "code", n => { Code = n.GetStringValue(); } },
                { "codeContext", n => { CodeContext = n.GetStringValue(); } },
                { "geographicSpecification", n => { GeographicSpecification = n.GetEnumValue<AncillaryGeographicSpecificationEnum>(); } },
                { "issuanceReasonCode", n => { IssuanceReasonCode = n.GetStringValue(); } },
                { "ssrCode", n => { SsrCode = n.GetStringValue(); } },
                { "subCode", n => { SubCode = n.GetStringValue(); } },
                { "subGroup", n => { SubGroup = n.GetStringValue(); } },
                { "value", n => { Value = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            // Null properties are handed to the writer like any other value; whether they are left
            // out is up to the writer.
            writer.WriteStringValue("code", Code);
            writer.WriteStringValue("codeContext", CodeContext);
            writer.WriteEnumValue<AncillaryGeographicSpecificationEnum>("geographicSpecification", GeographicSpecification);
            writer.WriteStringValue("issuanceReasonCode", IssuanceReasonCode);
            writer.WriteStringValue("ssrCode", SsrCode);
            writer.WriteStringValue("subCode", SubCode);
            writer.WriteStringValue("subGroup", SubGroup);
            writer.WriteStringValue("value", Value);
            // Additional data is written last, so a key with a known field's name would appear
            // twice.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}

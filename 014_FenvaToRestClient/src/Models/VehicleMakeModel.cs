#pragma warning disable CS0618
using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class VehicleMakeModel : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The code property</summary>
        public string? Code { get; set; }
        /// <summary>The codeContext property</summary>
        public string? CodeContext { get; set; }
        /// <summary>The operatingSupplierCode property</summary>
        public string? OperatingSupplierCode { get; set; }
        /// <summary>The operatingSupplierName property</summary>
        public string? OperatingSupplierName { get; set; }
        /// <summary>The supplierReference property</summary>
        public string? SupplierReference { get; set; }
        /// <summary>The value property</summary>
        public string? Value { get; set; }
        /// <summary>The vendorCode property</summary>
        public string? VendorCode { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.VehicleMakeModel"/> and sets the default values.
        /// </summary>
        public VehicleMakeModel()
        {
            // The empty dictionary gives unrecognised make-and-model fields a place to collect and
            // lets Serialize echo them back.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.VehicleMakeModel"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.VehicleMakeModel CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Only a null check; every input yields a plain VehicleMakeModel.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.VehicleMakeModel();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Every field here is a string with a lowercase JSON name. A numeric "code" in the
            // payload depends on GetStringValue for how it is read.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "code", n => { Code = n.GetStringValue(); } },
                { "codeContext", n => { CodeContext = n.GetStringValue(); } },
                { "operatingSupplierCode", n => { OperatingSupplierCode = n.GetStringValue(); } },
                { "operatingSupplierName", n => { OperatingSupplierName = n.GetStringValue(); } },
                { "supplierReference", n => { SupplierReference = n.GetStringValue(); } },
                { "value", n => { Value = n.GetStringValue(); } },
                { "vendorCode", n => { VendorCode = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The names here must stay identical to the keys in GetFieldDeserializers for a parse
            // then write round trip to keep each value under the same name.
            writer.WriteStringValue("code", Code);
            writer.WriteStringValue("codeContext", CodeContext);
            writer.WriteStringValue("operatingSupplierCode", OperatingSupplierCode);
            writer.WriteStringValue("operatingSupplierName", OperatingSupplierName);
            writer.WriteStringValue("supplierReference", SupplierReference);
            writer.WriteStringValue("value", Value);
            writer.WriteStringValue("vendorCode", VendorCode);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618

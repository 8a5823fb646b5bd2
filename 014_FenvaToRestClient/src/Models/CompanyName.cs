using global::System;
using global::System.Collections.Generic;
using global::Microsoft.Kiota.Abstractions.Extensions;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// A company name with its code, department, division and short name, plus a list of
    /// system-of-record strings.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public class CompanyName : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        public string? Code { get; set; }
        public string? CodeContext { get; set; }
        public string? Department { get; set; }
        public string? Division { get; set; }
        public string? Id { get; set; }
        public string? ShortName { get; set; }
        /// <summary>
        /// A list of plain strings. It is null when the field is absent.
        /// </summary>
        public global::System.Collections.Generic.List<string>? SystemOfRecord { get; set; }
        public string? Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CompanyName"/> and sets the default values.
        /// </summary>
        public CompanyName()
        {
            // Only AdditionalData is set up here. SystemOfRecord stays null until it is assigned
            // or read.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.CompanyName"/></returns>
        public static global::FenvaTo.RestClient.Models.CompanyName CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode)
        {
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.CompanyName();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>> GetFieldDeserializers()
        {
            // All keys are camelCase. Any other casing is not matched and ends up in
            // AdditionalData.
            return new Dictionary<string, Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>>
            {
                { "code", n => { Code = n.GetStringValue(); } },
                { "codeContext", n => { CodeContext = n.GetStringValue(); } },
                { "department", n => { Department = n.GetStringValue(); } },
                { "division", n => { Division = n.GetStringValue(); } },
                { "id", n => { Id = n.GetStringValue(); } },
                { "shortName", n => { ShortName = n.GetStringValue(); } },
                { "systemOfRecord", n => { SystemOfRecord = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                { "value", n => { Value = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer)
        {
            _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
            writer.WriteStringValue("code", Code);
            writer.WriteStringValue("codeContext", CodeContext);
            writer.WriteStringValue("department", Department);
            writer.WriteStringValue("division", Division);
            writer.WriteStringValue("id", Id);
            writer.WriteStringValue("shortName", ShortName);
            // Written as a JSON array of strings.
            writer.WriteCollectionOfPrimitiveValues<string>("systemOfRecord", SystemOfRecord);
            writer.WriteStringValue("value", Value);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}

using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class AncillaryPriceApplicationCode : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Application of the code.</summary>
        public string? Application { get; set; }
        /// <summary>Value of the code.</summary>
        public string? Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="AncillaryPriceApplicationCode"/> and sets the default values.
        /// </summary>
        public AncillaryPriceApplicationCode()
        {
            AdditionalData = new Dictionary<string, object>();
        }

#nullable restore
#pragma warning disable CS1591
        public static AncillaryPriceApplicationCode CreateFromDiscriminatorValue(IParseNode parseNode)
#pragma warning restore CS1591
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new AncillaryPriceApplicationCode();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                { "application", n => { Application = n.GetStringValue(); } },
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
            writer.WriteStringValue("application", Application);
            writer.WriteStringValue("value", Value);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}

using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class ApplicationLimit : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The end property</summary>
        public string? End { get; set; }
        /// <summary>The start property</summary>
        public string? Start { get; set; }
        /// <summary>The applicable property</summary>
        public ApplicableLevelEnum? Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="ApplicationLimit"/> and sets the default values.
        /// </summary>
        public ApplicationLimit()
        {
            AdditionalData = new Dictionary<string, object>();
        }

#nullable restore
#pragma warning disable CS1591
        public static ApplicationLimit CreateFromDiscriminatorValue(IParseNode parseNode)
#pragma warning restore CS1591
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new ApplicationLimit();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                { "end", n => { End = n.GetStringValue(); } },
                { "start", n => { Start = n.GetStringValue(); } },
                { "value", n => { Value = n.GetEnumValue<ApplicableLevelEnum>(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("end", End);
            writer.WriteStringValue("start", Start);
            writer.WriteEnumValue<ApplicableLevelEnum>("value", Value);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}

using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    /// <summary>
    /// The Accounting class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class Accounting : global::FenvaTo.RestClient.Models.AccountingID, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>
        /// The dataType property
        /// </summary>
        public string? DataType { get; set; }
        /// <summary>
        /// The NameValuePair property
        /// </summary>
        public List<global::FenvaTo.RestClient.Models.NameValuePair>? NameValuePair { get; set; }
        /// <summary>
        /// The template property
        /// </summary>
        public string? Template { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.Accounting"/></returns>
        public static new global::FenvaTo.RestClient.Models.Accounting CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // This static factory hides the base factory. Unlike AccountingID's, it never reads
            // "@type" and always returns Accounting.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.Accounting();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The base deserializers are copied first and the new keys are then added. A key that
            // duplicated one of the base keys would make the Dictionary initializer throw
            // ArgumentException.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "dataType", n => { DataType = n.GetStringValue(); } },
                { "NameValuePair", n => { NameValuePair = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.NameValuePair>(global::FenvaTo.RestClient.Models.NameValuePair.CreateFromDiscriminatorValue)?.AsList(); } },
                { "template", n => { Template = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base fields, including "@type" and AdditionalData, are written before this
            // type's own fields.
            base.Serialize(writer);
            writer.WriteStringValue("dataType", DataType);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.NameValuePair>("NameValuePair", NameValuePair);
            writer.WriteStringValue("template", Template);
        }
    }
}

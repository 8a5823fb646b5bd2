using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    /// <summary>
    /// A warning with details
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class WarningDetail : global::FenvaTo.RestClient.Models.Warning, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>Category of the warning, as on ErrorDetail.</summary>
        public string? Category { get; set; }
        /// <summary>Code of the warning at its source.</summary>
        public string? SourceCode { get; set; }
        /// <summary>Identifier of the source (host) of the warning.</summary>
        public string? SourceID { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.WarningDetail"/></returns>
        public static new global::FenvaTo.RestClient.Models.WarningDetail CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.WarningDetail();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"category", n => { Category = n.GetStringValue(); } },
                {"SourceCode", n => { SourceCode = n.GetStringValue(); } },
                {"SourceID", n => { SourceID = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            base.Serialize(writer);
            writer.WriteStringValue("category", Category);
            writer.WriteStringValue("SourceCode", SourceCode);
            writer.WriteStringValue("SourceID", SourceID);
        }
    }
}

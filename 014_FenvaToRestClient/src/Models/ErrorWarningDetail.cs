using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class ErrorWarningDetail : global::FenvaTo.RestClient.Models.ErrorWarning, IParsable 
    {
        /// <summary>Gets or sets the category property value. The category property</summary>
        public string? Category { get; set; }
        /// <summary>Gets or sets the SourceCode property value. The SourceCode property</summary>
        public string? SourceCode { get; set; }
        /// <summary>Gets or sets the SourceDescription property value. The SourceDescription property</summary>
        public string? SourceDescription { get; set; }
        /// <summary>Gets or sets the SourceID property value. The SourceID property</summary>
        public string? SourceID { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.ErrorWarningDetail CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The discriminator is not read again here; the ErrorWarning factory has already made
            // that choice.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ErrorWarningDetail();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Extends a copy of the base map; duplicating a base key here would throw when the
            // dictionary is built.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"category", n => { Category = n.GetStringValue(); } },
                {"SourceCode", n => { SourceCode = n.GetStringValue(); } },
                {"SourceDescription", n => { SourceDescription = n.GetStringValue(); } },
                {"SourceID", n => { SourceID = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields and AdditionalData go first, then the four detail fields.
            base.Serialize(writer);
            writer.WriteStringValue("category", Category);
            writer.WriteStringValue("SourceCode", SourceCode);
            writer.WriteStringValue("SourceDescription", SourceDescription);
            writer.WriteStringValue("SourceID", SourceID);
        }
    }
}

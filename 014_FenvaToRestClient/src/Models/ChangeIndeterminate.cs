using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    // Chosen when "@type" is "ChangeIndeterminate". It adds one string flag to the shared Change
    // fields.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class ChangeIndeterminate : global::FenvaTo.RestClient.Models.Change, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Indicates that the changes permitted is indeterminate.</summary>
        public string? IndeterminateInd { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ChangeIndeterminate"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.ChangeIndeterminate CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Calling this directly skips the "@type" check, so it always returns this type.
            return new global::FenvaTo.RestClient.Models.ChangeIndeterminate();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The base map is copied first so ProductRefs, SegmentSequence and "@type" still
            // parse. A key repeating one of those throws in this initializer.
            return new global::System.Collections.Generic.Dictionary<string, global::System.Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"IndeterminateInd", n => { IndeterminateInd = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // base.Serialize also writes AdditionalData, so IndeterminateInd is output after the
            // extra data, not before it.
            base.Serialize(writer);
            writer.WriteStringValue("IndeterminateInd", IndeterminateInd);
        }
    }
}

using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Commission given as a percentage; selected by the marker "AmountPercentPercent" in
    // AmountPercent.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class AmountPercentPercent : global::FenvaTo.RestClient.Models.AmountPercent, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>The Percent property</summary>
        public float? Percent { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.AmountPercentPercent"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.AmountPercentPercent CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Always builds this type whatever the marker says, since nothing derives from it.
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.AmountPercentPercent();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Copies the base fields and adds the capitalised "Percent" key.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "Percent", n => { Percent = n.GetFloatValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            // Base fields and additional data are written before Percent.
            base.Serialize(writer);
            writer.WriteFloatValue("Percent", Percent);
        }
    }
}

using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Build From Offer list response from SearchAncillaryOfferings call
    /// </summary>
    [GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class AncillaryOfferingsBuildFromOffer : AncillaryOfferings, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Build from offer request.</summary>
        /// <remarks>Build from offer request</remarks>
        public BuildFromOffer? BuildFromOffer { get; set; }
#nullable restore
#pragma warning disable CS1591
        public static new AncillaryOfferingsBuildFromOffer CreateFromDiscriminatorValue(IParseNode parseNode)
#pragma warning restore CS1591
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new AncillaryOfferingsBuildFromOffer();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "BuildFromOffer", n => { BuildFromOffer = n.GetObjectValue<BuildFromOffer>(FenvaTo.RestClient.Models.BuildFromOffer.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            base.Serialize(writer);
            writer.WriteObjectValue<BuildFromOffer>("BuildFromOffer", BuildFromOffer);
        }
    }
}

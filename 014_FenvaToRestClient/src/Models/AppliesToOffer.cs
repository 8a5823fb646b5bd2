using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class AppliesToOffer : AppliesTo, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>The offerIdentifier property</summary>
        public List<OfferIdentifier>? OfferIdentifier { get; set; }
#nullable restore
#pragma warning disable CS1591
        public static new AppliesToOffer CreateFromDiscriminatorValue(IParseNode parseNode)
#pragma warning restore CS1591
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new AppliesToOffer();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "OfferIdentifier", n => { OfferIdentifier = n.GetCollectionOfObjectValues<OfferIdentifier>(FenvaTo.RestClient.Models.OfferIdentifier.CreateFromDiscriminatorValue)?.AsList(); } },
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
            writer.WriteCollectionOfObjectValues<OfferIdentifier>("OfferIdentifier", OfferIdentifier);
        }
    }
}

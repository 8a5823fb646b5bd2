using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Query part that holds only a detailed address under the "Address" key.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class TravelAgencyQueryTravelAgencyAddress : IAdditionalDataHolder, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>Gets or sets the additional data.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets or sets the Address property.</summary>
        public AddressDetail Address { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="TravelAgencyQueryTravelAgencyAddress"/> and sets the default values.
        /// </summary>
        public TravelAgencyQueryTravelAgencyAddress()
        {
            // Kept non-null so fields other than "Address" survive a parse and write cycle.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="TravelAgencyQueryTravelAgencyAddress"/></returns>
        public static TravelAgencyQueryTravelAgencyAddress CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Always builds this class; the input is checked only so a null node fails early.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new TravelAgencyQueryTravelAgencyAddress();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Only the "Address" key is mapped; every other field in the object lands in
            // AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"Address", n => { Address = n.GetObjectValue<global::FenvaTo.RestClient.Models.AddressDetail>(global::FenvaTo.RestClient.Models.AddressDetail.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The nested object serializes itself, so its own unknown fields stay inside
            // "Address".
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.AddressDetail>("Address", Address);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}

using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
#pragma warning disable CS0618
namespace FenvaTo.RestClient.Models {
    /// <summary>The TicketQueryGetByLocator type.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TicketQueryGetByLocator : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets or sets the Locator property value. PNR Locator of the air booking associated with the tickets.</summary>
        public Locator? Locator { get; set; }
        /// <summary>Gets or sets the TicketNumber property value. TicketNumber of the air tickets being requested.</summary>
        public List<TicketNumber>? TicketNumber { get; set; }
        /// <summary>Gets or sets the Type property value. The type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.TicketQueryGetByLocator"/> and sets the default values.
        /// </summary>
        public TicketQueryGetByLocator()
        {
            // Starting with an empty dictionary lets unknown JSON properties be kept during
            // reading and written back later.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TicketQueryGetByLocator"/></returns>
        public static global::FenvaTo.RestClient.Models.TicketQueryGetByLocator CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A TicketQueryGetByLocator is always created, whatever discriminator the node holds.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.TicketQueryGetByLocator();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The "TicketNumber" key feeds a list of TicketNumber objects; the JSON property must
            // be an array of objects, not a single value.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"Locator", n => { Locator = n.GetObjectValue<global::FenvaTo.RestClient.Models.Locator>(global::FenvaTo.RestClient.Models.Locator.CreateFromDiscriminatorValue); } },
                {"TicketNumber", n => { TicketNumber = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TicketNumber>(global::FenvaTo.RestClient.Models.TicketNumber.CreateFromDiscriminatorValue)?.AsList(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Locator>("Locator", Locator);
            // TicketNumber is written as an array even when it holds one ticket; a null list is
            // handed to the writer unchanged.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TicketNumber>("TicketNumber", TicketNumber);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}

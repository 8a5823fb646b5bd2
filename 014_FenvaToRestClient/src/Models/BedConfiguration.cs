using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// One bed entry. Quantity is a nullable int and stays null when "quantity" is absent, which
    /// callers can tell apart from an explicit 0. The model does no range check, so negative values
    /// pass through.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BedConfiguration : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>bedType</summary>
        public string BedType { get; set; }
        /// <summary>quantity</summary>
        public int? Quantity { get; set; }
        /// <summary>size</summary>
        public string Size { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="BedConfiguration"/> and sets the default values.
        /// </summary>
        public BedConfiguration()
        {
            // Keeps members outside bedType, quantity and size for serialization.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>
        /// A <see cref="BedConfiguration"/>
        /// </returns>
        public static global::FenvaTo.RestClient.Models.BedConfiguration CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.BedConfiguration();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>
        /// A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;
        /// </returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                { "bedType", n => { BedType = n.GetStringValue(); } },
                { "quantity", n => { Quantity = n.GetIntValue(); } },
                { "size", n => { Size = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("bedType", BedType);
            // Null values are handed to the writer as they are. Whether an absent quantity is
            // written or skipped depends on the writer.
            writer.WriteIntValue("quantity", Quantity);
            writer.WriteStringValue("size", Size);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}

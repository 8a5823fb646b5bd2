using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    /// <summary>
    /// Unique stable identifier for the client accounting unit
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class AccountingID : IAdditionalDataHolder, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>
        /// key reference of an associated accountingInfo connected to object
        /// </summary>
        public string? AccountingRef { get; set; }
        /// <summary>
        /// Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.
        /// </summary>
        public IDictionary<string, object> AdditionalData { get; set;}
        /// <summary>
        /// Echoed value of the id string
        /// </summary>
        public string? Id { get; set; }
        /// <summary>
        /// Extendable type to hold final Identifier for this response
        /// </summary>
        public global::FenvaTo.RestClient.Models.Identifier? Identifier { get; set; }
        /// <summary>
        /// Not recommended for use
        /// </summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Models.AccountingID"/> and sets the default values.
        /// </summary>
        public AccountingID()
        {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.AccountingID"/></returns>
        public static global::FenvaTo.RestClient.Models.AccountingID CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // "@type" is the discriminator. Only the exact string "Accounting" selects the
            // subtype. A missing, null or other value, including a different case, gives a plain
            // AccountingID.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            return mappingValue switch
            {
                "Accounting" => new global::FenvaTo.RestClient.Models.Accounting(),
                _ => new global::FenvaTo.RestClient.Models.AccountingID(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                { "AccountingRef", n => { AccountingRef = n.GetStringValue(); } },
                { "id", n => { Id = n.GetStringValue(); } },
                { "Identifier", n => { Identifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.Identifier>(global::FenvaTo.RestClient.Models.Identifier.CreateFromDiscriminatorValue); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("AccountingRef", AccountingRef);
            writer.WriteStringValue("id", Id);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Identifier>("Identifier", Identifier);
            // Writing Type as "@type" is what lets a reader rebuild an Accounting as the subtype.
            // Changing Type changes which class a reader will create.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}

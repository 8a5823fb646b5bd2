using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    /// <summary>
    /// The AccountingResponse class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class AccountingResponse : global::FenvaTo.RestClient.Models.BaseResponse, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>
        /// Unique stable identifier for the client accounting unit
        /// </summary>
        public global::FenvaTo.RestClient.Models.AccountingID? Accounting { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.AccountingResponse"/></returns>
        public static new global::FenvaTo.RestClient.Models.AccountingResponse CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // No discriminator is read here, so this always returns AccountingResponse even if the
            // payload names a subtype.
            return new global::FenvaTo.RestClient.Models.AccountingResponse();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "Accounting", n => { Accounting = n.GetObjectValue<global::FenvaTo.RestClient.Models.AccountingID>(global::FenvaTo.RestClient.Models.AccountingID.CreateFromDiscriminatorValue); } },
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
            // Serialization is virtual, so an Accounting held in this property writes its own
            // extra fields as well.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.AccountingID>("Accounting", Accounting);
        }
    }
}

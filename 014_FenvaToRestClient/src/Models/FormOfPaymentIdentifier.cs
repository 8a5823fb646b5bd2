using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class FormOfPaymentIdentifier : IAdditionalDataHolder, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>
        /// Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.
        /// </summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// The FormOfPaymentRef property
        /// </summary>
#pragma warning disable CS1591
        public string FormOfPaymentRef
#pragma warning restore CS1591
        {
            get; set; 
        }
        /// <summary>
        /// The id property
        /// </summary>
#pragma warning disable CS1591
        public string Id
#pragma warning restore CS1591
        {
            get; set; 
        }
        /// <summary>
        /// The Identifier property
        /// </summary>
#pragma warning disable CS1591
        public Identifier Identifier
#pragma warning restore CS1591
        {
            get; set; 
        }
        /// <summary>
        /// The @type property
        /// </summary>
#pragma warning disable CS1591
        public string Type
#pragma warning restore CS1591
        {
            get; set; 
        }
        /// <summary>
        /// Instantiates a new <see cref="FormOfPaymentIdentifier"/> and sets the default values.
        /// </summary>
        public FormOfPaymentIdentifier()
        {
            // Empty map so unknown fields can be collected and written back without a null check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static FormOfPaymentIdentifier CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Always returns this class regardless of the "@type" value, which is only stored in
            // Type.
            return new FormOfPaymentIdentifier();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys are matched exactly as written, including the mixed casing of
            // "FormOfPaymentRef" versus "id".
            return new Dictionary<string, Action<IParseNode>>
            {
                { "FormOfPaymentRef", n => { FormOfPaymentRef = n.GetStringValue(); } },
                { "id", n => { Id = n.GetStringValue(); } },
                { "Identifier", n => { Identifier = n.GetObjectValue<Identifier>(global::FenvaTo.RestClient.Models.Identifier.CreateFromDiscriminatorValue); } },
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
            writer.WriteStringValue("FormOfPaymentRef", FormOfPaymentRef);
            writer.WriteStringValue("id", Id);
            writer.WriteObjectValue<Identifier>("Identifier", Identifier);
            // Type is written as stored and has no effect on how this object is created on read.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}

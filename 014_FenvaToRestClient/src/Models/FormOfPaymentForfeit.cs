using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Forfeit variant of the form of payment; inherits the reference, id, identifier and type
    /// marker and adds only the forfeit indicator.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class FormOfPaymentForfeit : FormOfPaymentID, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>
        /// The ForfeitInd property
        /// </summary>
#pragma warning disable CS1591
        public bool? ForfeitInd
#pragma warning restore CS1591
        {
            get; set; 
        }
        /// <summary>
        /// Creates a new instance of the <see cref="FormOfPaymentForfeit"/> and sets the default values.
        /// </summary>
        public FormOfPaymentForfeit() : base()
        {
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new FormOfPaymentForfeit CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Never reads the marker itself, so a node parsed through this entry point always
            // yields this class; subtype selection happens only in the base factory.
            return new FormOfPaymentForfeit();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Copies the base map first so the shared keys are still read, then adds this class's
            // key; a duplicate key here would throw at construction.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "forfeitInd", n => { ForfeitInd = n.GetBoolValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields and additional data are written before the forfeit flag, so the flag
            // follows them in the output.
            base.Serialize(writer);
            writer.WriteBoolValue("forfeitInd", ForfeitInd);
        }
    }
}

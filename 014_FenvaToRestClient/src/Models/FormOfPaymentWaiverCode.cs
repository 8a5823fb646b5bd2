using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Waiver code variant; adds a nested waiver code object to the inherited fields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class FormOfPaymentWaiverCode : FormOfPaymentID, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>
        /// The WaiverCode property
        /// </summary>
#pragma warning disable CS1591
        public WaiverCode WaiverCode
#pragma warning restore CS1591
        {
            get; set; 
        }
        /// <summary>
        /// Creates a new instance of the <see cref="FormOfPaymentWaiverCode"/> and sets the default values.
        /// </summary>
        public FormOfPaymentWaiverCode() : base()
        {
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new FormOfPaymentWaiverCode CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Always creates this class; variant choice is left to the base factory.
            return new FormOfPaymentWaiverCode();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Copies the base map and adds the waiver code key, read through its own factory.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "WaiverCode", n => { WaiverCode = n.GetObjectValue<WaiverCode>(global::FenvaTo.RestClient.Models.WaiverCode.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields and additional data are written before the waiver code.
            base.Serialize(writer);
            writer.WriteObjectValue<WaiverCode>("WaiverCode", WaiverCode);
        }
    }
}

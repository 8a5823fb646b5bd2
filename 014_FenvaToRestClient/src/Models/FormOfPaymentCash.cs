using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    [System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class FormOfPaymentCash : FormOfPaymentID, IParsable {
        public bool? AgentNonRefundableInd { get; set; }
        [Obsolete("This property is deprecated.")]
        public string Comment { get; set; }
        public string FreeText { get; set; }
        public bool? MiscellaneousInd { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public new static FormOfPaymentCash CreateFromDiscriminatorValue(IParseNode parseNode) {
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new FormOfPaymentCash();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"agentNonRefundableInd", n => { AgentNonRefundableInd = n.GetBoolValue(); } },
                {"Comment", n => { Comment = n.GetStringValue(); } },
                {"FreeText", n => { FreeText = n.GetStringValue(); } },
                {"miscellaneousInd", n => { MiscellaneousInd = n.GetBoolValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        public override void Serialize(ISerializationWriter writer) {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            base.Serialize(writer);
            writer.WriteBoolValue("agentNonRefundableInd", AgentNonRefundableInd);
            writer.WriteStringValue("Comment", Comment);
            writer.WriteStringValue("FreeText", FreeText);
            writer.WriteBoolValue("miscellaneousInd", MiscellaneousInd);
        }
    }
}

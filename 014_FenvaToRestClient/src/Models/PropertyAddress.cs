using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Adds no fields of its own; it reads and writes exactly what Address does, under its own type
    /// name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PropertyAddress : Address, IParsable 
    {
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new PropertyAddress CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node is only null-checked; the result is always a plain PropertyAddress.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new PropertyAddress();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Returns a fresh copy of the base map, so callers can change it without affecting
            // Address.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers());
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            base.Serialize(writer);
        }
    }
}

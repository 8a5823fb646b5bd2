namespace FenvaTo.RestClient.Models {
    using System;
    using System.Collections.Generic;
    using Microsoft.Kiota.Abstractions.Extensions;
    using Microsoft.Kiota.Abstractions.Serialization;
    /// <summary>
    /// Unique reference identifiers for the ticket associated with the traveler.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class TicketDesignators : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>
        /// Keys with no entry in GetFieldDeserializers are kept here and written back last by
        /// Serialize.
        /// </summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Unique identifier associated with the ticket.</summary>
        public string TicketDesignator { get; set; }
        /// <summary>
        /// Reference to the associated traveler identifiers.
        /// </summary>
        public List<TravelerIdentifierRef> TravelerIdentifierRef { get; set; }
        /// <summary>Type of traveler.</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="TicketDesignators"/> and sets the default values.
        /// </summary>
        public TicketDesignators()
        {
            // Set to an empty dictionary so unknown keys always have somewhere to go, even on an
            // empty object.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static TicketDesignators CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Always builds this type; the "@type" value is read into Type and never used to pick
            // a subclass.
            return new TicketDesignators();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys are matched exactly, so "@type" must keep its leading at sign to line up with
            // Serialize.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"TicketDesignator", n => { TicketDesignator = n.GetStringValue(); } },
                {"TravelerIdentifierRef", n => { TravelerIdentifierRef = n.GetCollectionOfObjectValues<TravelerIdentifierRef>(FenvaTo.RestClient.Models.TravelerIdentifierRef.CreateFromDiscriminatorValue)?.AsList(); } },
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
            writer.WriteStringValue("TicketDesignator", TicketDesignator);
            writer.WriteCollectionOfObjectValues<TravelerIdentifierRef>("TravelerIdentifierRef", TravelerIdentifierRef);
            // Written under "@type" so that a reader using the same key table can restore the Type
            // property.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}

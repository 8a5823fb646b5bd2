namespace FenvaTo.RestClient.Models {
    using System;
    using System.Collections.Generic;
    using Microsoft.Kiota.Abstractions.Extensions;
    using Microsoft.Kiota.Abstractions.Serialization;
    /// <summary>
    /// Information on the entity responsible for issuing the ticket.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class TicketingAgency : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>
        /// Keys not listed in GetFieldDeserializers are stored here and written after the typed
        /// fields.
        /// </summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The passenger record locator.</summary>
        public string Code { get; set; }
        /// <summary>
        /// Product Reference
        /// </summary>
        public List<string> ProductRef { get; set; }
        /// <summary>
        /// Identifies the flight associated with this ticket.
        /// </summary>
        public List<int?> SegmentSequenceList { get; set; }
        /// <summary>The current ticket agency.</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="TicketingAgency"/> and sets the default values.
        /// </summary>
        public TicketingAgency()
        {
            // Starts empty so unknown keys have a target on any instance.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static TicketingAgency CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Always this type; "@type" is only copied into Type, not used to choose a class.
            return new TicketingAgency();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                {"Code", n => { Code = n.GetStringValue(); } },
                {"ProductRef", n => { ProductRef = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                {"SegmentSequenceList", n => { SegmentSequenceList = n.GetCollectionOfPrimitiveValues<int?>()?.AsList(); } },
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
            writer.WriteStringValue("Code", Code);
            writer.WriteCollectionOfPrimitiveValues<string>("ProductRef", ProductRef);
            // The same int? element type is used on write, so a round trip keeps null entries.
            writer.WriteCollectionOfPrimitiveValues<int?>("SegmentSequenceList", SegmentSequenceList);
            // The "@type" key must match the one in the deserializer table for Type to come back.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}

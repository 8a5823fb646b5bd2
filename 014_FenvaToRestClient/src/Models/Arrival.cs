using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class Arrival : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The date property</summary>
        public Date? Date { get; set; }
        /// <summary>The location property</summary>
        public string Location { get; set; }
        /// <summary>The time property</summary>
        public string Time { get; set; }
        /// <summary>The type property</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new Arrival and sets the default values.
        /// </summary>
        public Arrival()
        {
            // Starts empty so that unknown JSON members found while parsing have somewhere to go
            // and are written back out by Serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.Arrival CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if (parseNode == null)
                throw new ArgumentNullException(nameof(parseNode));
            // The "@type" member chooses the concrete class before any fields are read, so a
            // subtype's own deserializers are the ones that get used.
            var mappingValueNode = parseNode.GetChildNode("@type");
            if (mappingValueNode != null)
            {
                var mappingValue = mappingValueNode.GetStringValue();
                // The match is exact and case-sensitive. A missing tag, a null tag or an unknown
                // value all fall through to a plain Arrival.
                switch (mappingValue)
                {
                    // An "ArrivalDetail" tag yields the subclass, so that its country and terminal
                    // fields are read instead of going into AdditionalData.
                    case "ArrivalDetail": return new global::FenvaTo.RestClient.Models.ArrivalDetail();
                }
            }
            return new global::FenvaTo.RestClient.Models.Arrival();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys must match the JSON member names exactly. Members not listed here are kept in
            // AdditionalData rather than being dropped.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"date", n => { Date = n.GetDateValue(); } },
                {"location", n => { Location = n.GetStringValue(); } },
                {"time", n => { Time = n.GetStringValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException(nameof(writer));
            writer.WriteDateValue("date", Date);
            writer.WriteStringValue("location", Location);
            writer.WriteStringValue("time", Time);
            // The tag is written from Type, so an ArrivalDetail built in code with Type left null
            // goes out untagged and will read back as a plain Arrival.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}

using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    [System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class FlightSegmentSelection : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        [Obsolete("This property is deprecated.")]
        public bool? SendPassiveNotificationInd { get; set; }
        /// <summary>List of unpriced flight segment ID's (created in a flightsAvailable response message)</summary>
        public List<string> UnpricedFlightSegmentIDRefs { get; set; }
        /// <summary>
        /// Instantiates a new FlightSegmentSelection and sets the default values.
        /// </summary>
        public FlightSegmentSelection() {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static FlightSegmentSelection CreateFromDiscriminatorValue(IParseNode parseNode) {
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new FlightSegmentSelection();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"sendPassiveNotificationInd", n => { SendPassiveNotificationInd = n.GetBoolValue(); } },
                {"unpricedFlightSegmentIDRefs", n => { UnpricedFlightSegmentIDRefs = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        public virtual void Serialize(ISerializationWriter writer) {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteBoolValue("sendPassiveNotificationInd", SendPassiveNotificationInd);
            writer.WriteCollectionOfPrimitiveValues<string>("unpricedFlightSegmentIDRefs", UnpricedFlightSegmentIDRefs);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}

using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// This structure contains sets of guest rooms with similar design and implementation attributes. Room type attributes include data related to non-smoking rooms,
    /// specialized room design for the disabled, number of beds, bed type and room category attributes. An example category could be "King bed, non-smoking" or "Single
    /// bed, accessible room".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class RoomTypeDetail : RoomType, IParsable 
    {
        /// <summary>
        /// Identifies any additional details associated with the room type.
        /// </summary>
        public AdditionalDetails? AdditionalDetails { get; set; }
        /// <summary>
        /// This attribute indicates whether this room type is an alternate. An alternate room type is coded as this indicator as being alternate with date ranges; as
        /// opposed to data providers dumping the data into multiple room types coded as alternates.
        /// </summary>
        public bool? AlternateInd { get; set; }
        /// <summary>
        /// Indicates whether CRO information has been modified as a result of conversion processing. This is not used in multi hotel void situations.
        /// </summary>
        public bool? ConvertedInd { get; set; }
        /// <summary>
        /// When an entire inventory bucket (ie one repeating group of specifically dated records from Hotel Detail) are used for availability processing, this indicator shows that. For
        /// instance, if the hotel bucket only has this room type in it, then this indicator is set to true. However, RM uses a different code for the same situation.
        /// </summary>
        public int? NumberOfUnits { get; set; }
        /// <summary>
        /// This is used by the CDF2.1supplier to map a room in HotelDescriptive content to one micros roomcategory. However, there are some micros that are roomand others that are rate code. So if the system sees
        /// RP in this attribute then it knows this isn't really a room code.
        /// </summary>
        public string? ReqdGuaranteeType { get; set; }
        /// <summary>
        /// This is used for availability processing to indicate that the room type should show up A party of guests can reserve at least one unit of this room type. However, RM uses a different code to indicate the same situation.
        /// </summary>
        public bool? RoomInd { get; set; }
        /// <summary>
        /// Minimum occupancy requirements for the room type.
        /// </summary>
        public List<RoomOccupancy>? RoomOccupancy { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.RoomTypeDetail"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.RoomTypeDetail CreateFromDiscriminatorValue(IParseNode parseNode) {
            // This hides the base factory with "new" and always returns RoomTypeDetail; the choice
            // of subtype from "@type" is made only by RoomType.CreateFromDiscriminatorValue.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.RoomTypeDetail();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The base deserializers are copied first and this type's keys are added on top;
            // adding a key that already exists in the base would throw from the collection
            // initializer.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"AdditionalDetails", n => { AdditionalDetails = n.GetObjectValue<global::FenvaTo.RestClient.Models.AdditionalDetails>(global::FenvaTo.RestClient.Models.AdditionalDetails.CreateFromDiscriminatorValue); } },
                {"alternateInd", n => { AlternateInd = n.GetBoolValue(); } },
                {"convertedInd", n => { ConvertedInd = n.GetBoolValue(); } },
                {"numberOfUnits", n => { NumberOfUnits = n.GetIntValue(); } },
                {"reqdGuaranteeType", n => { ReqdGuaranteeType = n.GetStringValue(); } },
                {"roomInd", n => { RoomInd = n.GetBoolValue(); } },
                {"RoomOccupancy", n => { RoomOccupancy = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.RoomOccupancy>(global::FenvaTo.RestClient.Models.RoomOccupancy.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            // The null check comes before the base call so a null writer fails here with this
            // method's parameter name.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base writes its fields and then AdditionalData, so this type's fields come after
            // the unknown ones, and AdditionalData must not be written a second time here.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.AdditionalDetails>("AdditionalDetails", AdditionalDetails);
            writer.WriteBoolValue("alternateInd", AlternateInd);
            writer.WriteBoolValue("convertedInd", ConvertedInd);
            writer.WriteIntValue("numberOfUnits", NumberOfUnits);
            writer.WriteStringValue("reqdGuaranteeType", ReqdGuaranteeType);
            writer.WriteBoolValue("roomInd", RoomInd);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.RoomOccupancy>("RoomOccupancy", RoomOccupancy);
        }
    }
}

using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// The primaryContact object differs from the travelerInformation object in that while the travelerInformation object requires at least one set of traveler name data, the primaryContact object is an additional optional sequence. Unlike the travelerInformation object, shareWith is a required attribute on the primaryContact object. It defines which selling supplier systems the primary contact data will be shared with and is required for each set of primaryContact data. When communicating at a structured transport itinerary level the primaryContact data is associated with corresponding goods and service products to support complex contractual facilitations. It is certainly the case that some elements, such as special service requests may be specific to a passenger even when communicating at a structured itinerary level. In this context the shareWith element might be safely defaulted to ALL to avoid the need to send additional set(s) of primary contact data.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PrimaryContact : PrimaryContactID, IParsable
    {
        /// <summary>Indicates if individual has denied their right to contact information on file being shared for marketing purposes. 1G reserves this data. Not operative as of 2.10.</summary>
        public bool? ContactInformationRefusedInd { get; set; }
        /// <summary>Traveler email details.</summary>
        public Email? Email { get; set; }
        /// <summary>The defined value list for this element is limited to those required for single supply chain communication and will be expanded to the full value list need for multi supply chain communication from the conversion implemented for ACH remarks.</summary>
        public ShareWithEnum? ShareWith { get; set; }
        /// <summary>Restrict sharing to one or more suppliers.</summary>
        public List<string>? ShareWithSupplier { get; set; }
        /// <summary>
        /// Read and written under "Telephone". A null value is passed to the writer as it stands.
        /// </summary>
        public Telephone? Telephone { get; set; }
        /// <summary>Key data elements: Must be specified if primaryContact/shareWith is not “NONE”. Associates additional or required IDs to a given traveler. For example, for a government required "passport ID", a personal detail "frequent flier ID", or a detail code like "traveling for business". The TravelerIdentifier object was introduced to facilitate consistent standardized value lists to support exchanges of passenger information as recommended by IATA committees (PAXLST, PNRGOV, etc). The TravelerIdentifier object is intended for exchange of secure traveler data such as visa, passport, and frequent flyer information. Support for this object in Miscellaneous Remark elements (MiscellaneousRemark) is being added in 2.0 to facilitate exchange of passenger data between operating systems within the TravelPort family of Products. The TravelerIdentifier object was defined using existing framework data types and restrictions to facilitate design compliance.</summary>
        public TravelerIdentifier? TravelerIdentifier { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new PrimaryContact CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Rejects a null node. The factory always returns this type and never inspects
            // "@type".
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new PrimaryContact();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Extends the PrimaryContactID map. The collection initializer uses Add, so a key
            // repeated from the base would throw ArgumentException.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"contactInformationRefusedInd", n => { ContactInformationRefusedInd = n.GetBoolValue(); } },
                {"Email", n => { Email = n.GetObjectValue<global::FenvaTo.RestClient.Models.Email>(global::FenvaTo.RestClient.Models.Email.CreateFromDiscriminatorValue); } },
                {"shareWith", n => { ShareWith = n.GetEnumValue<ShareWithEnum>(); } },
                {"shareWithSupplier", n => { ShareWithSupplier = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                {"Telephone", n => { Telephone = n.GetObjectValue<global::FenvaTo.RestClient.Models.Telephone>(global::FenvaTo.RestClient.Models.Telephone.CreateFromDiscriminatorValue); } },
                {"TravelerIdentifier", n => { TravelerIdentifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.TravelerIdentifier>(global::FenvaTo.RestClient.Models.TravelerIdentifier.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            // Checked before the base call so that a null writer fails before anything is written.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // PrimaryContactID fields are written first, then the contact fields in a fixed order.
            base.Serialize(writer);
            writer.WriteBoolValue("contactInformationRefusedInd", ContactInformationRefusedInd);
            writer.WriteObjectValue<Email>("Email", Email);
            // The enum is written through the Kiota writer. An unset ShareWith stays null, even
            // though the type summary describes shareWith as required.
            writer.WriteEnumValue<ShareWithEnum>("shareWith", ShareWith);
            // Written as a JSON array of strings. A null list is passed through as it stands.
            writer.WriteCollectionOfPrimitiveValues<string>("shareWithSupplier", ShareWithSupplier);
            writer.WriteObjectValue<Telephone>("Telephone", Telephone);
            writer.WriteObjectValue<TravelerIdentifier>("TravelerIdentifier", TravelerIdentifier);
        }
    }
}

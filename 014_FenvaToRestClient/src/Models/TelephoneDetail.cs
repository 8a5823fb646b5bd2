using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
#pragma warning disable CS0618
namespace FenvaTo.RestClient.Models
{
    // Extends Telephone, so it inherits Role from "role" while also having EnumTelephoneRole from
    // "Enum_TelephoneRole". The two properties are separate and are not kept in sync.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class TelephoneDetail : global::FenvaTo.RestClient.Models.Telephone, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    #pragma warning restore CS1591
    {
#nullable enable
        /// <summary>User comments are coded entered by the originating user to add information.</summary>
        public global::FenvaTo.RestClient.Models.Comment? Comment { get; set; }
#nullable restore
        /// <summary>A value of true indicates that this phone should be the default phone for the communication method indicated by its role.</summary>
        public bool? DefaultInd { get; set; }
        /// <summary>Specifies how the phone is used by the traveler. &lt;br/&gt;&lt;b&gt;Basic&lt;/b&gt;&lt;br/&gt;&lt;b&gt;Business&lt;/b&gt;&lt;br/&gt;&lt;b&gt;Facsimile&lt;/b&gt;&lt;br/&gt;&lt;b&gt;Contact&lt;/b&gt;&lt;br/&gt;&lt;b&gt;Default&lt;/b&gt;&lt;br/&gt;&lt;b&gt;Home&lt;/b&gt;&lt;br/&gt;&lt;b&gt;Mobile&lt;/b&gt;</summary>
        public global::FenvaTo.RestClient.Models.Enum_TelephoneRole? EnumTelephoneRole { get; set; }
#nullable enable
        /// <summary>Describes the intended location of the PhoneAssociation.</summary>
        public string? PhoneLocationType { get; set; }
        /// <summary>Describes the use of the Telephone Number.  &lt;br/&gt;&lt;b&gt;Mobile&lt;/b&gt; - Mobile Telephone called by the user.&lt;br/&gt;&lt;b&gt;Boss&lt;/b&gt; - Secretary or Boss of the individual.&lt;br/&gt;&lt;b&gt;Joint&lt;/b&gt; - A telephone number that can be called for more than one individual.&lt;br/&gt;&lt;b&gt;Forward&lt;/b&gt; - Call Forwarding enabled.</summary>
        public string? PhoneTechType { get; set; }
        /// <summary>Indicates the use (Business, Home or NULL) of the Telephone Number.</summary>
        public string? PhoneUseType { get; set; }
        /// <summary>Personal code associated with a phone number.</summary>
        public string? Pin { get; set; }
#nullable restore
        /// <summary>The highest numbered priority is used.</summary>
        public int? Priority { get; set; }
        /// <summary>Indicates that communication of the information is prohibited onward to third parties without express written permission of the customer.</summary>
        public global::FenvaTo.RestClient.Models.Privacy? Privacy { get; set; }
        /// <summary>A value of true indicates that this information is provided or deliverable (e.g. provisioning information). A value of false would indicate that the information is collected but not provided or delivered to any downstream source.</summary>
        public bool? ProvisionedInd { get; set; }
#nullable enable
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TelephoneDetail"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.TelephoneDetail CreateFromDiscriminatorValue(IParseNode parseNode)
#nullable restore
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Always a TelephoneDetail. The choice of this subtype is made in Telephone's factory.
            return new global::FenvaTo.RestClient.Models.TelephoneDetail();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Base entries are copied first, so fields such as "phoneNumber" and "@type" keep
            // working. The added keys mix PascalCase and camelCase to match the service.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "Comment", n => { Comment = n.GetObjectValue<global::FenvaTo.RestClient.Models.Comment>(global::FenvaTo.RestClient.Models.Comment.CreateFromDiscriminatorValue); } },
                { "defaultInd", n => { DefaultInd = n.GetBoolValue(); } },
                { "Enum_TelephoneRole", n => { EnumTelephoneRole = n.GetEnumValue<global::FenvaTo.RestClient.Models.Enum_TelephoneRole>(); } },
                { "phoneLocationType", n => { PhoneLocationType = n.GetStringValue(); } },
                { "phoneTechType", n => { PhoneTechType = n.GetStringValue(); } },
                { "phoneUseType", n => { PhoneUseType = n.GetStringValue(); } },
                { "pin", n => { Pin = n.GetStringValue(); } },
                { "priority", n => { Priority = n.GetIntValue(); } },
                { "Privacy", n => { Privacy = n.GetObjectValue<global::FenvaTo.RestClient.Models.Privacy>(global::FenvaTo.RestClient.Models.Privacy.CreateFromDiscriminatorValue); } },
                { "provisionedInd", n => { ProvisionedInd = n.GetBoolValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base Serialize runs first and already writes "@type" and AdditionalData. The
            // detail fields follow after those.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Comment>("Comment", Comment);
            writer.WriteBoolValue("defaultInd", DefaultInd);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.Enum_TelephoneRole>("Enum_TelephoneRole", EnumTelephoneRole);
            writer.WriteStringValue("phoneLocationType", PhoneLocationType);
            writer.WriteStringValue("phoneTechType", PhoneTechType);
            writer.WriteStringValue("phoneUseType", PhoneUseType);
            writer.WriteStringValue("pin", Pin);
            writer.WriteIntValue("priority", Priority);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Privacy>("Privacy", Privacy);
            writer.WriteBoolValue("provisionedInd", ProvisionedInd);
        }
    }
}
#pragma warning restore CS0618

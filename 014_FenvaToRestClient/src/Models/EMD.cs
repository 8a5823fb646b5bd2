using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class EMD : global::FenvaTo.RestClient.Models.EMDID, global::Microsoft.Kiota.Abstractions.Serialization.IParsable
    {
        /// <summary>The AgencyInfo property</summary>
        public global::FenvaTo.RestClient.Models.AgencyInfo? AgencyInfo { get; set; }
        /// <summary>The AssociatedTicketNumber property</summary>
        public global::FenvaTo.RestClient.Models.TicketNumber? AssociatedTicketNumber { get; set; }
        /// <summary>The EMDSegment property</summary>
        public List<global::FenvaTo.RestClient.Models.EMDSegment>? EMDSegment { get; set; }
        /// <summary>The ESAC property</summary>
        public string? ESAC { get; set; }
        /// <summary>The FormOfPayment property</summary>
        public global::FenvaTo.RestClient.Models.FormOfPayment? FormOfPayment { get; set; }
        /// <summary>The PersonName property</summary>
        public global::FenvaTo.RestClient.Models.PersonName? PersonName { get; set; }
        /// <summary>The ReservationLocator property</summary>
        public List<global::FenvaTo.RestClient.Models.SupplierLocator>? ReservationLocator { get; set; }
        /// <summary>The Restrictions property</summary>
        public List<string>? Restrictions { get; set; }
        /// <summary>The TotalAmount property</summary>
        public global::FenvaTo.RestClient.Models.TotalAmount? TotalAmount { get; set; }
#if NETSTANDARD2_1_OR_GREATER || !(NETFRAMEWORK || NETCOREAPP3_0_OR_GREATER) && !(NETFRAMEWORK || NETSTANDARD2_1_OR_GREATER || NETCOREAPP2_2_OR_GREATER)
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.EMD"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
#else
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.EMD"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
#endif
        public static new global::FenvaTo.RestClient.Models.EMD CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode)
        {
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            return mappingValue switch
            {
                "EMDSummary" => new global::FenvaTo.RestClient.Models.EMDSummary(),
                _ => new global::FenvaTo.RestClient.Models.EMD(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
#if NETSTANDARD2_1_OR_GREATER || !(NETFRAMEWORK || NETCOREAPP3_0_OR_GREATER) && !(NETFRAMEWORK || NETSTANDARD2_1_OR_GREATER || NETCOREAPP2_2_OR_GREATER)
        public override global::System.Collections.Generic.IDictionary<string, global::System.Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>> GetFieldDeserializers()
#else
        public override global::System.Collections.Generic.IDictionary<string, global::System.Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>> GetFieldDeserializers()
#endif
        {
            return new global::System.Collections.Generic.Dictionary<string, global::System.Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>>(base.GetFieldDeserializers())
            {
                { "AgencyInfo", n => { AgencyInfo = n.GetObjectValue<global::FenvaTo.RestClient.Models.AgencyInfo>(global::FenvaTo.RestClient.Models.AgencyInfo.CreateFromDiscriminatorValue); } },
                { "AssociatedTicketNumber", n => { AssociatedTicketNumber = n.GetObjectValue<global::FenvaTo.RestClient.Models.TicketNumber>(global::FenvaTo.RestClient.Models.TicketNumber.CreateFromDiscriminatorValue); } },
                { "EMDSegment", n => { EMDSegment = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.EMDSegment>(global::FenvaTo.RestClient.Models.EMDSegment.CreateFromDiscriminatorValue)?.AsList(); } },
                { "ESAC", n => { ESAC = n.GetStringValue(); } },
                { "FormOfPayment", n => { FormOfPayment = n.GetObjectValue<global::FenvaTo.RestClient.Models.FormOfPayment>(global::FenvaTo.RestClient.Models.FormOfPayment.CreateFromDiscriminatorValue); } },
                { "PersonName", n => { PersonName = n.GetObjectValue<global::FenvaTo.RestClient.Models.PersonName>(global::FenvaTo.RestClient.Models.PersonName.CreateFromDiscriminatorValue); } },
                { "ReservationLocator", n => { ReservationLocator = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.SupplierLocator>(global::FenvaTo.RestClient.Models.SupplierLocator.CreateFromDiscriminatorValue)?.AsList(); } },
                { "Restrictions", n => { Restrictions = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                { "TotalAmount", n => { TotalAmount = n.GetObjectValue<global::FenvaTo.RestClient.Models.TotalAmount>(global::FenvaTo.RestClient.Models.TotalAmount.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
#if NETSTANDARD2_1_OR_GREATER || !(NETFRAMEWORK || NETCOREAPP3_0_OR_GREATER) && !(NETFRAMEWORK || NETSTANDARD2_1_OR_GREATER || NETCOREAPP2_2_OR_GREATER)
        public override void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer)
#else
        public override void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer)
#endif
        {
            _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.AgencyInfo>("AgencyInfo", AgencyInfo);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.TicketNumber>("AssociatedTicketNumber", AssociatedTicketNumber);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.EMDSegment>("EMDSegment", EMDSegment);
            writer.WriteStringValue("ESAC", ESAC);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.FormOfPayment>("FormOfPayment", FormOfPayment);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PersonName>("PersonName", PersonName);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.SupplierLocator>("ReservationLocator", ReservationLocator);
            writer.WriteCollectionOfPrimitiveValues<string>("Restrictions", Restrictions);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.TotalAmount>("TotalAmount", TotalAmount);
        }
    }
}

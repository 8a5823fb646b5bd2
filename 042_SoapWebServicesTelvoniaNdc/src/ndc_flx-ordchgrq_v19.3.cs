/*
 * Defines XML-serializable data classes for the OrderChangeRQ message namespace, one per schema
 * type, each tagged with the schema type and root element it maps to. They form a hierarchy rooted
 * in SupplierCoreRepType9, which extends ActorObjectType8. From it, a retailer branch adds ids and
 * contacts, then an agent user, then three party roles. An airline branch adds an airline id and
 * name. There is no logic: XmlSerializer reads the attributes to map each property to an element
 * or attribute, and to pick the concrete subclass on the wire.
 */
namespace SoapWebServices.Telvonia.Ndc
{
    // The XmlInclude list names every subtype, direct or indirect, that XmlSerializer must know
    // about. A property typed as this base can then hold any of them, and the serializer writes or
    // reads the concrete type through xsi:type. A subtype left off the list fails at serialization
    // time when it is assigned through a base-typed member. IsNullable = true on the root means a
    // null root object is written as an element marked xsi:nil.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerType7))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType7))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType7))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType7))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType7))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineCoreRepType8))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType8))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType7))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType7))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType7))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType7))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType7))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType7))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType7))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType7))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType7))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType7))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType7))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType7))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType8))]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName = "SupplierCoreRepType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("SupplierCoreRepType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    public class SupplierCoreRepType9 : ActorObjectType8
    {
        // Serialized as an OtherIDs wrapper element holding one OtherID element per array entry. A
        // null array writes no wrapper. IsNullable = false means null entries get no xsi:nil
        // placeholder. Elements of subclasses follow these inherited members in the output.
        [global::System.Xml.Serialization.XmlArrayItemAttribute("OtherID", IsNullable = false)]
        public SupplierCoreRepTypeOtherID8[] OtherIDs { get; set; }
    }
    /// <summary>
    /// Only the retailer-side types are listed here. The airline subtypes derive from the sibling
    /// class AirlineCoreRepType8, not from this one.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailerMsgPartyCoreType7))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType7))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType7))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType7))]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName = "RetailerType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("RetailerType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    public class RetailerType7 : SupplierCoreRepType9
    {
        /// <summary>
        /// Uses the RetailerID7 wrapper class rather than RetailerID_Type8 directly. The RetailerID
        /// element is declared with an anonymous type in the schema, and this property carries that
        /// mapping.
        /// </summary>
        public RetailerID7 RetailerID { get; set; }
        /// <summary>
        /// Works like OtherIDs: a Contacts wrapper with one Contact element per entry. It is
        /// written after RetailerID and after every inherited element.
        /// </summary>
        [global::System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable = false)]
        public ContactsContact8[] Contacts { get; set; }
    }
    /// <summary>
    /// AnonymousType = true marks this as the element's unnamed inline type, so no type name of its
    /// own goes into xsi:type. All content comes from RetailerID_Type8. As a root element,
    /// IsNullable = false means a null value is not written as xsi:nil.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("RetailerID", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = false)]
    public class RetailerID7 : RetailerID_Type8
    {
    }
    /// <summary>
    /// Sits between RetailerType7 and the three role types below. The agent user is then shared by
    /// all of them, and those roles are the only subtypes it has to declare.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType7))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType7))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType7))]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName = "RetailerMsgPartyCoreType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("RetailerMsgPartyCoreType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    public class RetailerMsgPartyCoreType7 : RetailerType7
    {
        /// <summary>
        /// Serialized as an AgentUser element after the inherited retailer elements. A null value
        /// leaves the element out.
        /// </summary>
        public AgentUser7 AgentUser { get; set; }
    }
    /// <summary>
    /// The participant role is the only one of the three that adds data of its own, a sequence
    /// number.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName = "RetailSupplierParticipantType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("RetailSupplierParticipantType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    public class RetailSupplierParticipantType7 : RetailerMsgPartyCoreType7
    {
        /// <summary>
        /// Written as an XML attribute, not an element. The value is kept as a string, so C# does
        /// not check that it is a positive integer. For example, "0" or "abc" would be assigned
        /// without complaint. A null value omits the attribute.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
        public string SequenceNumber { get; set; }
    }
    /// <summary>
    /// The body is empty. The class still exists so that the recipient role gets its own xsi:type
    /// name and is read back as this class rather than as the base party type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName = "RetailSupplierRecipientType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("RetailSupplierRecipientType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    public class RetailSupplierRecipientType7 : RetailerMsgPartyCoreType7
    {
    }
    /// <summary>
    /// Same pattern as the recipient type. Only the XML type name tells the sender role apart.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName = "RetailSupplierSenderType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("RetailSupplierSenderType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    public class RetailSupplierSenderType7 : RetailerMsgPartyCoreType7
    {
    }
    // The airline counterpart of RetailerType7. Its include list covers the airline party, carrier
    // and airline-role subtypes, so any of them can stand where this type or SupplierCoreRepType9
    // is declared.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(AirlineMsgPartyCoreType8))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType7))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType7))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType7))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType7))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType7))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType7))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType7))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType7))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType7))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType7))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType7))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType7))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierType8))]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName = "AirlineCoreRepType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("AirlineCoreRepType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    public class AirlineCoreRepType8 : SupplierCoreRepType9
    {
        // Written as an AirlineID element after the inherited OtherIDs wrapper. A null value
        // leaves the element out.
        public AirlineID8 AirlineID { get; set; }
        // A plain string element placed after AirlineID. A null value omits the element, while an
        // empty string still writes an empty Name element.
        public string Name { get; set; }
    }
}

namespace webservices.amadeus
{

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AirlineMsgPartyCoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineParticipantType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierParticipantType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineParticipantType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierParticipantType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineRecipientType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineRecipientType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierRecipientType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierRecipientType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(POA_AirlineSenderType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ORA_AirlineSenderType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatingCarrierSenderType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MarketingCarrierSenderType4))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AirlineMsgPartyCoreType4 : AirlineCoreRepType4
    {

        public AgentUser4 AgentUser;

        public Disclosures4 Disclosures;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "POA_AirlineParticipantType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class POA_AirlineParticipantType4 : AirlineMsgPartyCoreType4
    {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
        public string SequenceNumber;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OperatingCarrierParticipantType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OperatingCarrierParticipantType4 : AirlineMsgPartyCoreType4
    {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
        public string SequenceNumber;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ORA_AirlineParticipantType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ORA_AirlineParticipantType4 : AirlineMsgPartyCoreType4
    {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
        public string SequenceNumber;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MarketingCarrierParticipantType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarketingCarrierParticipantType4 : AirlineMsgPartyCoreType4
    {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "positiveInteger")]
        public string SequenceNumber;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "POA_AirlineRecipientType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class POA_AirlineRecipientType4 : AirlineMsgPartyCoreType4
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ORA_AirlineRecipientType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ORA_AirlineRecipientType4 : AirlineMsgPartyCoreType4
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OperatingCarrierRecipientType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OperatingCarrierRecipientType4 : AirlineMsgPartyCoreType4
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MarketingCarrierRecipientType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarketingCarrierRecipientType4 : AirlineMsgPartyCoreType4
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "POA_AirlineSenderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class POA_AirlineSenderType4 : AirlineMsgPartyCoreType4
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ORA_AirlineSenderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ORA_AirlineSenderType4 : AirlineMsgPartyCoreType4
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OperatingCarrierSenderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OperatingCarrierSenderType4 : AirlineMsgPartyCoreType4
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MarketingCarrierSenderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarketingCarrierSenderType4 : AirlineMsgPartyCoreType4
    {
    }

    [System.Xml.Serialization.XmlRootAttribute("Document", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Document4 : MsgDocumentType4
    {
    }
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MsgDocumentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MsgDocumentType4
    {
        public MetaBaseType4 Metadata;

        public string Name;

        public string ReferenceVersion;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string id;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MetaBaseType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MetaBaseType4
    {
    }

    [System.Xml.Serialization.XmlRootAttribute("DefaultPolicy", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DefaultPolicy4 : PolicyDefaultType4
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PolicyDefaultType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PolicyDefaultType4
    {
        [System.Xml.Serialization.XmlElementAttribute("Policy")]
        public PolicyDefaultTypePolicy4[] Policy;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PolicyDefaultTypePolicy4
    {
        public bool DataPolicyInd;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataPolicyIndSpecified;

        public string PolicyID;

        public object Type;

        [System.Xml.Serialization.XmlElementAttribute("Description", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PolicyLink", typeof(string), DataType = "anyURI")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType36 ItemElementName;

        public NodePath4 NodePath;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    [System.Xml.Serialization.XmlRootAttribute("Policies", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Policies4
    {
        [System.Xml.Serialization.XmlElementAttribute("Policy")]
        public PoliciesPolicy4[] Policy;
    }

    [System.Xml.Serialization.XmlRootAttribute("PolicyAugmentation", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PolicyAugmentation4 : PolicyAugmentationType4
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PolicyAugmentationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PolicyAugmentationType4
    {
        [System.Xml.Serialization.XmlElementAttribute("Policy")]
        public PolicyAugmentationTypePolicy4[] Policy;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PolicyAugmentationTypePolicy4
    {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PolicyType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PolicyType5 : CoreBaseType4
    {

        [System.Xml.Serialization.XmlArrayItemAttribute("Node", IsNullable = false)]
        public PolicyTypeNode4[] Nodes;

        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable = false)]
        public LinkDescriptionType5[] Descriptions;

        public PolicyTypeMetadata4 Metadata;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PolicyType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "LinkDescriptionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LinkDescriptionType5
    {
        [System.Xml.Serialization.XmlArrayItemAttribute("Link", IsNullable = false)]
        public LinkFormattedType4[] Links;

        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable = false)]
        public string[] Texts;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LangCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime Timestamp;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Title;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "LinkFormattedType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LinkFormattedType4 : CoreBaseType4
    {
        [System.Xml.Serialization.XmlElementAttribute("Link")]
        public LinkFormattedTypeLink4[] Link;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LinkFormattedTypeLink4 : CoreBaseType4
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Context;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Text;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "anyURI")]
        public string Value;
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LinkFormattedType4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PolicyType5))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CoreBaseType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CoreBaseType4
    {

        public AugPointAssocType4 AugPointAssocs;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string Key;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Seq;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AugPointAssocType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AugPointAssocType4
    {
        [System.Xml.Serialization.XmlElementAttribute("AugPointAssoc")]
        public AugPointAssocTypeAugPointAssoc4[] AugPointAssoc;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AugPointAssocTypeAugPointAssoc4
    {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string KeyRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Seq;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PolicyTypeMetadata4 : MetaBaseType4
    {

        [System.Xml.Serialization.XmlElementAttribute("Remarks")]
        public V172_RemarkType4[] Remarks;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PolicyCode;

        public PolicyTypeMetadataEncodingScheme4 EncodingScheme;

        [System.Xml.Serialization.XmlElementAttribute("ValidPeriod")]
        public PolicyTypeMetadataValidPeriod4[] ValidPeriod;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EncSchemeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EncSchemeType4
    {

        public EncSchemeTypeDetail4 Detail;

        public EncSchemeTypeMetadata4 Metadata;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string Key;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OwnerCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OwnerType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OwnerName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SchemeToken;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EncSchemeTypeDetail4
    {

        [System.Xml.Serialization.XmlElementAttribute("SupportedDomain")]
        public EncSchemeTypeDetailSupportedDomain4[] SupportedDomain;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SchemeName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SchemePurpose;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "anyURI")]
        public string Scheme_URI;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SchemeVersion;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CorePeriodGrpType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CorePeriodGrpType4
    {

        public DatePeriodType4 Date;

        public DateTimePeriodType6 DateTime;

        public CorePeriodGrpTypeTimeStamp4 TimeStamp;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DatePeriodType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DatePeriodType4
    {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime Effective;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffectiveSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime Expiration;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpirationSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DateTimePeriodType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DateTimePeriodType6
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime Effective;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffectiveSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime Expiration;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpirationSpecified;
    }
}

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus {
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [XmlRoot("DefaultPolicy", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable = false)]
    public class DefaultPolicy1 : PolicyDefaultType1 {
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "PolicyDefaultType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class PolicyDefaultType1 {

        [XmlElement("Policy")]
        public PolicyDefaultTypePolicy1[] Policy;
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class PolicyDefaultTypePolicy1 {

        public bool DataPolicyInd;

        [XmlIgnore]
        public bool DataPolicyIndSpecified;

        public string PolicyID;

        public object Type;

        [XmlElement("Description", typeof(string))]
        [XmlElement("PolicyLink", typeof(string), DataType = "anyURI")]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item;

        [XmlIgnore]
        public ItemChoiceType15 ItemElementName;

        public NodePath1 NodePath;

        [XmlAttribute(DataType = "token")]
        public string refs;
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [XmlRoot("Policies", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable = false)]
    public class Policies1 {

        [XmlElement("Policy")]
        public PoliciesPolicy1[] Policy;
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [XmlRoot("PolicyAugmentation", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable = false)]
    public class PolicyAugmentation1 : PolicyAugmentationType1 {
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "PolicyAugmentationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class PolicyAugmentationType1 {

        [XmlElement("Policy")]
        public PolicyAugmentationTypePolicy1[] Policy;
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class PolicyAugmentationTypePolicy1 {

        [XmlAnyElement()]
        public System.Xml.XmlElement[] Any;

        [XmlAttribute(DataType = "token")]
        public string refs;
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "PolicyType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class PolicyType2 : CoreBaseType1 {

        [XmlArrayItem("Node", IsNullable = false)]
        public PolicyTypeNode1[] Nodes;

        [XmlArrayItem("Description", IsNullable = false)]
        public LinkDescriptionType2[] Descriptions;

        public PolicyTypeMetadata1 Metadata;

        [XmlAttribute()]
        public string PolicyType;

        [XmlAttribute()]
        public string Version;
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "LinkDescriptionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class LinkDescriptionType2 {

        [XmlArrayItem("Link", IsNullable = false)]
        public LinkFormattedType1[] Links;

        [XmlArrayItem("Text", IsNullable = false)]
        public string[] Texts;

        [XmlAttribute()]
        public string LangCode;

        [XmlAttribute()]
        public System.DateTime Timestamp;

        [XmlIgnore]
        public bool TimestampSpecified;

        [XmlAttribute()]
        public string Title;
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "LinkFormattedType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class LinkFormattedType1 : CoreBaseType1 {

        [XmlElement("Link")]
        public LinkFormattedTypeLink1[] Link;
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class LinkFormattedTypeLink1 : CoreBaseType1 {

        [XmlAttribute()]
        public string Context;

        [XmlAttribute()]
        public string Text;

        [XmlAttribute(DataType = "anyURI")]
        public string Value;
    }

    [Serializable()]
    [XmlInclude(typeof(LinkFormattedType1))]
    [XmlInclude(typeof(PolicyType2))]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "CoreBaseType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class CoreBaseType1 {

        public AugPointAssocType1 AugPointAssocs;

        [XmlAttribute(DataType = "token")]
        public string Key;

        [XmlAttribute()]
        public string Owner;

        [XmlAttribute(DataType = "integer")]
        public string Seq;
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "AugPointAssocType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class AugPointAssocType1 {

        [XmlElement("AugPointAssoc")]
        public AugPointAssocTypeAugPointAssoc1[] AugPointAssoc;

        [XmlAttribute()]
        public string Owner;
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class AugPointAssocTypeAugPointAssoc1 {

        [XmlAttribute(DataType = "token")]
        public string KeyRef;

        [XmlAttribute()]
        public string Owner;

        [XmlAttribute(DataType = "integer")]
        public string Seq;
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class PolicyTypeMetadata1 : MetaBaseType1 {

        [XmlElement("Remarks")]
        public V172_RemarkType1[] Remarks;

        public PolicyTypeMetadataEncodingScheme1 EncodingScheme;

        [XmlElement("ValidPeriod")]
        public PolicyTypeMetadataValidPeriod1[] ValidPeriod;

        [XmlAttribute()]
        public string PolicyCode;
    }



    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "EncSchemeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class EncSchemeType1 {

        public EncSchemeTypeDetail1 Detail;

        public EncSchemeTypeMetadata1 Metadata;

        [XmlAttribute(DataType = "token")]
        public string Key;

        [XmlAttribute()]
        public string OwnerCode;

        [XmlAttribute()]
        public string OwnerType;

        [XmlAttribute()]
        public string OwnerName;

        [XmlAttribute()]
        public string SchemeToken;
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class EncSchemeTypeDetail1 {

        [XmlElement("SupportedDomain")]
        public EncSchemeTypeDetailSupportedDomain1[] SupportedDomain;

        [XmlAttribute()]
        public string SchemeName;

        [XmlAttribute()]
        public string SchemePurpose;

        [XmlAttribute(DataType = "anyURI")]
        public string Scheme_URI;

        [XmlAttribute()]
        public string SchemeVersion;
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "CorePeriodGrpType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class CorePeriodGrpType1 {

        public DatePeriodType1 Date;

        public DateTimePeriodType3 DateTime;

        public CorePeriodGrpTypeTimeStamp1 TimeStamp;
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "DatePeriodType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class DatePeriodType1 {

        [XmlAttribute(DataType = "date")]
        public System.DateTime Effective;

        [XmlIgnore]
        public bool EffectiveSpecified;

        [XmlAttribute(DataType = "date")]
        public System.DateTime Expiration;

        [XmlIgnore]
        public bool ExpirationSpecified;
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "DateTimePeriodType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class DateTimePeriodType3 {

        [XmlAttribute()]
        public System.DateTime Effective;

        [XmlIgnore]
        public bool EffectiveSpecified;

        [XmlAttribute()]
        public System.DateTime Expiration;

        [XmlIgnore]
        public bool ExpirationSpecified;
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class CorePeriodGrpTypeTimeStamp1 {

        [XmlAttribute()]
        public System.DateTime Effective;

        [XmlIgnore]
        public bool EffectiveSpecified;

        [XmlAttribute()]
        public System.DateTime Expiration;

        [XmlIgnore]
        public bool ExpirationSpecified;
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [XmlRoot("PointOfSale", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable = false)]
    public class PointOfSale1 : PointOfSaleType5 {
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "PointOfSaleType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class PointOfSaleType5 {

        public PointOfSaleTypeLocation1 Location;

        public PointOfSaleTypeRequestTime1 RequestTime;

        public PointOfSaleTypeTouchPoint1 TouchPoint;

        [XmlAttribute(DataType = "token")]
        public string id;

        [XmlAttribute(DataType = "token")]
        public string refs;

        [XmlAttribute()]
        public string AgentDutyCode;
    }
}

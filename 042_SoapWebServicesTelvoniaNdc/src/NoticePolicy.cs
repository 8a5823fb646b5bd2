using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "NoticeBaseType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [XmlRoot("NoticeBaseType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    public class NoticeBaseType8 
    {
        private LocalizationNoticeType9 localizationField;

        private InfoPolicyNoticeType8 infoPoliciesField;

        public LocalizationNoticeType9 Localization
        {
            get => localizationField;
            set => localizationField = value;
        }

        public InfoPolicyNoticeType8 InfoPolicies
        {
            get => infoPoliciesField;
            set => infoPoliciesField = value;
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "InfoPolicyNoticeType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [XmlRoot("InfoPolicyNoticeType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    public class InfoPolicyNoticeType8 
    {
        private InfoPolicyNoticeTypePolicy8[] policyField;

        private bool policyDefinedIndField;

        private bool policyDefinedIndFieldSpecified;

        [XmlElement("Policy")]
        public InfoPolicyNoticeTypePolicy8[] Policy
        {
            get => policyField;
            set => policyField = value;
        }

        [XmlAttribute]
        public bool PolicyDefinedInd
        {
            get => policyDefinedIndField;
            set => policyDefinedIndField = value;
        }

        [XmlIgnore]
        public bool PolicyDefinedIndSpecified
        {
            get => policyDefinedIndFieldSpecified;
            set => policyDefinedIndFieldSpecified = value;
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "PolicyType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [XmlRoot("PolicyType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    public class PolicyType9 : CoreBaseType8 
    {
        private PolicyTypeNode8[] nodesField;

        private LinkDescriptionType9[] descriptionsField;

        private PolicyTypeMetadata8 metadataField;

        private string policyTypeField;

        private string versionField;

        [XmlArrayItem("Node", IsNullable = false)]
        public PolicyTypeNode8[] Nodes
        {
            get => nodesField;
            set => nodesField = value;
        }

        [XmlArrayItem("Description", IsNullable = false)]
        public LinkDescriptionType9[] Descriptions
        {
            get => descriptionsField;
            set => descriptionsField = value;
        }

        public PolicyTypeMetadata8 Metadata
        {
            get => metadataField;
            set => metadataField = value;
        }

        [XmlAttribute]
        public string PolicyType
        {
            get => policyTypeField;
            set => policyTypeField = value;
        }

        [XmlAttribute]
        public string Version
        {
            get => versionField;
            set => versionField = value;
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "LinkDescriptionType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [XmlRoot("LinkDescriptionType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    public class LinkDescriptionType9 
    {
        private LinkFormattedType8[] linksField;

        private string[] textsField;

        private string langCodeField;

        private DateTime timestampField;

        private bool timestampFieldSpecified;

        private string titleField;

        [XmlArrayItem("Link", IsNullable = false)]
        public LinkFormattedType8[] Links
        {
            get => linksField;
            set => linksField = value;
        }

        [XmlArrayItem("Text", IsNullable = false)]
        public string[] Texts
        {
            get => textsField;
            set => textsField = value;
        }

        [XmlAttribute]
        public string LangCode
        {
            get => langCodeField;
            set => langCodeField = value;
        }

        [XmlAttribute]
        public DateTime Timestamp
        {
            get => timestampField;
            set => timestampField = value;
        }

        [XmlIgnore]
        public bool TimestampSpecified
        {
            get => timestampFieldSpecified;
            set => timestampFieldSpecified = value;
        }

        [XmlAttribute]
        public string Title
        {
            get => titleField;
            set => titleField = value;
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "LinkFormattedType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [XmlRoot("LinkFormattedType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    public class LinkFormattedType8 : CoreBaseType8 
    {
        private LinkFormattedTypeLink8[] linkField;

        [XmlElement("Link")]
        public LinkFormattedTypeLink8[] Link
        {
            get => linkField;
            set => linkField = value;
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "CoreBaseType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [XmlRoot("CoreBaseType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    [XmlInclude(typeof(LinkFormattedType8))]
    [XmlInclude(typeof(PolicyType9))]
    public class CoreBaseType8 
    {
        private AugPointAssocType8 augPointAssocsField;

        private string keyField;

        private string ownerField;

        private string seqField;

        public AugPointAssocType8 AugPointAssocs
        {
            get => augPointAssocsField;
            set => augPointAssocsField = value;
        }

        [XmlAttribute(DataType = "ID")]
        public string Key
        {
            get => keyField;
            set => keyField = value;
        }

        [XmlAttribute]
        public string Owner
        {
            get => ownerField;
            set => ownerField = value;
        }

        [XmlAttribute(DataType = "integer")]
        public string Seq
        {
            get => seqField;
            set => seqField = value;
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "AugPointAssocType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [XmlRoot("AugPointAssocType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    public class AugPointAssocType8 
    {
        private AugPointAssocTypeAugPointAssoc8[] augPointAssocField;

        private string ownerField;

        [XmlElement("AugPointAssoc")]
        public AugPointAssocTypeAugPointAssoc8[] AugPointAssoc
        {
            get => augPointAssocField;
            set => augPointAssocField = value;
        }

        [XmlAttribute]
        public string Owner
        {
            get => ownerField;
            set => ownerField = value;
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    public class AugPointAssocTypeAugPointAssoc8 
    {
        private string keyRefField;

        private string ownerField;

        private string seqField;

        [XmlAttribute(DataType = "IDREFS")]
        public string KeyRef
        {
            get => keyRefField;
            set => keyRefField = value;
        }

        [XmlAttribute]
        public string Owner
        {
            get => ownerField;
            set => ownerField = value;
        }

        [XmlAttribute(DataType = "integer")]
        public string Seq
        {
            get => seqField;
            set => seqField = value;
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    public class PolicyTypeMetadata8 : MetaBaseType8 
    {
        private RemarkType8[] remarksField;

        private PolicyTypeMetadataEncodingScheme8 encodingSchemeField;

        private PolicyTypeMetadataValidPeriod8[] validPeriodField;

        private string policyCodeField;

        [XmlElement("Remarks")]
        public RemarkType8[] Remarks
        {
            get => remarksField;
            set => remarksField = value;
        }

        public PolicyTypeMetadataEncodingScheme8 EncodingScheme
        {
            get => encodingSchemeField;
            set => encodingSchemeField = value;
        }

        [XmlElement("ValidPeriod")]
        public PolicyTypeMetadataValidPeriod8[] ValidPeriod
        {
            get => validPeriodField;
            set => validPeriodField = value;
        }

        [XmlAttribute]
        public string PolicyCode
        {
            get => policyCodeField;
            set => policyCodeField = value;
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "EncSchemeType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [XmlRoot("EncSchemeType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    public class EncSchemeType8 
    {
        private EncSchemeTypeDetail8 detailField;

        private EncSchemeTypeMetadata8 metadataField;

        private string keyField;

        private string ownerCodeField;

        private string ownerTypeField;

        private string ownerNameField;

        private string schemeTokenField;

        public EncSchemeTypeDetail8 Detail
        {
            get => detailField;
            set => detailField = value;
        }

        public EncSchemeTypeMetadata8 Metadata
        {
            get => metadataField;
            set => metadataField = value;
        }

        [XmlAttribute(DataType = "ID")]
        public string Key
        {
            get => keyField;
            set => keyField = value;
        }

        [XmlAttribute]
        public string OwnerCode
        {
            get => ownerCodeField;
            set => ownerCodeField = value;
        }

        [XmlAttribute]
        public string OwnerType
        {
            get => ownerTypeField;
            set => ownerTypeField = value;
        }

        [XmlAttribute]
        public string OwnerName
        {
            get => ownerNameField;
            set => ownerNameField = value;
        }

        [XmlAttribute]
        public string SchemeToken
        {
            get => schemeTokenField;
            set => schemeTokenField = value;
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    public class EncSchemeTypeDetail8 
    {
        private EncSchemeTypeDetailSupportedDomain8[] supportedDomainField;

        private string schemeNameField;

        private string schemePurposeField;

        private string scheme_URIField;

        private string schemeVersionField;

        [XmlElement("SupportedDomain")]
        public EncSchemeTypeDetailSupportedDomain8[] SupportedDomain
        {
            get => supportedDomainField;
            set => supportedDomainField = value;
        }

        [XmlAttribute]
        public string SchemeName
        {
            get => schemeNameField;
            set => schemeNameField = value;
        }

        [XmlAttribute]
        public string SchemePurpose
        {
            get => schemePurposeField;
            set => schemePurposeField = value;
        }

        [XmlAttribute(DataType = "anyURI")]
        public string Scheme_URI
        {
            get => scheme_URIField;
            set => scheme_URIField = value;
        }

        [XmlAttribute]
        public string SchemeVersion
        {
            get => schemeVersionField;
            set => schemeVersionField = value;
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    public class EncSchemeTypeDetailSupportedDomain8 
    {
        private string nameField;

        private string versionField;

        [XmlAttribute]
        public string Name
        {
            get => nameField;
            set => nameField = value;
        }

        [XmlAttribute]
        public string Version
        {
            get => versionField;
            set => versionField = value;
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    public class EncSchemeTypeMetadata8 : MetaBaseType8 
    {
        private RemarkType8 remarksField;

        private DateTime timestampField;

        private bool timestampFieldSpecified;

        public RemarkType8 Remarks
        {
            get => remarksField;
            set => remarksField = value;
        }

        [XmlAttribute]
        public DateTime Timestamp
        {
            get => timestampField;
            set => timestampField = value;
        }

        [XmlIgnore]
        public bool TimestampSpecified
        {
            get => timestampFieldSpecified;
            set => timestampFieldSpecified = value;
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "MetaBaseType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [XmlRoot("MetaBaseType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    public class MetaBaseType8 
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "CorePeriodGrpType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [XmlRoot("CorePeriodGrpType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    public class CorePeriodGrpType8 
    {
        private DatePeriodType8 dateField;

        private DateTimePeriodType8 dateTimeField;

        private CorePeriodGrpTypeTimeStamp8 timeStampField;

        public DatePeriodType8 Date
        {
            get => dateField;
            set => dateField = value;
        }

        public DateTimePeriodType8 DateTime
        {
            get => dateTimeField;
            set => dateTimeField = value;
        }

        public CorePeriodGrpTypeTimeStamp8 TimeStamp
        {
            get => timeStampField;
            set => timeStampField = value;
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "DatePeriodType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [XmlRoot("DatePeriodType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    public class DatePeriodType8 
    {
        private DateTime effectiveField;

        private bool effectiveFieldSpecified;

        private DateTime expirationField;

        private bool expirationFieldSpecified;

        [XmlAttribute(DataType = "date")]
        public DateTime Effective
        {
            get => effectiveField;
            set => effectiveField = value;
        }

        [XmlIgnore]
        public bool EffectiveSpecified
        {
            get => effectiveFieldSpecified;
            set => effectiveFieldSpecified = value;
        }

        [XmlAttribute(DataType = "date")]
        public DateTime Expiration
        {
            get => expirationField;
            set => expirationField = value;
        }

        [XmlIgnore]
        public bool ExpirationSpecified
        {
            get => expirationFieldSpecified;
            set => expirationFieldSpecified = value;
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "DateTimePeriodType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [XmlRoot("DateTimePeriodType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    public class DateTimePeriodType8 
    {
        private DateTime effectiveField;

        private bool effectiveFieldSpecified;

        private DateTime expirationField;

        private bool expirationFieldSpecified;

        [XmlAttribute]
        public DateTime Effective
        {
            get => effectiveField;
            set => effectiveField = value;
        }

        [XmlIgnore]
        public bool EffectiveSpecified
        {
            get => effectiveFieldSpecified;
            set => effectiveFieldSpecified = value;
        }

        [XmlAttribute]
        public DateTime Expiration
        {
            get => expirationField;
            set => expirationField = value;
        }

        [XmlIgnore]
        public bool ExpirationSpecified
        {
            get => expirationFieldSpecified;
            set => expirationFieldSpecified = value;
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    public class CorePeriodGrpTypeTimeStamp8 
    {
        private DateTime effectiveField;

        private bool effectiveFieldSpecified;

        private DateTime expirationField;

        private bool expirationFieldSpecified;

        [XmlAttribute]
        public DateTime Effective
        {
            get => effectiveField;
            set => effectiveField = value;
        }

        [XmlIgnore]
        public bool EffectiveSpecified
        {
            get => effectiveFieldSpecified;
            set => effectiveFieldSpecified = value;
        }

        [XmlAttribute]
        public DateTime Expiration
        {
            get => expirationField;
            set => expirationField = value;
        }

        [XmlIgnore]
        public bool ExpirationSpecified
        {
            get => expirationFieldSpecified;
            set => expirationFieldSpecified = value;
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ProcessingResultType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [XmlRoot("ProcessingResultType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    public class ProcessingResultType8 
    {
        private MarketingInfoType8 marketingField;

        private string refsField;

        public MarketingInfoType8 Marketing
        {
            get => marketingField;
            set => marketingField = value;
        }

        [XmlAttribute(DataType = "IDREFS")]
        public string refs
        {
            get => refsField;
            set => refsField = value;
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "MarketingInfoType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [XmlRoot("MarketingInfoType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    public class MarketingInfoType8 
    {
        private MarketingInfoTypeMessage8[] messageField;

        private string refsField;

        [XmlElement("Message")]
        public MarketingInfoTypeMessage8[] Message
        {
            get => messageField;
            set => messageField = value;
        }

        [XmlAttribute(DataType = "IDREFS")]
        public string refs
        {
            get => refsField;
            set => refsField = value;
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "MarketMsgAssocType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [XmlRoot("MarketMsgAssocType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    public class MarketMsgAssocType8 
    {
        private MarketMsgAssocTypeAssociation8[] associationField;

        private string refsField;

        [XmlElement("Association")]
        public MarketMsgAssocTypeAssociation8[] Association
        {
            get => associationField;
            set => associationField = value;
        }

        [XmlAttribute(DataType = "IDREFS")]
        public string refs
        {
            get => refsField;
            set => refsField = value;
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    public class MarketMsgAssocTypeAssociation8 
    {
        private string typeField;

        private string referenceValueField;

        public string Type
        {
            get => typeField;
            set => typeField = value;
        }

        [XmlElement(DataType = "IDREF")]
        public string ReferenceValue
        {
            get => referenceValueField;
            set => referenceValueField = value;
        }
    }
}

using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "NoticeBaseType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [XmlRoot("NoticeBaseType", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = true)]
    public partial class NoticeBaseType14 : object
    {

        private LocalizationNoticeType24 localizationField;

        private InfoPolicyNoticeType14 infoPoliciesField;

        public LocalizationNoticeType24 Localization
        {
            get
            {
                return this.localizationField;
            }
            set
            {
                this.localizationField = value;
            }
        }

        public InfoPolicyNoticeType14 InfoPolicies
        {
            get
            {
                return this.infoPoliciesField;
            }
            set
            {
                this.infoPoliciesField = value;
            }
        }
    }

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "InfoPolicyNoticeType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [XmlRoot("InfoPolicyNoticeType", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = true)]
    public partial class InfoPolicyNoticeType14 : object
    {

        private InfoPolicyNoticeTypePolicy14[] policyField;

        private bool policyDefinedIndField;

        private bool policyDefinedIndFieldSpecified;

        [XmlElement("Policy")]
        public InfoPolicyNoticeTypePolicy14[] Policy
        {
            get
            {
                return this.policyField;
            }
            set
            {
                this.policyField = value;
            }
        }

        [XmlAttribute]
        public bool PolicyDefinedInd
        {
            get
            {
                return this.policyDefinedIndField;
            }
            set
            {
                this.policyDefinedIndField = value;
            }
        }

        [XmlIgnore]
        public bool PolicyDefinedIndSpecified
        {
            get
            {
                return this.policyDefinedIndFieldSpecified;
            }
            set
            {
                this.policyDefinedIndFieldSpecified = value;
            }
        }
    }

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "PolicyType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [XmlRoot("PolicyType", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = true)]
    public partial class PolicyType24 : CoreBaseType14
    {

        private PolicyTypeNode14[] nodesField;

        private LinkDescriptionType24[] descriptionsField;

        private PolicyTypeMetadata14 metadataField;

        private string policyTypeField;

        private string versionField;

        [XmlArrayItem("Node", IsNullable = false)]
        public PolicyTypeNode14[] Nodes
        {
            get
            {
                return this.nodesField;
            }
            set
            {
                this.nodesField = value;
            }
        }

        [XmlArrayItem("Description", IsNullable = false)]
        public LinkDescriptionType24[] Descriptions
        {
            get
            {
                return this.descriptionsField;
            }
            set
            {
                this.descriptionsField = value;
            }
        }

        public PolicyTypeMetadata14 Metadata
        {
            get
            {
                return this.metadataField;
            }
            set
            {
                this.metadataField = value;
            }
        }

        [XmlAttribute()]
        public string PolicyType
        {
            get
            {
                return this.policyTypeField;
            }
            set
            {
                this.policyTypeField = value;
            }
        }

        [XmlAttribute()]
        public string Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }
    }

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "LinkDescriptionType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [XmlRoot("LinkDescriptionType", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = true)]
    public partial class LinkDescriptionType24
    {

        private LinkFormattedType14[] linksField;

        private string[] textsField;

        private string langCodeField;

        private DateTime timestampField;

        private bool timestampFieldSpecified;

        private string titleField;

        [XmlArrayItem("Link", IsNullable = false)]
        public LinkFormattedType14[] Links
        {
            get
            {
                return this.linksField;
            }
            set
            {
                this.linksField = value;
            }
        }

        [XmlArrayItem("Text", IsNullable = false)]
        public string[] Texts
        {
            get
            {
                return this.textsField;
            }
            set
            {
                this.textsField = value;
            }
        }

        [XmlAttribute()]
        public string LangCode
        {
            get
            {
                return this.langCodeField;
            }
            set
            {
                this.langCodeField = value;
            }
        }

        [XmlAttribute()]
        public DateTime Timestamp
        {
            get
            {
                return this.timestampField;
            }
            set
            {
                this.timestampField = value;
            }
        }

        [XmlIgnore]
        public bool TimestampSpecified
        {
            get
            {
                return this.timestampFieldSpecified;
            }
            set
            {
                this.timestampFieldSpecified = value;
            }
        }

        [XmlAttribute()]
        public string Title
        {
            get
            {
                return this.titleField;
            }
            set
            {
                this.titleField = value;
            }
        }
    }

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "LinkFormattedType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [XmlRoot("LinkFormattedType", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = true)]
    public partial class LinkFormattedType14 : CoreBaseType14
    {

        private LinkFormattedTypeLink14[] linkField;

        [XmlElement("Link")]
        public LinkFormattedTypeLink14[] Link
        {
            get
            {
                return this.linkField;
            }
            set
            {
                this.linkField = value;
            }
        }
    }

    [System.Serializable()]
    [XmlInclude(typeof(LinkFormattedType14))]
    [XmlInclude(typeof(PolicyType24))]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "CoreBaseType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [XmlRoot("CoreBaseType", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = true)]
    public partial class CoreBaseType14 : object
    {

        private AugPointAssocType14 augPointAssocsField;

        private string keyField;

        private string ownerField;

        private string seqField;

        public AugPointAssocType14 AugPointAssocs
        {
            get
            {
                return this.augPointAssocsField;
            }
            set
            {
                this.augPointAssocsField = value;
            }
        }

        [XmlAttribute(DataType = "ID")]
        public string Key
        {
            get
            {
                return this.keyField;
            }
            set
            {
                this.keyField = value;
            }
        }

        [XmlAttribute()]
        public string Owner
        {
            get
            {
                return this.ownerField;
            }
            set
            {
                this.ownerField = value;
            }
        }

        [XmlAttribute(DataType = "integer")]
        public string Seq
        {
            get
            {
                return this.seqField;
            }
            set
            {
                this.seqField = value;
            }
        }
    }

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "AugPointAssocType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [XmlRoot("AugPointAssocType", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = true)]
    public partial class AugPointAssocType14 : object
    {

        private AugPointAssocTypeAugPointAssoc14[] augPointAssocField;

        private string ownerField;

        [XmlElement("AugPointAssoc")]
        public AugPointAssocTypeAugPointAssoc14[] AugPointAssoc
        {
            get
            {
                return this.augPointAssocField;
            }
            set
            {
                this.augPointAssocField = value;
            }
        }

        [XmlAttribute()]
        public string Owner
        {
            get
            {
                return this.ownerField;
            }
            set
            {
                this.ownerField = value;
            }
        }
    }

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/OrderReshopRS", AnonymousType = true)]
    public partial class AugPointAssocTypeAugPointAssoc14
    {

        private string keyRefField;

        private string ownerField;

        private string seqField;

        [XmlAttribute(DataType = "IDREFS")]
        public string KeyRef
        {
            get
            {
                return this.keyRefField;
            }
            set
            {
                this.keyRefField = value;
            }
        }

        [XmlAttribute()]
        public string Owner
        {
            get
            {
                return this.ownerField;
            }
            set
            {
                this.ownerField = value;
            }
        }

        [XmlAttribute(DataType = "integer")]
        public string Seq
        {
            get
            {
                return this.seqField;
            }
            set
            {
                this.seqField = value;
            }
        }
    }

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/OrderReshopRS", AnonymousType = true)]
    public partial class PolicyTypeMetadata14 : MetaBaseType14
    {

        private RemarkType14[] remarksField;

        private PolicyTypeMetadataEncodingScheme14 encodingSchemeField;

        private PolicyTypeMetadataValidPeriod14[] validPeriodField;

        private string policyCodeField;

        [XmlElement("Remarks")]
        public RemarkType14[] Remarks
        {
            get
            {
                return this.remarksField;
            }
            set
            {
                this.remarksField = value;
            }
        }

        public PolicyTypeMetadataEncodingScheme14 EncodingScheme
        {
            get
            {
                return this.encodingSchemeField;
            }
            set
            {
                this.encodingSchemeField = value;
            }
        }

        [XmlElement("ValidPeriod")]
        public PolicyTypeMetadataValidPeriod14[] ValidPeriod
        {
            get
            {
                return this.validPeriodField;
            }
            set
            {
                this.validPeriodField = value;
            }
        }

        [XmlAttribute()]
        public string PolicyCode
        {
            get
            {
                return this.policyCodeField;
            }
            set
            {
                this.policyCodeField = value;
            }
        }
    }

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "EncSchemeType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [XmlRoot("EncSchemeType", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = true)]
    public partial class EncSchemeType14 : object
    {

        private EncSchemeTypeDetail14 detailField;

        private EncSchemeTypeMetadata14 metadataField;

        private string keyField;

        private string ownerCodeField;

        private string ownerTypeField;

        private string ownerNameField;

        private string schemeTokenField;

        public EncSchemeTypeDetail14 Detail
        {
            get
            {
                return this.detailField;
            }
            set
            {
                this.detailField = value;
            }
        }

        public EncSchemeTypeMetadata14 Metadata
        {
            get
            {
                return this.metadataField;
            }
            set
            {
                this.metadataField = value;
            }
        }

        [XmlAttribute(DataType = "ID")]
        public string Key
        {
            get
            {
                return this.keyField;
            }
            set
            {
                this.keyField = value;
            }
        }

        [XmlAttribute()]
        public string OwnerCode
        {
            get
            {
                return this.ownerCodeField;
            }
            set
            {
                this.ownerCodeField = value;
            }
        }

        [XmlAttribute()]
        public string OwnerType
        {
            get
            {
                return this.ownerTypeField;
            }
            set
            {
                this.ownerTypeField = value;
            }
        }

        [XmlAttribute()]
        public string OwnerName
        {
            get
            {
                return this.ownerNameField;
            }
            set
            {
                this.ownerNameField = value;
            }
        }

        [XmlAttribute()]
        public string SchemeToken
        {
            get
            {
                return this.schemeTokenField;
            }
            set
            {
                this.schemeTokenField = value;
            }
        }
    }

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/OrderReshopRS", AnonymousType = true)]
    public partial class EncSchemeTypeDetail14 : object
    {

        private EncSchemeTypeDetailSupportedDomain14[] supportedDomainField;

        private string schemeNameField;

        private string schemePurposeField;

        private string scheme_URIField;

        private string schemeVersionField;

        [XmlElement("SupportedDomain")]
        public EncSchemeTypeDetailSupportedDomain14[] SupportedDomain
        {
            get
            {
                return this.supportedDomainField;
            }
            set
            {
                this.supportedDomainField = value;
            }
        }

        [XmlAttribute()]
        public string SchemeName
        {
            get
            {
                return this.schemeNameField;
            }
            set
            {
                this.schemeNameField = value;
            }
        }

        [XmlAttribute()]
        public string SchemePurpose
        {
            get
            {
                return this.schemePurposeField;
            }
            set
            {
                this.schemePurposeField = value;
            }
        }

        [XmlAttribute(DataType = "anyURI")]
        public string Scheme_URI
        {
            get
            {
                return this.scheme_URIField;
            }
            set
            {
                this.scheme_URIField = value;
            }
        }

        [XmlAttribute()]
        public string SchemeVersion
        {
            get
            {
                return this.schemeVersionField;
            }
            set
            {
                this.schemeVersionField = value;
            }
        }
    }

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/OrderReshopRS", AnonymousType = true)]
    public partial class EncSchemeTypeDetailSupportedDomain14
    {

        private string nameField;

        private string versionField;

        [XmlAttribute()]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [XmlAttribute()]
        public string Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }
    }

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/OrderReshopRS", AnonymousType = true)]
    public partial class EncSchemeTypeMetadata14 : MetaBaseType14
    {

        private RemarkType14 remarksField;

        private DateTime timestampField;

        private bool timestampFieldSpecified;

        public RemarkType14 Remarks
        {
            get
            {
                return this.remarksField;
            }
            set
            {
                this.remarksField = value;
            }
        }

        [XmlAttribute()]
        public DateTime Timestamp
        {
            get
            {
                return this.timestampField;
            }
            set
            {
                this.timestampField = value;
            }
        }

        [XmlIgnore]
        public bool TimestampSpecified
        {
            get
            {
                return this.timestampFieldSpecified;
            }
            set
            {
                this.timestampFieldSpecified = value;
            }
        }
    }

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "MetaBaseType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [XmlRoot("MetaBaseType", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = true)]
    public partial class MetaBaseType14 : object
    {
    }

}

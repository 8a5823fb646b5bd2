using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    public class PolicyTypeMetadata7 : MetaBaseType7
    {
        private RemarkType7[] remarksField;
        private PolicyTypeMetadataEncodingScheme7 encodingSchemeField;
        private PolicyTypeMetadataValidPeriod7[] validPeriodField;
        private string policyCodeField;

        [XmlElementAttribute("Remarks")]
        public RemarkType7[] Remarks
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

        public PolicyTypeMetadataEncodingScheme7 EncodingScheme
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

        [XmlElementAttribute("ValidPeriod")]
        public PolicyTypeMetadataValidPeriod7[] ValidPeriod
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

        [XmlAttributeAttribute]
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
}

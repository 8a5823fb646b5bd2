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
    [XmlTypeAttribute(TypeName = "SocialMediaQualifierType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    [XmlIncludeAttribute(typeof(SocialQualiferType15))]
    [XmlRootAttribute("SocialMediaQualifierType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = true)]
    public class SocialMediaQualifierType15
    {

        private SocialMediaQualifierTypeService15 serviceField;

        private SocialMediaQualifierTypeUser15 userField;

        private SocialMediaQualifierTypeEmailAddress15 emailAddressField;

        private string refsField;

        public SocialMediaQualifierTypeService15 Service
        {
            get
            {
                return this.serviceField;
            }
            set
            {
                this.serviceField = value;
            }
        }

        public SocialMediaQualifierTypeUser15 User
        {
            get
            {
                return this.userField;
            }
            set
            {
                this.userField = value;
            }
        }

        public SocialMediaQualifierTypeEmailAddress15 EmailAddress
        {
            get
            {
                return this.emailAddressField;
            }
            set
            {
                this.emailAddressField = value;
            }
        }

        [XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    public class SocialMediaQualifierTypeService15
    {

        private string valueField;

        [XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlTypeAttribute(TypeName = "SocialQualiferType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    [XmlRootAttribute("SocialQualiferType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = true)]
    public class SocialQualiferType15 : SocialMediaQualifierType15
    {
    }
}

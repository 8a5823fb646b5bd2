using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SocialMediaQualifierType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SocialMediaQualifierType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SocialQualiferType8))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    public class SocialMediaQualifierType8
    {

        private SocialMediaQualifierTypeService8 serviceField;

        private SocialMediaQualifierTypeUser8 userField;

        private SocialMediaQualifierTypeEmailAddress8 emailAddressField;

        private string refsField;

        /// <remarks/>
        public SocialMediaQualifierTypeService8 Service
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

        /// <remarks/>
        public SocialMediaQualifierTypeUser8 User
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

        /// <remarks/>
        public SocialMediaQualifierTypeEmailAddress8 EmailAddress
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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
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
}

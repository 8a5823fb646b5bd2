using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Address", Namespace="http://services.sabre.com/STL/v01")]
    [XmlRootAttribute("Address", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class Address1
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Address.Simple", Order=0)]
        public AddressSimple AddressSimple;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Address.Detailed", Order=1)]
        public AddressDetailed AddressDetailed;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Address.Simple", Order=2)]
        public AddressSimple AddressSimple1;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Address.Detailed", Order=3)]
        public AddressDetailed AddressDetailed1;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string role;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rph;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ShareIndicator shareSync;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool shareSyncSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ShareIndicator shareMarketing;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool shareMarketingSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool defaultInd;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool defaultIndSpecified;
    }
}

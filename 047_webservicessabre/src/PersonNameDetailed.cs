using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace webservices.sabre
{
#pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PersonName.Detailed", Namespace = "http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute("PersonName.Detailed", Namespace = "http://services.sabre.com/STL/v01", IsNullable = true)]
    public class PersonNameDetailed : PersonName1
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nameString;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool q;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string key;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string surNameKey;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ShareIndicator shareSync;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool shareSyncSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ShareIndicator shareMarket;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool shareMarketSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string source;
    }
}

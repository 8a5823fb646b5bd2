using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre {
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "ServiceProviderType", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class ServiceProviderType2 {

        public string Name;

        public ServiceProviderTypeCode2 Code;

        [XmlElement("Telephone")]
        public PhoneType3[] Telephone;

        [XmlElement("Address")]
        public AddressType4[] Address;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class ServiceProviderTypeCode2 {

        [XmlAttributeAttribute]
        public string codeContext;

        [XmlTextAttribute()]
        public string Value;
    }
}

using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/FOP_Types_v6")]
    public enum AccountSubTypeType {
        
        /// <remarks/>
        Points,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Frequent Flyer")]
        FrequentFlyer,
    }
}

namespace webservices.sabre
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://opentravel.org/common/v02")]
    public enum Enum_URL_Context_Base {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Company Website")]
        CompanyWebsite,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Descriptive Information")]
        DescriptiveInformation,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("More Information")]
        MoreInformation,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Reference Authority")]
        ReferenceAuthority,
        
        /// <remarks/>
        Other_,
    }
}

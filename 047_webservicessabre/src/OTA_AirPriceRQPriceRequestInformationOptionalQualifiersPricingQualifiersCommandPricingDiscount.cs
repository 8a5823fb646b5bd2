using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;


namespace webservices.sabre {
    using System.CodeDom.Compiler;
    using S = System.Xml.Serialization;
    
    
    [SerializableAttribute()]
    [S.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersCommandPricingDiscount {
        
        [S.XmlAttributeAttribute()]
        public string Amount;
        
        [S.XmlAttributeAttribute()]
        public string AuthCode;
        
        [S.XmlAttributeAttribute()]
        public string Percent;
    }
}

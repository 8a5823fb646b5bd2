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
    public class OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersFareOptions {
        
        [S.XmlIgnoreAttribute()]
        public bool ASLBreakdownSpecified;
        
        [S.XmlAttributeAttribute()]
        public bool ASLBreakdown;
        
        [S.XmlIgnoreAttribute()]
        public bool ASLIgnoreSpecified;
        
        [S.XmlAttributeAttribute()]
        public bool ASLIgnore;
        
        [S.XmlIgnoreAttribute()]
        public bool ExcursionSpecified;
        
        [S.XmlAttributeAttribute()]
        public bool Excursion;
        
        [S.XmlIgnoreAttribute()]
        public bool HandlingFeesSpecified;
        
        [S.XmlAttributeAttribute()]
        public bool HandlingFees;
        
        [S.XmlIgnoreAttribute()]
        public bool NetSpecified;
        
        [S.XmlAttributeAttribute()]
        public bool Net;
        
        [S.XmlIgnoreAttribute()]
        public bool PrivateSpecified;
        
        [S.XmlAttributeAttribute()]
        public bool Private;
        
        [S.XmlIgnoreAttribute()]
        public bool PublicSpecified;
        
        [S.XmlAttributeAttribute()]
        public bool Public;
    }
}

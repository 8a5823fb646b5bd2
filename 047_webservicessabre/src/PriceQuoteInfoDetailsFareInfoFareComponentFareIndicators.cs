using System;
using System.Xml;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;
using WebLog;
using System.Xml.Schema;
using SimpleSOAPClient;

namespace webservices.sabre {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class PriceQuoteInfoDetailsFareInfoFareComponentFareIndicators {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool publishedFare;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool publishedFareSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool negotiatedFare;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool negotiatedFareSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool btsFare;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool btsFareSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool zeroFlatFare;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zeroFlatFareSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool seamanFare;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool seamanFareSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool spouseFare;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool spouseFareSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool mileageFare;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mileageFareSpecified;
    }
}

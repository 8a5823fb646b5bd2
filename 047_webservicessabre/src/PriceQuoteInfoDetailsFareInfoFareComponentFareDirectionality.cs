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
    public class PriceQuoteInfoDetailsFareInfoFareComponentFareDirectionality {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool roundTrip;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool roundTripSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool oneWay;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oneWaySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool oneWayDirectional;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oneWayDirectionalSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool inbound;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inboundSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string globalDirection;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool extraMileageAllowanceInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool extraMileageAllowanceIndSpecified;
    }
}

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
    public class PriceQuoteInfoDetailsFareInfoFareComponentHighestIntermediatePointClassDifferential {
        
        public ExtendedCityCode OriginCity;
        
        public ExtendedCityCode DestinationCity;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PriceQuoteInfoDetailsFareInfoFareComponentHighestIntermediatePointClassDifferentialHipType hipType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hipTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cabin;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fareBasisCode;
    }
}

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
    public class PriceQuoteInfoDetailsFareInfoFareComponentHighestIntermediatePoint {
        
        public ExtendedCityCode OriginCity;
        
        public ExtendedCityCode DestinationCity;
        
        public Amount Amount;
        
        public decimal MileageSurchargePercent;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MileageSurchargePercentSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("ClassDifferential")]
        public PriceQuoteInfoDetailsFareInfoFareComponentHighestIntermediatePointClassDifferential[] ClassDifferential;
    }
}

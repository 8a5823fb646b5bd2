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
    public class PriceQuoteInfoDetailsFareInfoCommissionOtherCommissionCommissionVerificationHierarchy {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TicketDesignator;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TourNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Endorsement;
    }
}

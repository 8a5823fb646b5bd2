using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System;

namespace webservices.amadeus
{
    [System.Xml.Serialization.XmlRootAttribute("OriginalIssueType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OriginalIssueType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OriginalIssueType3 {
        
        public string IssuingAgentID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfIssue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfIssueSpecified;
        
        public string LocationCode;
        
        public string TicketDocumentNbr;
    }
}

using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

#pragma warning disable 1591

namespace webservices.amadeus {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketIdentificationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TicketIdentificationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public class TicketIdentificationType8 {
        
        public object Owner;
        
        public Security8 Security;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TicketIssueDate;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime TicketIssueTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketIssueTimeSpecified;
        
        public string TicketIssuePlace;
        
        public string TicketIssueCountry;
        
        public string DocumentNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ObjectKey;
    }
}
#pragma warning restore 1591

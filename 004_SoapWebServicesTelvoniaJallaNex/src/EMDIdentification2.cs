namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("EMDIdentification", Namespace="http://eltatra.com/flx/EMDRefundRQ", IsNullable=false)]
    public partial class EMDIdentification2 {
        
        public string RecordLocator;
        
        public string AggregatorRecordLocator;
        
        public string CRSID;
        
        public EMDIdentificationAgencyData2 AgencyData;
        
        public string IssuingPCC;
        
        public string IssuingIATA;
        
        public string IssuingAgent;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime IssueDate;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime IssueTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueTimeSpecified;
        
        public string IssuePlace;
        
        public string IssueCountry;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionID;
    }
}

namespace SoapWebServices.Telvonia.JallaNex
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
    public partial class ReferenceDefinitionsChangeRefInfo5 {
        
        public TravelerIDRef8 TravelerIDRef;
        
        public SegmentIDRef15 SegmentIDRef;
        
        public ReferenceDefinitionsChangeRefInfoServiceIDRef5 ServiceIDRef;
        
        public string FFNumber;
        
        [XmlElementAttribute("FOPOther")]
        public ReferenceDefinitionsChangeRefInfoFOPOther5[] FOPOther;
        
        public string CCNumber;
        
        public string Email;
        
        public string TelephoneNumber;
        
        public string Text;
        
        public string SSRCode;
        
        [XmlElementAttribute(DataType="date")]
        public System.DateTime TktDate;
        
        [XmlIgnoreAttribute()]
        public bool TktDateSpecified;
        
        [XmlElementAttribute(DataType="time")]
        public System.DateTime TktTime;
        
        [XmlIgnoreAttribute()]
        public bool TktTimeSpecified;
        
        public string Address;
        
        public string CLIDNumber;
        
        public string CLIDStatus;
        
        public ReferenceDefinitionsChangeRefInfoCLIDCompanyCode5 CLIDCompanyCode;
        
        public ReferenceDefinitionsChangeRefInfoCLIDCompanyName5 CLIDCompanyName;
        
        [XmlAttributeAttribute()]
        public string AssociationID;
    }
}

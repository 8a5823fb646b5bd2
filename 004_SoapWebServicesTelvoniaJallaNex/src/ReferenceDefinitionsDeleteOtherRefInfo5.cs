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
    public partial class ReferenceDefinitionsDeleteOtherRefInfo5 {
        
        public TravelerIDRef8 TravelerIDRef;
        
        public SegmentIDRef15 SegmentIDRef;
        
        public ReferenceDefinitionsDeleteOtherRefInfoServiceIDRef5 ServiceIDRef;
        
        public string FFNumber;
        
        [XmlElementAttribute("FOPOther")]
        public ReferenceDefinitionsDeleteOtherRefInfoFOPOther5[] FOPOther;
        
        public string CCNumber;
        
        public string Email;
        
        public string TelephoneNumber;
        
        public string Text;
        
        public string SSRCode;
        
        public string ZENBEVIACode;
        
        public string ServiceTrxRefKey;
        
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
        
        public ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyCode5 CLIDCompanyCode;
        
        public ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyName5 CLIDCompanyName;
        
        [XmlAttributeAttribute()]
        public string AssociationID;
    }
}

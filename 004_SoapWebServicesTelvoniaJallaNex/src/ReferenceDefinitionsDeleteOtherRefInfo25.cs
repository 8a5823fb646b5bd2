namespace SoapWebServices.Telvonia.JallaNex {
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ReferenceDefinitionsDeleteOtherRefInfo25 {
        
        public TravelerIDRef28 TravelerIDRef;
        
        public SegmentIDRef125 SegmentIDRef;
        
        public ReferenceDefinitionsDeleteOtherRefInfoServiceIDRef25 ServiceIDRef;
        
        public string FFNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("FOPOther")]
        public ReferenceDefinitionsDeleteOtherRefInfoFOPOther25[] FOPOther;
        
        public string CCNumber;
        
        public string Email;
        
        public string TelephoneNumber;
        
        public string Text;
        
        public string SSRCode;
        
        public string ZENBEVIACode;
        
        public string ServiceTrxRefKey;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TktDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TktDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime TktTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TktTimeSpecified;
        
        public string Address;
        
        public string CLIDNumber;
        
        public string CLIDStatus;
        
        public ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyCode25 CLIDCompanyCode;
        
        public ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyName25 CLIDCompanyName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
}
